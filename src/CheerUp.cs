/*
 * Runs the cheer gauge: every tap adds a fixed step to a slider, and a full slider switches on
 * cheer mode, which spawns one effect, swaps the background music for cheer music and counts the
 * cheer on click. CheerOff ends the mode after coolTime seconds and empties the gauge. CheerCal
 * must run before Fire, Void_Fire or CheerOff, since it fetches the UISlider they write to and
 * sets the step.
 */
using UnityEngine;

public class CheerUp : MonoBehaviour
{
    public GameObject MiniGirl;
    public GameObject Bgm;
    public GameObject CheerBgm;
    public GameObject CheerFx;
    public GameObject ItemBgm;
    public bool CheerActive;
    public GameObject ThisParent;
    public Click click;
    public float coolTimeMax;
    public ulong cheerbuster;
    public float coolTime, sliderVallue_Try;
    float silderVallue;
    public bool IsCheer;
    public GameObject CheerGirl;
    public GameObject CheerEff;
    public GameObject CheerGage;
    float sliderVallue_;
    GameObject CheerEff_;

    // Use this for initialization
    void Start ()
    {
        
    }

    public bool IsUseSkill()
    {
        // True only once coolTime is negative; a successful call restarts it at coolTimeMax.
        if (coolTime < 0) {
            coolTime = coolTimeMax;
            return true;
        }
        return false;
    }

    UISlider silder;
    public void Fire()
    {
        silderVallue += sliderVallue_;

        // Example: sliderVallue_Try 20 gives a step of 0.05, so about 20 taps fill the gauge; the
        // value is clamped to 1 and IsCheer stays true until CheerOff.
        if (silderVallue >= 1)
        {
            silderVallue = 1;
            IsCheer = true;
        }
        if (IsCheer)
        {
            MiniGirl.SetActive(false);
            IsCheerUP();
            
        }
        silder.value = silderVallue;
    }

    public void Void_Fire()
    {

        silder.value = silderVallue;

    }

    public void IsCheerUP()
    {
        // Taps while cheering call this again, but the null check keeps one effect and one
        // scheduled CheerOff, so cheer mode lasts coolTime seconds from when it starts.
        if (CheerEff_ == null)
        {
            CheerEff_ = Instantiate(CheerEff);
            CheerEff_.transform.SetParent(ThisParent.transform);
            CheerEff_.transform.localScale = new Vector3(0.9f, 0.9f, 0.0f);
            CheerEff_.transform.localPosition = new Vector3(26, 198.0f, 0);
            CollSound();
            Invoke("CheerOff", coolTime);
        }

    }
    public void CollSound()
    {
        if (IsCheer)
        {
            // Counts the cheer and silences the other music; the off-then-on toggles restart the
            // cheer music and effect objects.
            if (CheerEff_.activeSelf)
            {
                click._Cheered++;
                ItemBgm.SetActive(false);
                Bgm.SetActive(false);
                CheerBgm.SetActive(false);
                CheerBgm.SetActive(true);
                CheerFx.SetActive(false);
                CheerFx.SetActive(true);
                CheerGirl.SetActive(true);
                CheerGage.SetActive(true);
            }
        }
    }
    public void CheerOff()
    {
        if(click.GetComponent<PopupMenu>().Visuble == false)
        {
            // The small figure returns only when the popup menu is not visible.
            MiniGirl.SetActive(true);
        }
        IsCheer = false;
        silderVallue = 0;
        silder.value = 0f;
        CheerBgm.SetActive(false);
        Bgm.SetActive(false);
        Bgm.SetActive(true);
        CheerFx.SetActive(false);
        CheerGirl.SetActive(false);
        CheerGage.SetActive(false);
        Destroy(CheerEff_, 0.0f);
    }
    public void CheerCal()
    {
        IsCheer = false;
        silder = GetComponent<UISlider>();
        silder.value = 0;
        // A sliderVallue_Try of 0 gives an infinite step, so the first Fire fills the gauge.
        sliderVallue_ = 1f / sliderVallue_Try;
    }

    
    

}
