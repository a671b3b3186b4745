/*
 * Spawns timed event markers over active buildings and does per-frame UI work from one endless
 * coroutine started in Start. When the timer passes IsEventCall, ActiveArray rebuilds the list of
 * active buildings. EventColler then instantiates an Event prefab under eventyGrid, centres the
 * grid on the chosen building and wires the prefab to click. The same loop updates the clock
 * label, handles Escape and fills the power gauge.
 */
using UnityEngine;
using System.Collections;
using System;

public class EventController : MonoBehaviour {

    private float UpTime;
    public GameObject MessengerTime;
    public GameObject IsGacha;
    public bool EventOn = true;
    GameObject Pop;
    public GameObject Quit;
    public GameObject click;
    /// <summary>
    /// The upper bound is exclusive, so the default of 10 gives a delay of 5 to 9 seconds between
    /// normal events.
    /// </summary>
    public int eventCallTime = 10;
    /// <summary>
    /// IsEventCall starts at 0, so the first event spawns on the coroutine's first frame.
    /// </summary>
    public int IsEventCall;
    public bool actived;
    public GameObject[] bildings;
    GameObject activEvent;

    public GameObject[] Event;
    int EventNo;
    GameObject Event_;
    GameObject Event_1;
    public UICenterOnChild eventyGrid;
    public int bildinglengs;
    public int bildingsLength;
    public int i;
    int EVcall;
    Vector3 eventVector;
    int event_;
    GameObject[] activeBildings;
    public GameObject PopSound;
    public GameObject[] EventSound;

    float t;
    public int bilding;

    public float Power_T;
    public float power_Cal;
    public bool Power_Bool;
    public GameObject Gauge;
    void Start() {
        Power_T = 0;
        StartCoroutine(IsEvent());
    }

    /// <summary>
    /// Destroys the current marker, rebuilds the active list and spawns again, using the bilding,
    /// EventNo and EVcall values already chosen.
    /// </summary>
    public void ResetEvent() {
        Destroy(Event_);
        ActiveArray();
        EventColler();
    }

    /// <summary>
    /// Two passes: the first counts active entries into bildingsLength, the second copies them in
    /// order into an array of exactly that size. With five buildings where the second and fourth
    /// are inactive, activeBildings holds entries 0, 2 and 4.
    /// </summary>
    public void ActiveArray() {

        i = 0;
        bildingsLength = 0;
        while (i != bildings.Length) {
            if (bildings[i].activeSelf)
            {
                i++;
                bildingsLength++;
            }
            else
            {
                i++;
            }
        }

        activeBildings = new GameObject[bildingsLength];

        int j = 0;
        for (int k = 0; k != bildings.Length; k++)
        {
            // Copies the active buildings in array order.
            if (bildings[k].activeSelf)
            {
                activeBildings[j] = bildings[k];
                j++;
            }
        }
    }

