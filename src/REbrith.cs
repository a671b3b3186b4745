/*
 * Each Rebith_1 call replays Eff_1's alpha fade from its start, and OffEff hides the effect again.
 */
using UnityEngine;

public class REbrith : MonoBehaviour
{
    public GameObject Click;
    public GameObject Eff_1;

    public void Rebith_1()
    {
        Eff_1.GetComponent<TweenAlpha>().ResetToBeginning();
        Eff_1.SetActive(true);
        Eff_1.GetComponent<TweenAlpha>().ResetToBeginning();
        Eff_1.GetComponent<TweenAlpha>().PlayForward();
    }

    public void OffEff()
    {
        Eff_1.SetActive(false);
    }

}
