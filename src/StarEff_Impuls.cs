/*
 * Bursts every object in TouchCoin_ outward as a coin effect, from either the gridItems position
 * or MousePosition. Each coin gets its own random tint, impulse, scale tween and lifetime. Its
 * position and scale are reset before the push, so the same objects can be reused on every call.
 */
using UnityEngine;

public class StarEff_Impuls : MonoBehaviour {

    private float randomColorR;
    private float randomColorG;
    private float randomColorB;
    public GameObject[] TouchCoin_;
    public GameObject coineffct;
    public float forecX_;
    public float forecY_;
    public float ScaleX;
    public float ScaleXTo;
    public float liveTime;
    public float tweenRotation;
    public bool levelable;
    public UICenterOnChild myGrid;
    public GameObject gridItems;
    public Vector3 effectPosition;
    public Vector3 upgradePosition;
    public Vector3 MousePosition;
    public GameObject ThisParent;
    Vector2 forceXY;
    Vector2 forceXY1;



    /// <summary>
    /// The color keeps red at 1 with green and blue from 0 to 0.5, so a coin may be tinted (1, 0.2,
    /// 0.4).
    /// </summary>
    public void ImpulseEff() {
        for (int i = 0; i != TouchCoin_.Length; i++)
        {
            randomColorR = Random.Range(0.8f, 1.0f);
            randomColorG = Random.Range(0, 0.5f);
            randomColorB = Random.Range(0, 0.5f);


            // The force ranges up to 1.4 sideways and from -0.4 to 2.5 vertically. As an Impulse
            // it adds force divided by mass to the coin's current velocity at once, so a force of
            // (1, 2) on mass 1 adds (1, 2) units per second.
            forecX_ = Random.Range(-1.4f, 1.4f);
            forecY_ = Random.Range(-0.4f, 2.5f);
            forceXY = new Vector2(forecX_, forecY_);

            ScaleX = Random.Range(0.1f, 0.5f);
            // ScaleXTo falls between 0.1 and 0.5, so a coin may grow or shrink. The alpha and
            // rotation tweens share a liveTime of 0.5 to 1.2 seconds.
            ScaleXTo = Random.Range(0.5f, 0.1f);
            liveTime = Random.Range(0.5f, 1.2f);

            TouchCoin_[i].GetComponent<TweenScale>().from = new Vector3(ScaleX, ScaleX, 0f);
            TouchCoin_[i].GetComponent<TweenScale>().to = new Vector3(ScaleXTo, ScaleXTo, 0f);
            TouchCoin_[i].GetComponent<TweenAlpha>().duration = liveTime;
            TouchCoin_[i].GetComponent<TweenRotation>().duration = liveTime;

            TouchCoin_[i].transform.position = new Vector3(gridItems.transform.position.x, gridItems.transform.position.y, 0);
            TouchCoin_[i].transform.localScale = new Vector3(1, 1, 1);
            TouchCoin_[i].GetComponent<UITexture>().color = new Color(1, randomColorG, randomColorB);
            TouchCoin_[i].GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);
        }
    }

    /// <summary>
    /// Same burst as ImpulseEff, but the coins start at MousePosition, which this class only reads,
    /// so the caller must set it first.
    /// </summary>
    public void MyGirlEff()
    {
        for (int i = 0; i != TouchCoin_.Length; i++)
        {
            randomColorR = Random.Range(0.8f, 1.0f);
            randomColorG = Random.Range(0, 0.5f);
            randomColorB = Random.Range(0, 0.5f);


            forecX_ = Random.Range(-1.4f, 1.4f);
            forecY_ = Random.Range(-0.4f, 2.5f);
            forceXY1 = new Vector2(forecX_ , forecY_ );

            ScaleX = Random.Range(0.1f, 0.5f);
            ScaleXTo = Random.Range(0.5f, 0.1f);
            liveTime = Random.Range(0.5f, 1.2f);

            TouchCoin_[i].GetComponent<TweenScale>().from = new Vector3(ScaleX, ScaleX, 0f);
            TouchCoin_[i].GetComponent<TweenScale>().to = new Vector3(ScaleXTo, ScaleXTo, 0f);
            TouchCoin_[i].GetComponent<TweenAlpha>().duration = liveTime;
            TouchCoin_[i].GetComponent<TweenRotation>().duration = liveTime;

            TouchCoin_[i].transform.position = new Vector3(MousePosition.x, MousePosition.y, 0);
            TouchCoin_[i].transform.localScale = new Vector3(1, 1, 1);
            TouchCoin_[i].GetComponent<UITexture>().color = new Color(1, randomColorG, randomColorB);
            TouchCoin_[i].GetComponent<Rigidbody2D>().AddForce(forceXY1, ForceMode2D.Impulse);
        }
    }
}
