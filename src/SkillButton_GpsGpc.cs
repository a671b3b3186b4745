/*
 * Runs a cooldown skill button: Start copies the two booster values into the GoldPerSec and Click
 * components, a press raises their skill flags, Update counts the cooldown down and fills the
 * slider, and the flags drop once the cooldown reaches zero.
 */
using UnityEngine;

public class SkillButton_GpsGpc : MonoBehaviour {
	
    public Click click_All;
    public GoldPerSec click_All_2;
    public long autobuster_b;
    public long clickbuster_b;
    public float coolTimeMax_b = 0.5f;
    private float coolTime_b = 0;
    private UISlider silder_b;

	void Start () {
        silder_b = GetComponent<UISlider>();
        coolTime_b = 0;
        click_All_2.autoBuster = autobuster_b;
        coolTime_b = 0;
        click_All.clickBuster = clickbuster_b;

    }

    /// <summary>
    /// True only once the cooldown is below zero; it then restarts at coolTimeMax_b, so flags
    /// raised by a press stay up for that long.
    /// </summary>
    public bool IsUseSkill_a()
    {
        if (coolTime_b < 0)
        {
            coolTime_b = coolTimeMax_b;
            return true;
        }
        return false;             
    }

    public void Fire_b()
    {
        if (IsUseSkill_a())
        {
            click_All_2.SkillButton_GPS = true;
        }
        click_All.SkillButton = true;
    }

    void OnPress()
    {
        Fire_b(); 
    }

    void Update () {

        coolTime_b -= Time.deltaTime;
        // With coolTime_b at 0.2 of 0.5 this gives 1 - 0.4 = 0.6.
        float footsliderValue = 1 - (coolTime_b / coolTimeMax_b);
        silder_b.value= footsliderValue; 
        if (coolTime_b <= 0)
        {            
            click_All.SkillButton = false;
            click_All_2.SkillButton_GPS = false;
            click_All_2.isautoBuster = 1;
        }
        
    }
}
