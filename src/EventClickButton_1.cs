/*
 * Runs one spawned event marker. EventCall picks which child in eventList to show, and the two
 * click handlers hide that child, hand perEvent to the Click component on the click object and
 * drive TouchEffct effects around the DisAble object. IsclickEvent settles the event at once,
 * while IsclickEvent_2 replays the eventyGrid tween and leaves DisAble shown. click must be
 * assigned before any of these run, and EventCall must run first so that eventNumber names the
 * child to hide.
 */
using UnityEngine;

public class EventClickButton_1 : MonoBehaviour
{

    public bool isclicked;
    private float[,] colortList;
    public int eventNumber;
    public UILabel eventLable;
    public GameObject[] eventList;
    public GameObject eventyGrid;
    public GameObject DisAble;
    public GameObject click;
    public long perEvent;
    public long perEvent_Skill;

    public void EventCall() {
        // In skill mode the fifth entry, index 4, is shown; otherwise Random.Range(0, 4) picks an
        // index from 0 to 3.
        if(click.GetComponent<Click>().SkillButton)
        {
            //스킬을 사용하면
            eventNumber = 4;
            eventList[eventNumber].SetActive(true);
            click.GetComponent<Click>().perEvent = perEvent;
        }
        else
        {
            eventNumber = Random.Range(0, 4);
            eventList[eventNumber].SetActive(true);
            click.GetComponent<Click>().perEvent = perEvent;
        }

        
    }
    public void IsclickEvent()
    {
        // roll is 0 to 107, so about one click in 108 goes to EventCal_Zam and the rest go to
        // EventCal.
        int roll = UnityEngine.Random.Range(0, 108);
        if (roll == 0)
        {
            click.GetComponent<Click>().perEvent = perEvent;
            // Index 4, the skill-mode event, is not counted in _Evented.
            if (eventNumber != 4)
            {
                click.GetComponent<Click>()._Evented += 1;
            }
            eventList[eventNumber].SetActive(false);
            click.GetComponent<Click>().EventCal_Zam();
            GetComponentInParent<UiaSound>().UiSound();
            click.GetComponent<TouchEffct>().eventposition = DisAble.transform.position;
            click.GetComponent<TouchEffct>().EventClickEffect();
            click.GetComponent<TouchEffct>().DisAblePosition = DisAble.transform.position;
            click.GetComponent<TouchEffct>().Solved();
            DisAble.SetActive(false);
        }
        else
        {
            click.GetComponent<Click>().perEvent = perEvent;
            eventList[eventNumber].SetActive(false);

            if (eventNumber != 4)
            {
                click.GetComponent<Click>()._Evented += 1;
            }
            click.GetComponent<Click>().EventCal();
            GetComponentInParent<UiaSound>().UiSound();
            click.GetComponent<TouchEffct>().eventposition = DisAble.transform.position;
            click.GetComponent<TouchEffct>().EventClickEffect();
            click.GetComponent<TouchEffct>().DisAblePosition = DisAble.transform.position;
            click.GetComponent<TouchEffct>().Solved();
            DisAble.SetActive(false);
        }

    }
    public void IsclickEvent_2()
    {
        GetComponentInParent<UiaSound>().UiSound();
        click.GetComponent<Click>().perEvent = perEvent;
        eventyGrid.GetComponent<TweenScale>().enabled = true;
        eventyGrid.GetComponent<TweenScale>().ResetToBeginning();
        eventyGrid.GetComponent<TweenScale>().PlayForward();
        eventList[eventNumber].SetActive(false);
        // ThisParent and DisAblePosition are set on TouchEffct before Taken runs, and DisAble is
        // left shown, where IsclickEvent hides it.
        click.GetComponent<TouchEffct>().ThisParent = DisAble;
        click.GetComponent<Click>().EventCal();
        click.GetComponent<TouchEffct>().EventClickEffect();
        click.GetComponent<TouchEffct>().DisAblePosition = DisAble.transform.position;
        click.GetComponent<TouchEffct>().Taken();
        DisAble.SetActive(true);


    }


}