    /// <summary>
    /// Reads bilding, EVcall and EventNo, which IsEvent sets first, and bilding must be below
    /// bildingsLength. Indices 0 to 5 take the first branch, and anything above 5 takes the second.
    /// </summary>
    public void EventColler() {
        if (bilding <= 5)
        {
            eventVector = activeBildings[bilding].transform.position;

            // Only index 0 can spawn Event[1], and only when EVcall is 1. That path skips
            // EventCall and plays one of the first two EventSound objects instead of PopSound.
            if (bilding == 0)
            {
                if (EVcall == 0)
                {
                    eventyGrid.CenterOn(activeBildings[bilding].transform);
                    Event_ = Instantiate(Event[0]);
                    Event_.GetComponent<EventClickButton_1>().click = click;
                    Event_.GetComponent<EventClickButton_1>().EventCall();
                    Event_.transform.SetParent(eventyGrid.transform);
                    Event_.SetActive(true);
                    Event_.transform.position = new Vector3(eventVector.x + 0.30f, eventVector.y + 0.1f, 0f);
                    // Turning PopSound off and on again re-runs its enable behaviour, so the sound
                    // restarts even when it is already active.
                    PopSound.SetActive(false);
                    PopSound.SetActive(true);
                }
                else
                {
                    eventyGrid.CenterOn(activeBildings[bilding].transform);
                    Event_ = Instantiate(Event[1]);
                    Event_.transform.SetParent(eventyGrid.transform);
                    Event_.GetComponent<EventClickButton_1>().click = click;
                    Event_.SetActive(true);

                    Event_.transform.position = new Vector3(eventVector.x, eventVector.y - 0.01f, 0f);
                    event_ = UnityEngine.Random.Range(0, 2);

                    EventSound[event_].SetActive(false);
                    EventSound[event_].SetActive(true);
                }
            }
            else
            {
                eventyGrid.CenterOn(activeBildings[bilding].transform);
                Event_ = Instantiate(Event[0]);
                Event_.GetComponent<EventClickButton_1>().click = click;
                Event_.GetComponent<EventClickButton_1>().EventCall();
                Event_.transform.SetParent(eventyGrid.transform);
                Event_.SetActive(true);
                Event_.transform.position = new Vector3(eventVector.x + 0.30f, eventVector.y + 0.1f, 0f);
                PopSound.SetActive(false);
                PopSound.SetActive(true);
            }

            Destroy(Event_, 6f);
        }
        else if (bilding >= 4)
        {
            // EventNo 1 is reset to 0 here, so for indices above 5 the values 0 and 1 both spawn
            // Event[0]. Values 2 to 5 spawn Event[EventNo] with an EventSound and no EventCall.
            if (EventNo == 1)
            {
                EventNo = 0;
                eventyGrid.CenterOn(activeBildings[bilding].transform);
                eventVector = activeBildings[bilding].transform.position;
                Event_ = Instantiate(Event[EventNo]);
                Event_.GetComponent<EventClickButton_1>().click = click;
                Event_.GetComponent<EventClickButton_1>().EventCall();
                Event_.transform.SetParent(eventyGrid.transform);
                Event_.SetActive(true);
                Event_.transform.position = new Vector3(eventVector.x + 0.30f, eventVector.y + 0.1f, 0f);
                PopSound.SetActive(false);
                PopSound.SetActive(true);
                Destroy(Event_, 6f);
            }
            else if (EventNo == 0)
            {
                eventyGrid.CenterOn(activeBildings[bilding].transform);
                eventVector = activeBildings[bilding].transform.position;
                Event_ = Instantiate(Event[EventNo]);
                Event_.GetComponent<EventClickButton_1>().click = click;
                Event_.GetComponent<EventClickButton_1>().EventCall();
                Event_.transform.SetParent(eventyGrid.transform);
                Event_.SetActive(true);
                Event_.transform.position = new Vector3(eventVector.x + 0.30f, eventVector.y + 0.1f, 0f);
                PopSound.SetActive(false);
                PopSound.SetActive(true);
                Destroy(Event_, 6f);
            }
            else
            {
                eventyGrid.CenterOn(activeBildings[bilding].transform);
                eventVector = activeBildings[bilding].transform.position;
                Event_ = Instantiate(Event[EventNo]);
                Event_.GetComponent<EventClickButton_1>().click = click;
                Event_.transform.SetParent(eventyGrid.transform);
                Event_.SetActive(true);
                Event_.transform.position = new Vector3(eventVector.x, eventVector.y + 0.2f, 0f);
                int sound = UnityEngine.Random.Range(0, 2);

                EventSound[sound].SetActive(false);
                EventSound[sound].SetActive(true);
                Destroy(Event_, 6f);
            }

        }
    }

    /// <summary>
    /// Runs every frame. t adds up frame time until it reaches IsEventCall, then one event spawns
    /// and t goes back to 0.
    /// </summary>
    IEnumerator IsEvent() {
        while (true) {
            t += Time.deltaTime;
            if (t >= IsEventCall)
            {
                ActiveArray();
                // While SkillButton is set, an event comes every second with EVcall and EventNo at
                // 0, so Event[0] is always used.
                if( click.GetComponent<Click>(). SkillButton == true)
                {
                    EVcall = 0;
                    bilding = UnityEngine.Random.Range(0, bildingsLength);
                    EventNo = 0;
                    IsEventCall = 1;
                    EventColler();
                }
                else {
                    IsEventCall = UnityEngine.Random.Range(5, eventCallTime);
                    EVcall = UnityEngine.Random.Range(0, 2);
                    bilding = UnityEngine.Random.Range(0, bildingsLength);
                    // EventNo is drawn from 0 to 8, and 6 to 8 fold into 0, so 0 has a 4 in 9
                    // chance and each of 1 to 5 has 1 in 9.
                    EventNo = UnityEngine.Random.Range(0, 9);
                    if (EventNo >= 6)
                    {

                        EventNo = 0;
                    }

                    EventColler();
                }

                t = 0;
            }
            MessengerTime.GetComponent<UILabel>().text = DateTime.Now.ToString("tt hh:mm");

            // Escape is ignored while IsGacha is shown. If the quit dialog is hidden, an active
            // object tagged PopUp is closed, and the dialog opens only when no such object is
            // found. If the dialog is already shown, OnQuit runs.
            if (Input.GetKeyDown(KeyCode.Escape) && !IsGacha.activeSelf)
            {
                if (!Quit.activeSelf) {
                    Pop = GameObject.FindWithTag("PopUp");
                    if (Pop == null) {
                        Quit.SetActive(true);
                    }
                    else {
                        Pop.SetActive(false);
                    }
                   
            }
                else {
                    Quit.GetComponent<QuitEscButton>().OnQuit();

                }

        }
            // The gauge shows power_Cal from the previous frame, which is Power_T times 2, so it
            // rises towards 1 over half a second. Past 0.5 seconds it is held at 1 and Power_Bool
            // is set.
            Power_T += Time.deltaTime;
            Gauge.GetComponent<UISprite>().fillAmount = power_Cal;
            if (Power_T > 0.5f) {
                Gauge.GetComponent<UISprite>().fillAmount =1;
                Power_Bool = true;
            }
            power_Cal = Power_T * 2;
            yield return null;
        }
    }
}
