/*
 * Plays tap feedback at the cursor. CoinGoGo flings one coin, CritiCalCall pops the Critical
 * marker upward with a random tilt, and TouchTouch shows the Touch_ sprite. Each converts
 * Input.mousePosition to world space through Camera.main at call time, so a main camera must
 * exist.
 */
using UnityEngine;

public class TouchEff : MonoBehaviour
{
    public GameObject TouchCoin_;
    public GameObject Coin;
    public GameObject Touch_;
    public GameObject Critical;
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

    public void CriEff() {
        CritiCalCall();
    }

    public void CoinGoGo() {
        effectPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            randomColorR = Random.Range(0.8f, 1.0f);
            randomColorG = Random.Range(0, 0.5f);
            randomColorB = Random.Range(0, 0.5f);

            forecX_ = Random.Range(-1.4f, 1.4f);
            forecY_ = Random.Range(-0.4f, 2.5f);
            forceXY = new Vector2(forecX_ ,forecY_);

            // Coin starts at a scale of 0.5 to 1.0 and tweens to 0.1 to 0.5, fading over 0.5 to
            // 1.2 seconds. Its active state is left as it is.
            ScaleX = Random.Range(0.5f, 1.0f);
            ScaleXTo = Random.Range(0.5f, 0.1f);
            liveTime = Random.Range(0.5f, 1.2f);

        Coin.GetComponent<TweenScale>().from = new Vector3(ScaleX, ScaleX, 0f);
        Coin.GetComponent<TweenScale>().to = new Vector3(ScaleXTo, ScaleXTo, 0f);
        Coin.GetComponent<TweenAlpha>().duration = liveTime;

        Coin.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        // Coin's z is set to 0, while CritiCalCall and TouchTouch use the converted point with its
        // z unchanged.
        Coin.transform.position = new Vector3(effectPosition.x , effectPosition.y, 0);
        Coin.GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);
    }
    public void CritiCalCall() {
        Critical.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

        effectPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        // The Vector3 (0, 1, 0) converts to the Vector2 (0, 1), a straight upward push.
        forceXY = new Vector3(0f, 1.0f, 0f);

        // The rotation tween ends at a random tilt of -20.2 to 20.2 degrees about z.
        roZ = Random.Range(-20.2f, 20.2f);

        Critical.GetComponent<TweenRotation>().to = new Vector3(0, 0, roZ);
        Critical.transform.position = effectPosition;
        Critical.SetActive(true);
        Critical.GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);
    }

    public void TouchTouch() {
        effectPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        Touch_.transform.position = effectPosition;
        Touch_.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        Touch_.GetComponent<UITexture>().color = new Color(1, 1, 1);
        Touch_.SetActive(true);

    }
}
