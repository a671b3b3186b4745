using UnityEngine;

public class NomalMoney : StateMachineBehaviour
{
    public Click click;

    // Start is called before the first frame update
    void Start()
    {
        // GoldReSet has no body, so this call has no effect.
        GoldReSet();
    }

    public void GoldReSet()
    {
    }
}
