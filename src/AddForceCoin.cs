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
        // The second assignment overrides this one, so critical always ends up false.
        click.critical = criAni;
    	click.critical=false;
        this.Invoke("GoldReSet", 0.2f);
    }

    
    
    public void GoldReSet()
    {
        
    }

    
}
