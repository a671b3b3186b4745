using UnityEngine;

public class AddForceCoin : MonoBehaviour
{
    public Click click;
    public float timer1 = 0;
    public bool criAni=false;

    
    void Start()
    {
        this.Invoke("Delay", 0.8f);
    }
    void Delay()
    {
        // The critical flag holds criAni until GoldReSet clears it 0.2 s later.
        click.critical = criAni;
        this.Invoke("GoldReSet", 0.2f);
    }

    
    
    public void GoldReSet()
    {
    	click.critical=false;
    }

    
}
