/*
 * Forwards a button press to the value component on this object's parent, trying SystemGra first,
 * then SystemGra1, then SystemGra2. IncreaseVe and DecreaseVe use the same lookup order and differ
 * only in the method they call.
 */
using UnityEngine;

public class ClickPlus : MonoBehaviour {

    void Start () {
        
    }

    /// <summary>
    /// The parent must carry one of the three components; if it has neither SystemGra nor
    /// SystemGra1, the call goes to SystemGra2 without a null check.
    /// </summary>
    public void IncreaseVe()
    {
        if (gameObject.transform.parent.gameObject.GetComponent<SystemGra>() == null)
        {
            if (gameObject.transform.parent.gameObject.GetComponent<SystemGra1>() == null)
            {
                gameObject.transform.parent.gameObject.GetComponent<SystemGra2>().IncreaseValue();
            }

            else
            {
                gameObject.transform.parent.gameObject.GetComponent<SystemGra1>().IncreaseValue();
            }

        }
        else
        {
            gameObject.transform.parent.gameObject.GetComponent<SystemGra>().IncreaseValue();
        }
    }

    public void DecreaseVe()
    {
        if (gameObject.transform.parent.gameObject.GetComponent<SystemGra>() == null)
        {
            if (gameObject.transform.parent.gameObject.GetComponent<SystemGra1>() == null)
            {
                gameObject.transform.parent.gameObject.GetComponent<SystemGra2>().DecreaseValue();
            }

            else
            {
                gameObject.transform.parent.gameObject.GetComponent<SystemGra1>().DecreaseValue();
            }
           
        }
        else
        {
            gameObject.transform.parent.gameObject.GetComponent<SystemGra>().DecreaseValue();
        }
    }
}
