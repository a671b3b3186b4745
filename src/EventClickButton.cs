/*
 * Shows a random event label for three seconds each time IsclickEvent runs, and hides the button
 * once the timer runs out.
 */
using UnityEngine;

public class EventClickButton : MonoBehaviour {

    public bool isclicked;
    private float[,] colortList;
    public int eventNumber;
    public UILabel eventLable;
    public GameObject eventButton;
    public float callTime = 3f;
    string[] eventList = new string[] { "Fire","Repair","Patient","Crime"};

    void Update() {
        callTime -= Time.deltaTime;
        // The timer is clamped at 0, so the button is hidden again on every frame until the next
        // IsclickEvent.
        if (callTime <= 0)
        {
            callTime = 0;
            eventButton.SetActive(false);
        }
    }
    public void IsclickEvent()
    {
        eventNumber = Random.Range(0, 4);
        eventLable.text = eventList[eventNumber];
        callTime = 3f;
        eventButton.SetActive(true);

    }

}
