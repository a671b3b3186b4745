/*
 * Tap effects: Touch shows the Touch_ sprite at the cursor with a random color and size, and
 * CoinGoGo launches one coin from the cursor.
 */
using UnityEngine;

public class TouchEff1_Nomal : MonoBehaviour
{
    public GameObject TouchCoin_;
    public GameObject Coin;
    public GameObject Touch_;
    public GameObject ThisParent;
    public GameObject effectPosition_1;
    public float forecX_;
    public float forecY_;
    public float ScaleX;
    public float ScaleXTo;
    public float liveTime;
    public float tweenRotation;
    public bool levelable;
    public Vector3 effectPosition;
    public Vector3 upgradePosition;
    public Vector3 MousePosition;
    private float randomColorR;
    private float randomColorG;
    private float randomColorB;
    private float roZ;
    Vector2 forceXY;

    public void Touch() {

        TouchTouch();

    }

    public void CoinGoGo() {
        effectPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        randomColorR = Random.Range(0.8f, 1.0f);
        randomColorG = Random.Range(0, 0.5f);
        randomColorB = Random.Range(0, 0.5f);

        forecX_ = Random.Range(-1.4f, 1.4f);
        forecY_ = Random.Range(-0.4f, 2.5f);
        forceXY = new Vector2(forecX_, forecY_);

        // The starting scale is 0.5 to 1.0 and the end scale 0.1 to 0.5, over an alpha fade of 0.5
        // to 1.2 seconds.
        ScaleX = Random.Range(0.5f, 1.0f);
        ScaleXTo = Random.Range(0.5f, 0.1f);
        liveTime = Random.Range(0.5f, 1.2f);

        Coin.GetComponent<TweenScale>().from = new Vector3(ScaleX, ScaleX, 0f);
        Coin.GetComponent<TweenScale>().to = new Vector3(ScaleXTo, ScaleXTo, 0f);
        Coin.GetComponent<TweenAlpha>().duration = liveTime;

        Coin.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        Coin.transform.position = new Vector3(effectPosition.x, effectPosition.y, 0);
        // Coin is switched on after its scale and position are reset and before the impulse is
        // added.
        Coin.SetActive(true);
        Coin.GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);
    }

    public void TouchTouch()
    {
        //값들 무작위로 색감 스케일
        //랜덤형식으로
        randomColorR = Random.Range(0f, 1.0f);
        randomColorG = Random.Range(0f, 1.0f);
        randomColorB = Random.Range(0f, 1.0f);

        // Each color channel spans 0 to 1, and one random scale of 3 to 7 is used on all three
        // axes as the tween's end, so 4.5 gives (4.5, 4.5, 4.5).
        float scale = Random.Range(3.0f, 7.0f);

        effectPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        Touch_.GetComponent<UITexture>().color = new Color(randomColorR, randomColorG, randomColorB);
        Touch_.GetComponent<TweenScale>().to = new Vector3(scale, scale, scale);
        // The tween's start value and the sprite's current scale are left as they are, so growth
        // begins from whatever they already hold.
        Touch_.transform.position = effectPosition;
        Touch_.SetActive(true);
    }
}
