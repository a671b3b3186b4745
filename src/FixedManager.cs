/*
 * Moves the buildings taken from UpgradeManager under MainGrid and shows only those whose world y
 * lies within 3 units of zero.
 */
using UnityEngine;

public class FixedManager : MonoBehaviour {

    public GameObject[] AbleDisableBuiding;
    public GameObject upgreadeButton;
    public GameObject MainGrid;
    private float GridPosition;
    private float Buildingposition;
    private int building;

    public void Start() {
        AbleDisableBuiding = upgreadeButton.GetComponent<UpgradeManager>().Buildings;
        AbleDisable_();

    }
    void Update() {
        AbleDisable();
    }
     public void AbleDisable() {

       // building is a private field that is never reset here, so the walk carries on from where
       // it stopped up to index 99. For example, a y of -3.2 gives 3.2, and that building is
       // hidden.
       while (building != 99)
       {
            AbleDisableBuiding[building].transform.SetParent(MainGrid.transform);
            Buildingposition = Mathf.Abs(AbleDisableBuiding[building].transform.position.y);

            if (Buildingposition >= 3.0f)
            {
                AbleDisableBuiding[building].SetActive(false);

            }
            else
            {
                AbleDisableBuiding[building].SetActive(true);
            }

            building++;
       }
        Debug.Log(Buildingposition);
  }

    public void AbleDisable_()
    {
        AbleDisableBuiding[building].transform.SetParent(MainGrid.transform);
    }
}
