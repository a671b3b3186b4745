/*
 * Sells critical-multiplier upgrades. Each purchase is paid from click.Gold, raises
 * click.ctiticalOver by one and raises the price by 15%. The label shows the multiplier as
 * ctiticalOver plus one.
 */
using UnityEngine;

public class CriticalUpgrade : MonoBehaviour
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

    private void Start()
    {
        // baseCost records the starting price once. Purchases change only cost.
        baseCost = cost;

        itemInfoName.text = "" + itemName;
        itemcost.text = "" + cost;
        // The label uses a fixed Korean prefix and suffix around the multiplier instead of a
        // Localstring entry. When ctiticalOver is 0, the label shows 1.
        clickPowerText.text = "크리티컬" + (click.ctiticalOver + 1) + "배";
        lv.text = "lv: " + count;
    }

    public void CriticalPowerUp()
    {
        if (click.Gold >= (long)(cost))
        {
            click.Gold -= (long)(cost);
            count++;
            click.ctiticalOver ++;
            cost = (ulong)Mathf.Round(cost * 1.15F);
        }

        itemInfoName.text = "" + itemName;
        itemcost.text = "" + cost;
        clickPowerText.text = "크리티컬" + (click.ctiticalOver + 1) + "배";
        lv.text = "lv: " + count;
    }
}
