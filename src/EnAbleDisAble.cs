/*
 * Shows the enAbleDisAble object on click when the linked ItemManager's count is above zero, and
 * hides it otherwise.
 */
using UnityEngine;

public class EnAbleDisAble : MonoBehaviour {

    public GameObject enAbleDisAble;
    public ItemManager itemManager;

    public void OnClickItem()
    {
        if (itemManager.count>0)
        {
            enAbleDisAble.SetActive(true);
        }
        else 
        {
            enAbleDisAble.SetActive(false);
        }


    }
}
