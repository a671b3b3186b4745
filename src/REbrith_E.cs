/*
 * Runs one of two Happiness rebirth calls on the Click object, then replays Eff_1's alpha fade
 * from its start. OffEff hides the effect again.
 */
using UnityEngine;

public class REbrith_E : MonoBehaviour
{
    public GameObject Click;
    public GameObject Eff_1;

    public void Rebith_1()
    {
        // The rebirth call on Happiness runs before the effect is shown.
        Click.GetComponent<Happiness>().Rebirth();
        Eff_1.GetComponent<TweenAlpha>().ResetToBeginning();
        Eff_1.SetActive(true);
        Eff_1.GetComponent<TweenAlpha>().ResetToBeginning();
        Eff_1.GetComponent<TweenAlpha>().PlayForward();
    }

    public void Rebith_For_U_Die()
    {
        Click.GetComponent<Happiness>().Rebirth_For_U_DIE();
        Eff_1.GetComponent<TweenAlpha>().ResetToBeginning();
        Eff_1.SetActive(true);
        Eff_1.GetComponent<TweenAlpha>().ResetToBeginning();
        Eff_1.GetComponent<TweenAlpha>().PlayForward();
    }

    public void OffEff()
    {
        Eff_1.SetActive(false);
    }

    public void Rebirth_30f()
    {

    }

}
