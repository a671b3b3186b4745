/*
 * Hides the child named "Co" under each CoList entry, then shows it again only where an
 * UpgradeManager condition holds.
 */
using UnityEngine;
public class CoList1 : MonoBehaviour {
    
    public GameObject[] CoList;
    public UpgradeManager upManager;


    void Start () {
        Cos = 0;
        DisAbleCo();

    }

    int Cos;
    GameObject Lands;

    public void DisAbleCo()
    {
        Cos = 0;
        while (Cos != CoList.Length)
        {
            CoList[Cos].transform.Find("Co").gameObject.SetActive(false);
            if (Cos == 0)
            {
                if (upManager.count>=14)
                {
                    CoList[Cos].transform.Find("Co").gameObject.SetActive(true);
                }
            }
            else if (CoList[Cos].activeSelf)
            {
                // Mathf.Round rounds halves to even: a slider value of 0.45 gives 4.5, rounds to 4
                // and keeps Co hidden, while 0.46 gives 5 and shows it.
                if (Mathf.Round(upManager.SliderValue()*10) >= 5)
                {
                    CoList[Cos].transform.Find("Co").gameObject.SetActive(true);
                }
            }
            Cos += 1;
        }
    }
  
}
