/*
 * Spawns and animates tap feedback such as coins, a colored touch mark, text pop-ups and a
 * critical effect, all parented under ThisParent. ClickEffect, Solved and Critical reload
 * ThisParent from Click.building. VoidClickBuilding, VoidClickBuilding_, TouchEffect_1 and Taken
 * use whatever ThisParent holds at the time. AutoCoin is a pool of coins that are shown and reused
 * by index, while the other effects are new clones destroyed after fixed delays. Random values
 * chosen in VoidClickBuilding are kept in fields and later read by TouchEffect_1.
 */
using UnityEngine;


public class TouchEffct : MonoBehaviour
{
    public GameObject criEff_1;
    /// <summary>
    /// Parent for every spawned effect; methods that do not reload it rely on an earlier call or
    /// the inspector having set it.
    /// </summary>
    public GameObject ThisParent, click;
    public GameObject TouchCoin, TouchCoin_Building, coineffct;
    public GameObject effectPosition_1;
    public float forecX_, forecY_;
    public float ScaleX, ScaleXTo, liveTime, tweenRotation;
    public bool levelable;

    public Vector3 effectPosition, upgradePosition, MousePosition;
    float randomColorR, randomColorG, randomColorB;
    /// <summary>
    /// autoInt picks the pooled coin that VoidClickBuilding shows; autoInt_ picks the one that
    /// voidFalse hides.
    /// </summary>
    public int autoInt_, autoInt;
    Vector2 forceXY;
    public GameObject solved,TakenTx;
    GameObject solved_;
    public Vector3 DisAblePosition;
    public GameObject critical;
    GameObject critical_;
    public Vector3 eventposition;
    float roZ;
    Vector3 tandomXY;
    public GameObject[] AutoCoin;
    /// <summary>
    /// Reactivates the shared criEff_1 and rewinds its alpha tween, so each call replays the fade
    /// from the start.
    /// </summary>
    public void EventClickEffect() {
        criEff_1.SetActive(true);
        criEff_1.GetComponent<TweenAlpha>().ResetToBeginning();
        criEff_1.GetComponent<TweenAlpha>().PlayForward();
    }
    public void EventClickEffect_DiAble()
    {
        criEff_1.SetActive(false);
    }
    public void ClickEffect() {
        GameObject coin;
        coin = Instantiate(TouchCoin);
        ThisParent = click.GetComponent<Click>().building;
        coin.GetComponent<TouchEff1_Nomal>().transform.SetParent(ThisParent.transform);
        coin.transform.localScale = new Vector3(1, 1, 1);
        coin.GetComponent<TouchEff1_Nomal>().Touch();
        // The clone is removed after 0.5 s.
        Destroy(coin, 0.5f);
    }
    public void voidFalse() {
        AutoCoin[autoInt_].SetActive(false);
    }
    public void VoidClickBuilding() {
        randomColorR = Random.Range(0.8f, 1f);
        randomColorG = Random.Range(0f, 0.5f);
        randomColorB = Random.Range(0f, 0.5f);
        forecX_ = Random.Range(-0.7f, 0.7f);
        // The result falls between the two bounds, so the downward impulse lies between 0.2 and
        // 0.25.
        forecY_ = Random.Range(-0.2f, -0.25f);
        forceXY = new Vector2(forecX_, forecY_);
        ScaleX = Random.Range(0.8f, 1f);
        ScaleXTo = Random.Range(0.5f, 0.4f);
        liveTime = Random.Range(0.5f, 0.8f);


        // An empty slot is skipped, but autoInt must still be inside the array.
        if (AutoCoin[autoInt] != null) {
            AutoCoin[autoInt].SetActive(true);
            AutoCoin[autoInt].GetComponent<TweenScale>().from = new Vector3(ScaleX,ScaleX,0);
            AutoCoin[autoInt].GetComponent<TweenScale>().to = new Vector3(ScaleXTo, ScaleXTo, 0);

            AutoCoin[autoInt].GetComponent<TweenAlpha>().duration = liveTime;

            AutoCoin[autoInt].transform.SetParent(ThisParent.transform);
            AutoCoin[autoInt].transform.position = new Vector3(effectPosition_1.transform.position.x, effectPosition_1.transform.position.y, 0);
            // Reset after reparenting because SetParent keeps the world scale and would otherwise
            // change localScale.
            AutoCoin[autoInt].transform.localScale = new Vector3(1, 1, 1);

            AutoCoin[autoInt].GetComponent<TweenScale>().ResetToBeginning();
            AutoCoin[autoInt].GetComponent<TweenScale>().PlayForward();
            AutoCoin[autoInt].GetComponent<TweenAlpha>().ResetToBeginning();
            AutoCoin[autoInt].GetComponent<TweenAlpha>().PlayForward();
            // Clearing velocity and spin before the impulse keeps a reused coin from carrying
            // motion over from its last flight.
            AutoCoin[autoInt].GetComponent<Rigidbody2D>().velocity = Vector3.zero;
            AutoCoin[autoInt].GetComponent<Rigidbody2D>().angularVelocity = 0;
            AutoCoin[autoInt].GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);
        }
    }

    public void VoidClickBuilding_()
    {
        randomColorR = Random.Range(0.8f, 1f);
        randomColorG = Random.Range(0f, 0.5f);
        randomColorB = Random.Range(0f, 0.5f);
        forecX_ = Random.Range(-0.7f, 0.7f);
        forecY_ = Random.Range(-0.2f, -0.25f);
        forceXY = new Vector2(forecX_, forecY_);
        ScaleX = Random.Range(0.5f, 1f);
        ScaleXTo = Random.Range(0.5f, 0.1f);
        liveTime = Random.Range(0.5f, 1.2f);

        GameObject coin;

        coin = Instantiate(TouchCoin_Building);
        coin.GetComponent<TweenScale>().from = new Vector3(ScaleX, ScaleX, 0);
        coin.GetComponent<TweenScale>().to = new Vector3(ScaleXTo, ScaleXTo, 0);

        coin.GetComponent<TweenAlpha>().duration = liveTime;

        coin.transform.SetParent(ThisParent.transform);
        coin.transform.position = new Vector3(effectPosition_1.transform.position.x, effectPosition_1.transform.position.y, 0);
        coin.transform.localScale = new Vector3(1, 1, 1);
        // A fresh clone needs no velocity reset; it is destroyed after 0.8 s.
        coin.GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);
        Destroy(coin, 0.8f);
    }
    public void TouchEffect_1() {
        // Stored in effectPosition, which Taken later applies as a local position.
        effectPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        GameObject effect;
        effect = Instantiate(coineffct);
        effect.transform.SetParent(ThisParent.transform);
        effect.transform.position = new Vector3(effectPosition.x, effectPosition.y, 0);
        effect.transform.localScale = new Vector3(1, 1, 1);
        // Only randomColorR feeds green and blue; before any VoidClickBuilding call it is 0, which
        // gives pure red (1, 0, 0).
        effect.GetComponent<UITexture>().color = new Color(1f, randomColorR, randomColorR);
        Destroy(effect, 0.9f);
    }
    public void Solved() {
        // The Vector3 converts to a Vector2 and drops z, giving an impulse of (0.5, 3), up and
        // slightly right.
        forceXY = new Vector3(0.5f, 3,0);
        solved_ = Instantiate(solved);
        ThisParent = click.GetComponent<Click>().building;
        solved_.transform.SetParent(ThisParent.transform);
        // Placed 0.2 to the right of DisAblePosition, which must be set beforehand.
        solved_.transform.position = new Vector3(DisAblePosition.x+0.2f, DisAblePosition.y, 0);
        solved_.GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);
        Destroy(solved_, 0.6f);
    }
    public void Taken()
    {
        forceXY = new Vector3(0.5f, 3, 0);
        solved_ = Instantiate(TakenTx);
        solved_.transform.SetParent(ThisParent.transform);
        solved_.transform.localPosition = new Vector3(effectPosition.x, effectPosition.y, 0);
        solved_.GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);
        Destroy(solved_, 0.6f);
    }
    public void Critical()
    {
        critical_ = Instantiate(critical);
        ThisParent = click.GetComponent<Click>().building;
        critical_.transform.SetParent(ThisParent.transform);
        // TouchEff gets the parent before CriEff runs; the clone lives for 0.3 s.
        critical_.GetComponent<TouchEff>().ThisParent = ThisParent;
        critical_.transform.localScale = new Vector3(1, 1, 1);
        critical_.GetComponent<TouchEff>().CriEff();
        Destroy(critical_, 0.3f);
    }
}
