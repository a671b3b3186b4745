/*
 * Centers the UICenterOnChild grid on the gridItems transform whenever ClickedItem is called.
 */
using UnityEngine;

public class ScrollView : MonoBehaviour {
	public UICenterOnChild background;
	public UICenterOnChild myGrid;
	public GameObject gridItems;

	public void ClickedItem()
	{
		myGrid.CenterOn(gridItems.transform);
	}
}
