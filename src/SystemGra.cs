/*
 * Shows one game statistic, chosen by Value_Item, as a slider fill and label text, reading it from
 * the Happiness, Control_System and Button_Lo components on click_. GraghValue looks up the child
 * slider and label, computes the fill and text for the chosen item, and runs at Start and about
 * once a second from Update. IncreaseValue and DecreaseValue step the budget levels of items 6 to
 * 15 by 4, or call a Happiness notice method when a level is at its limit, and then redraw through
 * GraghValue. For items 1 to 5 those two methods change no stored value, so those items are
 * display-only.
 */
using System;
using UnityEngine;

//まとめて描画するスクリプト
public class SystemGra : MonoBehaviour
{
    /// <summary>
    /// Object that carries the Happiness, Control_System and Button_Lo components; every read and
    /// write goes through a fresh GetComponent call on it.
    /// </summary>
    public GameObject click_;
    /// <summary>
    /// Found under the child named Sprite on each GraghValue call rather than once; it receives
    /// graghValue at the end of every redraw.
    /// </summary>
    private UISlider silder;
    /// <summary>
    /// Found under the child named Label on each GraghValue call; IncreaseValue and DecreaseValue
    /// write to it before redrawing, so they rely on GraghValue having run at least once, which
    /// Start ensures.
    /// </summary>
    private UILabel uILabel;
    /// <summary>
    /// Slider fill fraction: items 1 to 5 divide by 100, so a value of 100 fills the bar, while
    /// items 6 to 15 divide by 10, so level 10 fills it.
    /// </summary>
    private float graghValue;
    /// <summary>
    /// Long copy of the selected value, used as label text for items 2, 3 and 5 and in the increase
    /// and decrease display paths.
    /// </summary>
    private long graghValue_int;
    /// <summary>
    /// Holds FineGold for item 4, kept apart from graghValue_int.
    /// </summary>
    private long graghValue_int_u;
    /// <summary>
    /// Seconds gathered since the last refresh; Update redraws and zeroes it once it passes 1.
    /// </summary>
    public float update_cal = 0f;
    /// <summary>
    /// Which statistic this instance shows, 1 to 15; for any other value no case matches, the label
    /// keeps its text and the slider gets the previous graghValue, which is 0 until a case has run.
    /// </summary>
    public int Value_Item = 0;

    void Start () {

        // Draws once before the first one-second tick, so the bar and label are filled at once and
        // the slider and label references are set for IncreaseValue and DecreaseValue.
        GraghValue();
    }   

    void Update ()
    {
            // The timer is set back to 0 rather than reduced by 1, so the time past one second is
            // dropped and each refresh period runs slightly longer than a second.
            update_cal += Time.deltaTime;
            if (update_cal > 1f)
            {
                update_cal = 0f;
                GraghValue();
            }


    }


