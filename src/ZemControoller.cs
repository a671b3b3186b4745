using UnityEngine;

/// <summary>
/// The gem ("zem") wallet, on the Click object. Callers change zem directly and then call
/// Update_Zam to redraw the count.
/// </summary>
public class ZemControoller : MonoBehaviour {

	public ulong zem;
	// Rewarded ads watched; ItemBuy.AdView counts them and the sponsor achievement reads them.
	public long _AdView;
	public UILabel ZemDisplay;

	public void Update_Zam(){
		// As Click.UpdateMoney does for gold: the thousands format prints an empty string for 0.
		if (zem != 0) {
			ZemDisplay.text = "" + string.Format ("{0:###,###,###}", zem);
		} else {
			ZemDisplay.text = "" + zem;
		}
	}

	/// <summary>
	/// Plays the gem-get effect after a reward; GEtZemEff_Call also redraws the count, which
	/// AccManager.RewardZam relies on.
	/// </summary>
	public void CallSeccess_Call(){
		GetComponent<Click> ().GEtZemEff_Call ();
	}
}
