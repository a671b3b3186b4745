using UnityEngine;
using UnityEngine.UI;


public class UnitButton : MonoBehaviour
{

    public GameObject[] PopUps;           // 배열 잡아서 전체 팝업 끄게 하기
    public GameObject unitinfoWindow;


    /// <summary>
    /// Only popups tagged "PopUp" are closed; untagged entries stay open. A null entry in the array
    /// throws before the unit window opens.
    /// </summary>
    public void OnClickItem()
    {
        foreach (GameObject item in PopUps)
        {
            if (item.tag == "PopUp")
            {
                item.SetActive(false);
            }
        }
        // 내 장비창 켜지게 
        unitinfoWindow.SetActive(true);
    }
}
