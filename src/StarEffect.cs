/*
 * Spawns bursts of star sprites under StarMam: the coroutine started in Start loops forever,
 * calling StarEffec ten times a pass and then waiting a random 0.2 to 1.2 seconds. Each call
 * clones the Star prefab, randomizes its scale tween, lifetime and tint, places it under StarMam
 * at StarMam's position, pushes it with a random impulse and destroys it when its lifetime ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StarEffect : MonoBehaviour
{
    public GameObject Star;    
    private GameObject Star_;
    public GameObject StarMam;

    private float randomTime;
    private float randomColorR;
    private float randomColorG;
    private float randomColorB;
    private float liveTime;

    private float forecX_;
    private float forecY_;

    private float ScaleX;
    private float ScaleXTo;

    private Vector2 forceXY;
    private Vector3 MomPosition;

    void Start()
    {
        StartCoroutine(StarEff());
    }

    public void StarEffec()
    {
        
        randomColorR = Random.Range(0.8f, 1);
        randomColorG = Random.Range(0.5f, 1);
        randomColorB = Random.Range(0.0f, 0.5f);

        // The sideways impulse spans -1.4 to 1.4 while the vertical one spans -1 to 0.5, so stars
        // lean downward.
        forecX_ = Random.Range(-1.4f, 1.4f);
        forecY_ = Random.Range(-1f, 0.5f);
        forceXY = new Vector2(forecX_,forecY_);

        ScaleX = Random.Range(0.1f, 0.5f);
        ScaleXTo = Random.Range(0.5f, 0.1f);

        liveTime = Random.Range(0.5f, 0.9f);
        Star_ = Instantiate(Star);        
        Star_.GetComponent<TweenScale>().from = new Vector3(ScaleX, ScaleX, 0);
        Star_.GetComponent<TweenScale>().to = new Vector3(ScaleXTo, ScaleXTo, 0);
        Star_.GetComponent<TweenAlpha>().duration = liveTime;
        Star_.GetComponent<TweenRotation>().duration = liveTime;

        Star_.transform.SetParent(StarMam.transform);
        Star_.transform.localPosition = StarMam.transform.localPosition;
        // Overrides the local position just set: the star sits at StarMam's world x and y, with z
        // forced to 0.
        Star_.transform.position = new Vector3(StarMam.transform.position.x, StarMam.transform.position.y, 0);
        Star_.transform.localScale = new Vector3(1, 1, 1);

        Star_.GetComponent<UITexture>().color = new Color(1,randomColorG, randomColorB);

        Star_.GetComponent<Rigidbody2D>().AddForce(forceXY, ForceMode2D.Impulse);

        // Uses the same liveTime as the alpha and rotation tween durations, so each star is
        // removed as those tweens run out.
        Destroy(Star_, liveTime);
    }
    
    private IEnumerator StarEff()
    {
        while (true)
        {
            StarEffec();
            StarEffec();
            StarEffec();
            StarEffec();
            StarEffec();

            StarEffec();
            StarEffec();
            StarEffec();
            StarEffec();
            StarEffec();

            randomTime = Random.Range(0.2f, 1.2f);
            yield return new WaitForSeconds(randomTime);
        }
    }
}
