/*
 * Closes a popup on click: notifies the Click component, plays the touch effect at the popup's
 * position, re-enables clicking, then hides the popup.
 */
using UnityEngine;

public class CloseButton : MonoBehaviour
{
    public GameObject click;

    void Start()
    {

    }

    public void OnClickItem()
    {
        click.GetComponent<Click>().EventCal();
        click.GetComponent<TouchEffct>().eventposition=DisAble.transform.position;
        click.GetComponent<TouchEffct>().EventClickEffect();
        click.GetComponent<Click>().enable = true;
        DisAble.SetActive(false);
    }

    public GameObject DisAble;
}
