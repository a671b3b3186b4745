using UnityEngine;

/// <summary>
/// Fills the info window for one building, shows only that building's sprite in the shared list,
/// and greys it out while the lock cover is still showing.
/// </summary>
public class MyinfoWindow : MonoBehaviour
{
    //씬 로드하면서 텍스트 변경할 변수    
    public string _EffLable = null;
    public string _CostLable = null;
    public string _Name = null;
    public string _Info = null;
    public string _cost = null;
    public string _Value = null;
    public UILabel EffLable;
    public UILabel CostLable;
    public UILabel Name;
    public UILabel Info;
    public UILabel Cost;
    public UILabel Value;

    //버튼 자신 건축물 변경
    public LandBuildingList MyBuildingList;
    /// <summary>
    /// Loop cursor reused by both activation methods. It is reset to 0 before each pass, so its
    /// value between calls means nothing.
    /// </summary>
    int MyBuildings = 0;
    /// <summary>
    /// Index into MyBuildingList.landBuildingList. It must be in range when either activation
    /// method runs, or the indexer throws.
    /// </summary>
    public int TargetBuilding;

    //잠금용
    public GameObject UnknowBuliding;

    //마이인포 창 구성
    public void UpdateValue()
    {
        // The labels take whatever strings were staged in the fields above. A null field shows as
        // empty text.
        EffLable.text = _EffLable;
        CostLable.text = _CostLable;
        Name.text = _Name;
        Info.text = _Info;
        Cost.text = _cost;
        Value.text = _Value;
        // Runs after the labels are set, so the text and the sprite always change together.
        MybuidinfActive();
    }

    //전환 중 마이인포 재정렬
    public void UpdateValue_Rwd()
    {
        // Same label refresh as UpdateValue, but it leaves the building sprites alone. Call
        // MybuidinfActive_Rwd on its own when the sprites also need to change.
        EffLable.text = _EffLable;
        CostLable.text = _CostLable;
        Name.text = _Name;
        Info.text = _Info;
        Cost.text = _cost;
        Value.text = _Value;
    }

    /// <summary>
    /// Like MybuidinfActive, but the sprite always gets full colour and alpha 1, whatever the lock
    /// cover shows.
    /// </summary>
    public void MybuidinfActive_Rwd()
    {
        // 결과 : 버튼으로 마이인포에서 건축물을 변경하는 코드 모두 끈다음
        // 내 건축물만 켬
        
        //모두 끈다음
        MyBuildings = 0;
        // Uses != instead of <. With an empty list the loop is skipped and the TargetBuilding
        // access below throws.
        while (MyBuildings != MyBuildingList.landBuildingList.Length)
        {
            MyBuildingList.landBuildingList[MyBuildings].SetActive(false);
            MyBuildings += 1;
        }
        //내 건축물만 켬
        MyBuildingList.landBuildingList[TargetBuilding].SetActive(true);
        // Color is reset before alpha. Setting color with new Color(1,1,1) also sets alpha to 1,
        // so the alpha line only makes that explicit.
        MyBuildingList.landBuildingList[TargetBuilding].GetComponent<UISprite>().color = new Color(1, 1, 1);
        MyBuildingList.landBuildingList[TargetBuilding].GetComponent<UISprite>().alpha = 1;
    }

    /// <summary>
    /// Hides every building sprite, then shows TargetBuilding, dimmed to a black silhouette while
    /// UnknowBuliding is active.
    /// </summary>
    public void MybuidinfActive()
    {
        // 결과 : 버튼으로 마이인포에서 건축물을 변경하는 코드 모두 끈다음
        // 내 건축물만 켬
        
        //모두 끈다음
        MyBuildings = 0;
        while (MyBuildings != MyBuildingList.landBuildingList.Length)
        {
            MyBuildingList.landBuildingList[MyBuildings].SetActive(false);
            MyBuildings += 1;
        }
        //내 건축물만 켬
        MyBuildingList.landBuildingList[TargetBuilding].SetActive(true);
        //만약 언노운을 끄지 못한상황이면
        if(UnknowBuliding.activeSelf)
        {   
            // Color (0,0,0) plus alpha 0.3 gives a faint black silhouette of a building that is
            // still locked.
            MyBuildingList.landBuildingList[TargetBuilding].GetComponent<UISprite>().color = new Color(0, 0, 0);
            MyBuildingList.landBuildingList[TargetBuilding].GetComponent<UISprite>().alpha = 0.3f;

        }
        else
        {
            // Both branches assign color and alpha, so a reused sprite never keeps the dimming
            // from an earlier target.
            MyBuildingList.landBuildingList[TargetBuilding].GetComponent<UISprite>().color = new Color(1, 1, 1);
            MyBuildingList.landBuildingList[TargetBuilding].GetComponent<UISprite>().alpha = 1;
        }
    }
}
