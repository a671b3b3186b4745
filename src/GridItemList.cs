/*
 * Holds two inspector-assigned arrays of grid item objects, one plain and one for coins.
 */
using UnityEngine;

public class GridItemList : MonoBehaviour
{
    public GameObject[] gridItems;
    public GameObject[] gridItems_Coin;

}
