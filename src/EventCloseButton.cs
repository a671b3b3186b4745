/*
 * Closes the DisAble panel, runs EventCal on Click, sets its enable flag back to true and plays
 * the click effect.
 */
using UnityEngine;

public class EventCloseButton : MonoBehaviour
{
    public GameObject DisAble;
    public Click click;
    public TouchEffct touchEffect;

    void Start() {
    }
    public void OnClickItem() {
        DisAble.SetActive(false);
        click.EventCal();
        click.enable = true;
        touchEffect.EventClickEffect();
    }
}
