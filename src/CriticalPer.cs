/*
 * Sells critical-chance upgrades. Each purchase is paid from click.Gold, raises click.criticlPer
 * by one and raises the next price by 15%. The panel shows the chance as criticlPer divided by
 * ten, followed by a percent sign after the Localstring[9] prefix.
 */
using UnityEngine;

public class CriticalPer : MonoBehaviour
{
    public Click click;
    public UILabel itemInfoName;
    public UILabel itemcost;
    public UILabel clickPowerText;
    public UILabel lv;

    public ulong cost;
    public ulong count;

    public string itemName;
    public ulong baseCost;
    public ulong ctiticalpower = 1;
    public float _criticalPer;
    public string per;

    private void Start()
    {
        // criticlPer counts tenths of a percent, so 25 displays as 2.5%.
        _criticalPer = click.criticlPer / 10f;
        per = _criticalPer.ToString();

        itemInfoName.text = "" + itemName;
        itemcost.text = "" + cost;
        clickPowerText.text = click.GetComponent<Button_Lo>().Localstring[9] + per + "%";
        lv.text = "lv: " + count;
    }

    public void CriticalPowerUp()
    {
        // The purchase happens only when Gold covers the cost. Otherwise the labels below are
        // still refreshed with unchanged values.
        if (click.Gold >= (long)(cost))
        {
            click.Gold -= (long)(cost);
            count++;
            click.criticlPer++;
            // The price grows by 15% and is rounded in float: 100 becomes 115, then 132 (from
            // 132.25). Very large prices lose precision in the float product.
            cost = (ulong)Mathf.Round(cost * 1.15F);
        }
        _criticalPer = click.criticlPer / 10f;
        per = _criticalPer.ToString();

        itemInfoName.text = "" + itemName;
        itemcost.text = "" + cost;
        clickPowerText.text = click.GetComponent<Button_Lo>().Localstring[9] + per + "%";
        lv.text = "lv: " + count;
        Debug.Log(_criticalPer);
    }
}