    public void GraghValue()
    {
        // Both children are looked up by name on every call; if either is missing, Find returns
        // null and the gameObject access throws before anything is drawn.
        silder = (transform.Find("Sprite").gameObject.GetComponent<UISlider>());
        uILabel = (transform.Find("Label").gameObject.GetComponent<UILabel>());

        switch (Value_Item)
        {
            //きげん度: Value_item=1
            case 1:
                // Mood is capped at 100 so the fill never exceeds 1; for example, a Final_Happness
                // of 130 shows as 100 with a full bar, and 87 shows as 87 with a fill of 0.87.
                float mood;
                if (click_.GetComponent<Control_System>().Final_Happness > 100)
                {
                    mood = 100;
                }
                else
                {
                    mood = click_.GetComponent<Control_System>().Final_Happness;
                }
                graghValue = mood / 100f;
                graghValue_int = click_.GetComponent<Happiness>().happiness;
                // The custom format groups thousands with the current culture's separator and
                // always shows at least one digit; a float mood is rounded to a whole number, so
                // 87.6 shows as 88.
                uILabel.text = string.Format("{0:###,###,##0}", mood);

                break;

            //文化度: Value_item=2
            case 2:
                // Slider is full when total_Tex reaches 100, while the label shows the whole
                // total, for example 1234 as 1,234.
                graghValue = click_.GetComponent<Happiness>().total_Tex / 100f;
                graghValue_int = click_.GetComponent<Happiness>().total_Tex;
                uILabel.text = string.Format("{0:###,###,##0}", graghValue_int);
                break;

            //tax


            //タックス: Value_item=3
            case 3:
                graghValue = click_.GetComponent<Happiness>().OutGold / 100f;
                graghValue_int = click_.GetComponent<Happiness>().OutGold;
                // Label shows a third of OutGold by integer division, so 1000 shows as 333, while
                // the slider still uses the full OutGold divided by 100.
                uILabel.text = string.Format("{0:###,###,##0}", graghValue_int/3);
                break;

            //money 国民に分配できる予算の要約
            //所得・合計予算
            case 4:                
                // Gold_Cal runs before FineGold is read, so the slider and label show FineGold as
                // it stands after that call.
                click_.GetComponent<Happiness>().Gold_Cal();
                graghValue = click_.GetComponent<Happiness>().FineGold / 100f;
                graghValue_int_u = click_.GetComponent<Happiness>().FineGold;
                uILabel.text = string.Format("{0:###,###,##0}", graghValue_int_u);
                break;

            //防衛力
            case 5:
                // Defense is read from Control_System rather than Happiness; a value of 100 fills
                // the bar.
                graghValue = click_.GetComponent<Control_System>().Final_defense/ 100f;
                graghValue_int = click_.GetComponent<Control_System>().Final_defense;
                uILabel.text = string.Format("{0:###,###,##0}", graghValue_int);
                break;

            //防衛力
            case 6:
                // Budget levels divide by 10, so levels 2, 6 and 10 give fills of 0.2, 0.6 and
                // 1.0. The label shows the localized string at 121 for level 2, 125 for 6 and 123
                // for 10; for any other level no check matches and the label keeps its earlier
                // text.
                graghValue = click_.GetComponent<Happiness>().defense_Money / 10f;
                graghValue_int = click_.GetComponent<Happiness>().defense_Money;
                if (click_.GetComponent<Happiness>().defense_Money== 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().defense_Money == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().defense_Money == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;


            //インフラ整備
            case 7:
                // Same level display as item 6, reading infrastructure: fill is level over 10,
                // with text only for levels 2, 6 and 10.
                graghValue = click_.GetComponent<Happiness>().infrastructure / 10f;
                graghValue_int = click_.GetComponent<Happiness>().infrastructure;
                if (click_.GetComponent<Happiness>().infrastructure == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().infrastructure == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().infrastructure == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;

            //公衆衛生
            case 8:
                // Same level display as item 6, reading hygiene.
                graghValue = click_.GetComponent<Happiness>().hygiene / 10f;
                graghValue_int = click_.GetComponent<Happiness>().hygiene;
                if (click_.GetComponent<Happiness>().hygiene == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().hygiene == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().hygiene == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;

            //防災消防
            case 9:
                // Same level display as item 6, reading fire_fighting.
                graghValue = click_.GetComponent<Happiness>().fire_fighting / 10f;
                graghValue_int = click_.GetComponent<Happiness>().fire_fighting;
                if (click_.GetComponent<Happiness>().fire_fighting == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().fire_fighting == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().fire_fighting == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;

            //治安秩序
            //③治安秩序：国民が平穏に生活できるよう，注意深く配慮すること
            case 10:
                // Same level display as item 6, reading peace.
                graghValue = click_.GetComponent<Happiness>().peace / 10f;
                graghValue_int = click_.GetComponent<Happiness>().peace;
                if (click_.GetComponent<Happiness>().peace == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().peace == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().peace == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;

            //医療保険福祉
            //④医療保険福祉：すべての国民の健康向上と生活保障のため，医療政策に抜かりがないこと
            case 11:
                // Same level display as item 6, reading medical.
                graghValue = click_.GetComponent<Happiness>().medical / 10f;
                graghValue_int = click_.GetComponent<Happiness>().medical;
                if (click_.GetComponent<Happiness>().medical == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().medical == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().medical == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;
            
            //義務教育
            //⑤義務教育：次代の国家を担う国民の育成に力を入れられているか
            case 12:
                // Same level display as item 6, reading educational.
                graghValue = click_.GetComponent<Happiness>().educational / 10f;
                graghValue_int = click_.GetComponent<Happiness>().educational;
                if (click_.GetComponent<Happiness>().educational == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().educational == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().educational == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;

            //娯楽
            //⑥娯楽：国民の楽しみを疎かにしない
            case 13:
                // Same level display as item 6, reading entertainment.
                graghValue = click_.GetComponent<Happiness>().entertainment / 10f;
                graghValue_int = click_.GetComponent<Happiness>().entertainment;
                if (click_.GetComponent<Happiness>().entertainment == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().entertainment == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().entertainment == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;

            //豪華さ
            //⑦華麗さ・美しさ：国の豊かさや美しさを追求してやまない
            case 14:
                // Same level display as item 6, reading luxury.
                graghValue = click_.GetComponent<Happiness>().luxury / 10f;
                graghValue_int = click_.GetComponent<Happiness>().luxury;
                if (click_.GetComponent<Happiness>().luxury == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().luxury == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().luxury == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;
            
                //科学技術
            //⑧科学技術：人類の進歩に奉仕しよう
            case 15:
                // Same level display as item 6, reading advanced_technology_MoneyPer; level 10
                // fills the bar.
                graghValue = click_.GetComponent<Happiness>().advanced_technology_MoneyPer / 10f;
                graghValue_int = click_.GetComponent<Happiness>().advanced_technology_MoneyPer;
                if (click_.GetComponent<Happiness>().advanced_technology_MoneyPer == 2)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[121];
                }
                if (click_.GetComponent<Happiness>().advanced_technology_MoneyPer == 6)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[125];
                }
                if (click_.GetComponent<Happiness>().advanced_technology_MoneyPer == 10)
                {
                    uILabel.text = click_.GetComponent<Button_Lo>().Localstring[123];
                }
                break;

        }
        // Runs after the switch for every Value_Item, so an item outside 1 to 15 writes back
        // whatever fraction was last computed.
        silder.value = graghValue;
    }

    //正方
    public void IncreaseValue()
    {
        // Raises the selected item's level by 4 when it is 6 or less, so 2 becomes 6 and 6 becomes
        // 10; at 7 or more it calls NotReady_Act_Money and leaves the level alone. Items 1 to 5
        // only compute display values here, and GraghValue at the end recomputes and overwrites
        // all of them.
        switch (Value_Item)
        {
            //きげん度: Value_item=1
            case 1:
                // Unlike GraghValue, this reads raw happiness rather than the capped
                // Final_Happness and writes unformatted text, but the redraw at the end replaces
                // both.
                graghValue = click_.GetComponent<Happiness>().happiness / 100f;
                graghValue_int = click_.GetComponent<Happiness>().happiness;
                uILabel.text =Convert.ToString(graghValue_int);
                break;

            //実質手渡し総額 Final_budget: Value_item=2
            case 2:
                graghValue = click_.GetComponent<Happiness>().FinalGold / 100f;
                graghValue_int = click_.GetComponent<Happiness>().FinalGold;
                uILabel.text = Convert.ToString(graghValue_int);
                break;

            //とって★払う OutGold
            case 3:
                graghValue = click_.GetComponent<Happiness>().OutGold / 100f;
                graghValue_int = click_.GetComponent<Happiness>().OutGold;
                uILabel.text = Convert.ToString(graghValue_int);
                break;

            //tax分 役所の引く予算 FineGold
            case 4:
                // No Gold_Cal call here, but the GraghValue call at the end runs it before
                // FineGold is shown.
                graghValue = click_.GetComponent<Happiness>().FineGold / 100f;
                graghValue_int_u = click_.GetComponent<Happiness>().FineGold;
                uILabel.text = Convert.ToString(graghValue_int_u);
                break;

            //防衛力
            case 5:
                graghValue = click_.GetComponent<Control_System>().Final_defense / 100f;
                graghValue_int = click_.GetComponent<Control_System>().Final_defense;
                uILabel.text = Convert.ToString(graghValue_int);
                break;

            case 6:                
                // Upper guard: the highest level reachable is 6 + 4 = 10; a level of 10 is
                // refused. A level such as 3 would step to 7 and then be refused on the next
                // press.
                if (click_.GetComponent<Happiness>().defense_Money <= 6)
                {
                    click_.GetComponent<Happiness>().defense_Money = click_.GetComponent<Happiness>().defense_Money + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //インフラ整備
            case 7:
                // Same step-up rule as item 6, applied to infrastructure.
                if (click_.GetComponent<Happiness>().infrastructure <= 6)
                {
                    click_.GetComponent<Happiness>().infrastructure = click_.GetComponent<Happiness>().infrastructure + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //公衆衛生
            case 8:
                // Same step-up rule as item 6, applied to hygiene.
                if (click_.GetComponent<Happiness>().hygiene <= 6)
                {
                    click_.GetComponent<Happiness>().hygiene = click_.GetComponent<Happiness>().hygiene + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //防災消防
            case 9:
                // Same step-up rule as item 6, applied to fire_fighting.
                if (click_.GetComponent<Happiness>().fire_fighting <= 6)
                {
                    click_.GetComponent<Happiness>().fire_fighting = click_.GetComponent<Happiness>().fire_fighting + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //③治安秩序：国民が平穏に生活できるよう，注意深く配慮すること
            case 10:
                // Same step-up rule as item 6, applied to peace.
                if (click_.GetComponent<Happiness>().peace <= 6)
                {
                    click_.GetComponent<Happiness>().peace = click_.GetComponent<Happiness>().peace + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //医療保険福祉
            //④医療保険福祉：すべての国民の健康向上と生活保障のため，医療政策に抜かりがないこと
            case 11:
                // Same step-up rule as item 6, applied to medical.
                if (click_.GetComponent<Happiness>().medical <= 6)
                {
                    click_.GetComponent<Happiness>().medical = click_.GetComponent<Happiness>().medical + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //義務教育
            //⑤義務教育：次代の国家を担う国民の育成に力を入れられているか
            case 12:
                // Same step-up rule as item 6, applied to educational.
                if (click_.GetComponent<Happiness>().educational <= 6)
                {
                    click_.GetComponent<Happiness>().educational = click_.GetComponent<Happiness>().educational + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //娯楽
            //⑥娯楽：国民の楽しみを疎かにしない
            case 13:
                // Same step-up rule as item 6, applied to entertainment.
                if (click_.GetComponent<Happiness>().entertainment <= 6)
                {
                    click_.GetComponent<Happiness>().entertainment = click_.GetComponent<Happiness>().entertainment + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //豪華さ
            //⑦華麗さ・美しさ：国の豊かさや美しさを追求してやまない
            case 14:
                // Same step-up rule as item 6, applied to luxury.
                if (click_.GetComponent<Happiness>().luxury <= 6)
                {
                    click_.GetComponent<Happiness>().luxury = click_.GetComponent<Happiness>().luxury + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;

            //科学技術
            //⑧科学技術：人類の進歩に奉仕しよう
            case 15:
                // Same step-up rule as item 6, applied to advanced_technology_MoneyPer.
                if (click_.GetComponent<Happiness>().advanced_technology_MoneyPer <= 6)
                {
                    click_.GetComponent<Happiness>().advanced_technology_MoneyPer = click_.GetComponent<Happiness>().advanced_technology_MoneyPer + 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money();
                }
                break;
        }
        // Redraws at once so the new level's fill and localized label appear without waiting for
        // the next one-second refresh in Update.
        GraghValue();
    }

    //減方
    public void DecreaseValue()
    {
        // Lowers the selected item's level by 4 when it is above 4, so 10 becomes 6 and 6 becomes
        // 2; at 4 or below it calls NotReady_Act_Money_2 instead. Together with IncreaseValue this
        // keeps a level that starts at 2, 6 or 10 on those three steps. Items 1 to 5 only compute
        // display values that the final GraghValue call replaces.
        switch (Value_Item)
        {
            //きげん度: Value_item=1
            case 1:
                graghValue = click_.GetComponent<Happiness>().happiness / 100f;
                graghValue_int = click_.GetComponent<Happiness>().happiness;
                uILabel.text = Convert.ToString(graghValue_int);
                break;

            //実質手渡し総額 Final_budget: Value_item=2
            case 2:
                graghValue = click_.GetComponent<Happiness>().FinalGold / 100f;
                graghValue_int = click_.GetComponent<Happiness>().FinalGold;
                uILabel.text = Convert.ToString(graghValue_int);
                break;

            //とって★払う OutGold
            case 3:
                graghValue = click_.GetComponent<Happiness>().OutGold / 100f;
                graghValue_int = click_.GetComponent<Happiness>().OutGold;
                uILabel.text = Convert.ToString(graghValue_int);
                break;

            //tax分 役所の引く予算 FineGold
            case 4:
                // On this path Gold_Cal runs twice, once here and once more in the GraghValue call
                // at the end, before FineGold is shown.
                click_.GetComponent<Happiness>().Gold_Cal();
                graghValue = click_.GetComponent<Happiness>().FineGold / 100f;
                graghValue_int_u = click_.GetComponent<Happiness>().FineGold;
                uILabel.text = Convert.ToString(graghValue_int_u);
                break;

            //防衛力
            case 5:
                graghValue = click_.GetComponent<Control_System>().Final_defense / 100f;
                graghValue_int = click_.GetComponent<Control_System>().Final_defense;
                uILabel.text = Convert.ToString(graghValue_int);
                break;

            case 6:                
                // Lower guard: the lowest level reachable is 6 - 4 = 2; a level of 2 is refused. A
                // level such as 5 would step to 1 and then be refused.
                if (click_.GetComponent<Happiness>().defense_Money > 4)
                {
                    click_.GetComponent<Happiness>().defense_Money = click_.GetComponent<Happiness>().defense_Money - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //インフラ整備
            case 7:
                // Same step-down rule as item 6, applied to infrastructure.
                if (click_.GetComponent<Happiness>().infrastructure > 4)
                {
                    click_.GetComponent<Happiness>().infrastructure = click_.GetComponent<Happiness>().infrastructure - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //公衆衛生
            case 8:
                // Same step-down rule as item 6, applied to hygiene.
                if (click_.GetComponent<Happiness>().hygiene > 4)
                {
                click_.GetComponent<Happiness>().hygiene = click_.GetComponent<Happiness>().hygiene - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //防災消防
            case 9:
                // Same step-down rule as item 6, applied to fire_fighting.
                if (click_.GetComponent<Happiness>().fire_fighting > 4)
                {
                    click_.GetComponent<Happiness>().fire_fighting = click_.GetComponent<Happiness>().fire_fighting - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //③治安秩序：国民が平穏に生活できるよう，注意深く配慮すること
            case 10:
                // Same step-down rule as item 6, applied to peace.
                if (click_.GetComponent<Happiness>().peace > 4)
                {
                    click_.GetComponent<Happiness>().peace = click_.GetComponent<Happiness>().peace - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //医療保険福祉
            //④医療保険福祉：すべての国民の健康向上と生活保障のため，医療政策に抜かりがないこと
            case 11:
                // Same step-down rule as item 6, applied to medical.
                if (click_.GetComponent<Happiness>().medical > 4)
                {
                    click_.GetComponent<Happiness>().medical = click_.GetComponent<Happiness>().medical - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //義務教育
            //⑤義務教育：次代の国家を担う国民の育成に力を入れられているか
            case 12:
                // Same step-down rule as item 6, applied to educational.
                if (click_.GetComponent<Happiness>().educational > 4)
                {
                    click_.GetComponent<Happiness>().educational = click_.GetComponent<Happiness>().educational - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //娯楽
            //⑥娯楽：国民の楽しみを疎かにしない
            case 13:
                // Same step-down rule as item 6, applied to entertainment.
                if (click_.GetComponent<Happiness>().entertainment > 4)
                {
                    click_.GetComponent<Happiness>().entertainment = click_.GetComponent<Happiness>().entertainment - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //豪華さ
            //⑦華麗さ・美しさ：国の豊かさや美しさを追求してやまない
            case 14:
                // Same step-down rule as item 6, applied to luxury.
                if (click_.GetComponent<Happiness>().luxury > 4)
                {
                    click_.GetComponent<Happiness>().luxury = click_.GetComponent<Happiness>().luxury - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;

            //科学技術
            //⑧科学技術：人類の進歩に奉仕しよう
            case 15:
                // Same step-down rule as item 6, applied to advanced_technology_MoneyPer.
                if (click_.GetComponent<Happiness>().advanced_technology_MoneyPer > 4)
                {
                    click_.GetComponent<Happiness>().advanced_technology_MoneyPer = click_.GetComponent<Happiness>().advanced_technology_MoneyPer - 4;
                }
                else
                {
                    click_.GetComponent<Happiness>().NotReady_Act_Money_2();
                }
                break;
        }
        // Redraws at once, so the lowered level or an unchanged refused one shows right away.
        GraghValue();
    }
}
