/*
 * Runs one building slot in an upgrade list. It reads the slot's name, level, cost and income from
 * the ItemValueXml table, shows them on UI labels and spends gold to raise the slot's level. The
 * slot's level is count and its column in the table is gridNo. ItemNo reloads the fields for the
 * current count, then Lable and UpDateWindow push them to the labels and the Myinfo window.
 * PerChagedUpgrade_1 checks and spends gold, moves the shared GoldPerSec tick from the old income
 * to the new one, saves, and calls ItemNo again so the next level's numbers are shown.
 */
using UnityEngine;

public class ItemManager : MonoBehaviour
{
    /// <summary>
    /// Filled by a tag search each time an upgrade is tried, so it only refers to whatever pop-up
    /// was active at that moment.
    /// </summary>
    private GameObject popUpWindows;
    public GameObject CantDoit;
    public GameObject UpSound;
    /// <summary>
    /// Hub object for this slot: the code fetches GridItemList, ItemManager_Main, Button_Lo, Click
    /// and SaveSystemIT from it with GetComponent, so each of those components must be on this one
    /// object.
    /// </summary>
    public GameObject click; // 전체매니져
    public UILabel floor_Name;
    public UILabel floor_Level;
    public UILabel floor_cost;
    public UILabel floor_poWer;
    public UILabel button;
    /// <summary>
    /// Switched on when the slot can't be acted on, either because the grid item is inactive or
    /// because count has reached 19.
    /// </summary>
    public GameObject DisAble_;
    public GameObject ChildTs;
    /// <summary>
    /// Receives the grid item, its position and parent before each upgrade and then plays either
    /// the normal effect or the max-level one.
    /// </summary>
    public buildEffect buildEffect; // 이펙트 스크립트
    public ItemValueXml itemValueXml;
    public GameObject notReady;
    public GameObject unknown;
    /// <summary>
    /// Cost of the next upgrade, taken from the table row at index count, so after every upgrade it
    /// already holds the price of the following level.
    /// </summary>
    public ulong cost; // 가격
    /// <summary>
    /// Income of the table row at count - 1, which is what this slot currently adds to
    /// goldPerSec.tick; an upgrade subtracts it before adding the new Value.
    /// </summary>
    private ulong beforValue; // 이전 레벨 밸류
    /// <summary>
    /// Current level of the slot: 0 means nothing is built, 19 is the top level, and values in
    /// between index rows of BuildingValue.
    /// </summary>
    public int count; // 카운트
    public string itemName; // 이름
    public ulong baseCost; // 가격
    /// <summary>
    /// Selects both the numbered columns read from ItemValueXml and the entry in
    /// GridItemList.gridItems; the switches handle 0 to 57.
    /// </summary>
    public int gridNo; // 오브젝트 번호
    /// <summary>
    /// Set from GridItemList in Start and again on every ItemNo, so its active state is read fresh
    /// each refresh.
    /// </summary>
    public GameObject gridItems; // 내 오브젝트
    public UICenterOnChild myGrid; // 센터위치
    
    /// <summary>
    /// Holds the summed income in tick; this class only adds and subtracts its own share and then
    /// calls GetGoldPerSec to recompute.
    /// </summary>
    public GoldPerSec goldPerSec; // 초당 골드
    public int itemNo; // 번호
    private string Name;
    private string Info;
    private int BuildingLv;
    public Myinfo Myinfo; // 설명창
    /// <summary>
    /// Income of the table row at count, which is the value this slot adds to the tick once the
    /// next upgrade is bought.
    /// </summary>
    private ulong Value; // 밸류
    /// <summary>
    /// Cleared once an upgrade is tried at count 19 and never set back in this class, so from then
    /// on the max-level effect and notice are used.
    /// </summary>
    private bool upgadeBool = true;
    /// <summary>
    /// Makes the hand-off to ItemManager_Main in ItemNo happen only on the first refresh that finds
    /// count above 0.
    /// </summary>
    public bool autoAble = true;

    // Use this for initialization
    void Start()
    {
        // Picks this slot's grid object by gridNo. The gridItems array must have an entry at that
        // index or this throws before ItemNo is scheduled.
        gridItems = click.GetComponent<GridItemList>().gridItems[gridNo];
        // Invoke finds ItemNo by its string name, so renaming that method also means changing this
        // string. The first refresh runs half a second after Start rather than inside it.
        this.Invoke("ItemNo", 0.5f);
    }

    //  바닥 ItemBox
    public void ItemNo()
    {
        // Skipped at count 0 because there is no previous level and count - 1 would index row -1.
        // Example: at count 3, beforValue comes from row 2.
        if (count != 0)
        {
            // Each gridNo reads its own numbered column, the same one that its cost and income
            // come from below.
            switch (gridNo)
            {
                case 0:
                    beforValue = itemValueXml.BuildingValue[count - 1].Value0;
                    break;
                case 1:
                    beforValue = itemValueXml.BuildingValue[count - 1].Value1;
                    break;
				case 2:
					beforValue = itemValueXml.BuildingValue[count - 1].Value2;
					break;
				case 3:
					beforValue = itemValueXml.BuildingValue[count - 1].Value3;
					break;
				case 4:
					beforValue = itemValueXml.BuildingValue[count - 1].Value4;
					break;
				case 5:
					beforValue = itemValueXml.BuildingValue[count - 1].Value5;
					break;
				case 6:
					beforValue = itemValueXml.BuildingValue[count - 1].Value6;
					break;
				case 7:
					beforValue = itemValueXml.BuildingValue[count - 1].Value7;
					break;
				case 8:
					beforValue = itemValueXml.BuildingValue[count - 1].Value8;
					break;
				case 9:
					beforValue = itemValueXml.BuildingValue[count - 1].Value9;
					break;
				case 10:
					beforValue = itemValueXml.BuildingValue[count - 1].Value10;
					break;
				case 11:
					beforValue = itemValueXml.BuildingValue[count - 1].Value11;
					break;
				case 12:
					beforValue = itemValueXml.BuildingValue[count - 1].Value12;
					break;
				case 13:
					beforValue = itemValueXml.BuildingValue[count - 1].Value13;
					break;
				case 14:
					beforValue = itemValueXml.BuildingValue[count - 1].Value14;
					break;
				case 15:
					beforValue = itemValueXml.BuildingValue[count - 1].Value15;
					break;
				case 16:
					beforValue = itemValueXml.BuildingValue[count - 1].Value16;
					break;
				case 17:
					beforValue = itemValueXml.BuildingValue[count - 1].Value17;
					break;
				case 18:
					beforValue = itemValueXml.BuildingValue[count - 1].Value18;
					break;
				case 19:
					beforValue = itemValueXml.BuildingValue[count - 1].Value19;
					break;
				case 20:
					beforValue = itemValueXml.BuildingValue[count - 1].Value20;
					break;
				case 21:
					beforValue = itemValueXml.BuildingValue[count - 1].Value21;
					break;
				case 22:
					beforValue = itemValueXml.BuildingValue[count - 1].Value22;
					break;
				case 23:
					beforValue = itemValueXml.BuildingValue[count - 1].Value23;
					break;
				case 24:
					beforValue = itemValueXml.BuildingValue[count - 1].Value24;
					break;
				case 25:
					beforValue = itemValueXml.BuildingValue[count - 1].Value25;
					break;
				case 26:
					beforValue = itemValueXml.BuildingValue[count - 1].Value26;
					break;
				case 27:
					beforValue = itemValueXml.BuildingValue[count - 1].Value27;
					break;
				case 28:
					beforValue = itemValueXml.BuildingValue[count - 1].Value28;
					break;
				case 29:
					beforValue = itemValueXml.BuildingValue[count - 1].Value29;
					break;
				case 30:
					beforValue = itemValueXml.BuildingValue[count - 1].Value30;
					break;
				case 31:
					beforValue = itemValueXml.BuildingValue[count - 1].Value31;
					break;
				case 32:
					beforValue = itemValueXml.BuildingValue[count - 1].Value32;
					break;
				case 33:
					beforValue = itemValueXml.BuildingValue[count - 1].Value33;
					break;
				case 34:
					beforValue = itemValueXml.BuildingValue[count - 1].Value34;
					break;
				case 35:
					beforValue = itemValueXml.BuildingValue[count - 1].Value35;
					break;
				case 36:
					beforValue = itemValueXml.BuildingValue[count - 1].Value36;
					break;
				case 37:
					beforValue = itemValueXml.BuildingValue[count - 1].Value37;
					break;
				case 38:
					beforValue = itemValueXml.BuildingValue[count - 1].Value38;
					break;
				case 39:
					beforValue = itemValueXml.BuildingValue[count - 1].Value39;
					break;
				case 40:
					beforValue = itemValueXml.BuildingValue[count - 1].Value40;
					break;
				case 41:
					beforValue = itemValueXml.BuildingValue[count - 1].Value41;
					break;
				case 42:
					beforValue = itemValueXml.BuildingValue[count - 1].Value42;
					break;
				case 43:
					beforValue = itemValueXml.BuildingValue[count - 1].Value43;
					break;
				case 44:
					beforValue = itemValueXml.BuildingValue[count - 1].Value44;
					break;
				case 45:
					beforValue = itemValueXml.BuildingValue[count - 1].Value45;
					break;
				case 46:
					beforValue = itemValueXml.BuildingValue[count - 1].Value46;
					break;
				case 47:
					beforValue = itemValueXml.BuildingValue[count - 1].Value47;
					break;
				case 48:
					beforValue = itemValueXml.BuildingValue[count - 1].Value48;
					break;
				case 49:
					beforValue = itemValueXml.BuildingValue[count - 1].Value49;
					break;
				case 50:
					beforValue = itemValueXml.BuildingValue[count - 1].Value50;
					break;
				case 51:
					beforValue = itemValueXml.BuildingValue[count - 1].Value51;
					break;
				case 52:
					beforValue = itemValueXml.BuildingValue[count - 1].Value52;
					break;
				case 53:
					beforValue = itemValueXml.BuildingValue[count - 1].Value53;
					break;
				case 54:
					beforValue = itemValueXml.BuildingValue[count - 1].Value54;
					break;
				case 55:
					beforValue = itemValueXml.BuildingValue[count - 1].Value55;
					break;
				case 56:
					beforValue = itemValueXml.BuildingValue[count - 1].Value56;
					break;
				case 57:
					beforValue = itemValueXml.BuildingValue[count - 1].Value57;
					break;
			}
        }
        // The shared ItemManager_Main gets count and gridNo written before AutoItemNo is called.
        // autoAble is then cleared, so this happens at most once for this instance.
        if (count != 0 && autoAble)
        {
            click.GetComponent<ItemManager_Main>().count = count;
            click.GetComponent<ItemManager_Main>().gridNo = gridNo;
            click.GetComponent<ItemManager_Main>().AutoItemNo();
            autoAble = false;
        }

        // Row 0 gives the name and row 1 the description for every slot, while level, cost and
        // income come from row count. Example: gridNo 2 at count 4 reads Name2 from row 0, Name2
        // from row 1 as Info, and BuildingLv2, Cost2 and Value2 from row 4. The table therefore
        // needs at least 20 rows for count to reach 19. A gridNo outside 0 to 57 leaves all five
        // fields as they were.
        switch (gridNo)
        {
            case 0:
                Info = itemValueXml.BuildingValue[1].Name0;
                Name = itemValueXml.BuildingValue[0].Name0;
                BuildingLv = itemValueXml.BuildingValue[count].BuildingLv0;
                cost = itemValueXml.BuildingValue[count].Cost0;
                Value = itemValueXml.BuildingValue[count].Value0;
                break;
            case 1:
                Info = itemValueXml.BuildingValue[1].Name1;
                Name = itemValueXml.BuildingValue[0].Name1;
                BuildingLv = itemValueXml.BuildingValue[count].BuildingLv1;
                cost = itemValueXml.BuildingValue[count].Cost1;
                Value = itemValueXml.BuildingValue[count].Value1;
                break;
			case 2:
				Info = itemValueXml.BuildingValue[1].Name2;
				Name = itemValueXml.BuildingValue[0].Name2;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv2;
				cost = itemValueXml.BuildingValue[count].Cost2;
				Value = itemValueXml.BuildingValue[count].Value2;
				break;
			case 3:
				Info = itemValueXml.BuildingValue[1].Name3;
				Name = itemValueXml.BuildingValue[0].Name3;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv3;
				cost = itemValueXml.BuildingValue[count].Cost3;
				Value = itemValueXml.BuildingValue[count].Value3;
				break;
			case 4:
				Info = itemValueXml.BuildingValue[1].Name4;
				Name = itemValueXml.BuildingValue[0].Name4;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv4;
				cost = itemValueXml.BuildingValue[count].Cost4;
				Value = itemValueXml.BuildingValue[count].Value4;
				break;
			case 5:
				Info = itemValueXml.BuildingValue[1].Name5;
				Name = itemValueXml.BuildingValue[0].Name5;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv5;
				cost = itemValueXml.BuildingValue[count].Cost5;
				Value = itemValueXml.BuildingValue[count].Value5;
				break;
			case 6:
				Info = itemValueXml.BuildingValue[1].Name6;
				Name = itemValueXml.BuildingValue[0].Name6;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv6;
				cost = itemValueXml.BuildingValue[count].Cost6;
				Value = itemValueXml.BuildingValue[count].Value6;
				break;
			case 7:
				Info = itemValueXml.BuildingValue[1].Name7;
				Name = itemValueXml.BuildingValue[0].Name7;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv7;
				cost = itemValueXml.BuildingValue[count].Cost7;
				Value = itemValueXml.BuildingValue[count].Value7;
				break;
			case 8:
				Info = itemValueXml.BuildingValue[1].Name8;
				Name = itemValueXml.BuildingValue[0].Name8;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv8;
				cost = itemValueXml.BuildingValue[count].Cost8;
				Value = itemValueXml.BuildingValue[count].Value8;
				break;
			case 9:
				Info = itemValueXml.BuildingValue[1].Name9;
				Name = itemValueXml.BuildingValue[0].Name9;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv9;
				cost = itemValueXml.BuildingValue[count].Cost9;
				Value = itemValueXml.BuildingValue[count].Value9;
				break;
			case 10:
				Info = itemValueXml.BuildingValue[1].Name10;
				Name = itemValueXml.BuildingValue[0].Name10;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv10;
				cost = itemValueXml.BuildingValue[count].Cost10;
				Value = itemValueXml.BuildingValue[count].Value10;
				break;
			case 11:
				Info = itemValueXml.BuildingValue[1].Name11;
				Name = itemValueXml.BuildingValue[0].Name11;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv11;
				cost = itemValueXml.BuildingValue[count].Cost11;
				Value = itemValueXml.BuildingValue[count].Value11;
				break;
			case 12:
				Info = itemValueXml.BuildingValue[1].Name12;
				Name = itemValueXml.BuildingValue[0].Name12;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv12;
				cost = itemValueXml.BuildingValue[count].Cost12;
				Value = itemValueXml.BuildingValue[count].Value12;
				break;
			case 13:
				Info = itemValueXml.BuildingValue[1].Name13;
				Name = itemValueXml.BuildingValue[0].Name13;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv13;
				cost = itemValueXml.BuildingValue[count].Cost13;
				Value = itemValueXml.BuildingValue[count].Value13;
				break;
			case 14:
				Info = itemValueXml.BuildingValue[1].Name14;
				Name = itemValueXml.BuildingValue[0].Name14;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv14;
				cost = itemValueXml.BuildingValue[count].Cost14;
				Value = itemValueXml.BuildingValue[count].Value14;
				break;
			case 15:
				Info = itemValueXml.BuildingValue[1].Name15;
				Name = itemValueXml.BuildingValue[0].Name15;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv15;
				cost = itemValueXml.BuildingValue[count].Cost15;
				Value = itemValueXml.BuildingValue[count].Value15;
				break;
			case 16:
				Info = itemValueXml.BuildingValue[1].Name16;
				Name = itemValueXml.BuildingValue[0].Name16;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv16;
				cost = itemValueXml.BuildingValue[count].Cost16;
				Value = itemValueXml.BuildingValue[count].Value16;
				break;
			case 17:
				Info = itemValueXml.BuildingValue[1].Name17;
				Name = itemValueXml.BuildingValue[0].Name17;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv17;
				cost = itemValueXml.BuildingValue[count].Cost17;
				Value = itemValueXml.BuildingValue[count].Value17;
				break;
			case 18:
				Info = itemValueXml.BuildingValue[1].Name18;
				Name = itemValueXml.BuildingValue[0].Name18;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv18;
				cost = itemValueXml.BuildingValue[count].Cost18;
				Value = itemValueXml.BuildingValue[count].Value18;
				break;
			case 19:
				Info = itemValueXml.BuildingValue[1].Name19;
				Name = itemValueXml.BuildingValue[0].Name19;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv19;
				cost = itemValueXml.BuildingValue[count].Cost19;
				Value = itemValueXml.BuildingValue[count].Value19;
				break;
			case 20:
				Info = itemValueXml.BuildingValue[1].Name20;
				Name = itemValueXml.BuildingValue[0].Name20;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv20;
				cost = itemValueXml.BuildingValue[count].Cost20;
				Value = itemValueXml.BuildingValue[count].Value20;
				break;
			case 21:
				Info = itemValueXml.BuildingValue[1].Name21;
				Name = itemValueXml.BuildingValue[0].Name21;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv21;
				cost = itemValueXml.BuildingValue[count].Cost21;
				Value = itemValueXml.BuildingValue[count].Value21;
				break;
			case 22:
				Info = itemValueXml.BuildingValue[1].Name22;
				Name = itemValueXml.BuildingValue[0].Name22;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv22;
				cost = itemValueXml.BuildingValue[count].Cost22;
				Value = itemValueXml.BuildingValue[count].Value22;
				break;
			case 23:
				Info = itemValueXml.BuildingValue[1].Name23;
				Name = itemValueXml.BuildingValue[0].Name23;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv23;
				cost = itemValueXml.BuildingValue[count].Cost23;
				Value = itemValueXml.BuildingValue[count].Value23;
				break;
			case 24:
				Info = itemValueXml.BuildingValue[1].Name24;
				Name = itemValueXml.BuildingValue[0].Name24;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv24;
				cost = itemValueXml.BuildingValue[count].Cost24;
				Value = itemValueXml.BuildingValue[count].Value24;
				break;
			case 25:
				Info = itemValueXml.BuildingValue[1].Name25;
				Name = itemValueXml.BuildingValue[0].Name25;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv25;
				cost = itemValueXml.BuildingValue[count].Cost25;
				Value = itemValueXml.BuildingValue[count].Value25;
				break;
			case 26:
				Info = itemValueXml.BuildingValue[1].Name26;
				Name = itemValueXml.BuildingValue[0].Name26;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv26;
				cost = itemValueXml.BuildingValue[count].Cost26;
				Value = itemValueXml.BuildingValue[count].Value26;
				break;
			case 27:
				Info = itemValueXml.BuildingValue[1].Name27;
				Name = itemValueXml.BuildingValue[0].Name27;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv27;
				cost = itemValueXml.BuildingValue[count].Cost27;
				Value = itemValueXml.BuildingValue[count].Value27;
				break;
			case 28:
				Info = itemValueXml.BuildingValue[1].Name28;
				Name = itemValueXml.BuildingValue[0].Name28;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv28;
				cost = itemValueXml.BuildingValue[count].Cost28;
				Value = itemValueXml.BuildingValue[count].Value28;
				break;
			case 29:
				Info = itemValueXml.BuildingValue[1].Name29;
				Name = itemValueXml.BuildingValue[0].Name29;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv29;
				cost = itemValueXml.BuildingValue[count].Cost29;
				Value = itemValueXml.BuildingValue[count].Value29;
				break;
			case 30:
				Info = itemValueXml.BuildingValue[1].Name30;
				Name = itemValueXml.BuildingValue[0].Name30;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv30;
				cost = itemValueXml.BuildingValue[count].Cost30;
				Value = itemValueXml.BuildingValue[count].Value30;
				break;
			case 31:
				Info = itemValueXml.BuildingValue[1].Name31;
				Name = itemValueXml.BuildingValue[0].Name31;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv31;
				cost = itemValueXml.BuildingValue[count].Cost31;
				Value = itemValueXml.BuildingValue[count].Value31;
				break;
			case 32:
				Info = itemValueXml.BuildingValue[1].Name32;
				Name = itemValueXml.BuildingValue[0].Name32;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv32;
				cost = itemValueXml.BuildingValue[count].Cost32;
				Value = itemValueXml.BuildingValue[count].Value32;
				break;
			case 33:
				Info = itemValueXml.BuildingValue[1].Name33;
				Name = itemValueXml.BuildingValue[0].Name33;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv33;
				cost = itemValueXml.BuildingValue[count].Cost33;
				Value = itemValueXml.BuildingValue[count].Value33;
				break;
			case 34:
				Info = itemValueXml.BuildingValue[1].Name34;
				Name = itemValueXml.BuildingValue[0].Name34;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv34;
				cost = itemValueXml.BuildingValue[count].Cost34;
				Value = itemValueXml.BuildingValue[count].Value34;
				break;
			case 35:
				Info = itemValueXml.BuildingValue[1].Name35;
				Name = itemValueXml.BuildingValue[0].Name35;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv35;
				cost = itemValueXml.BuildingValue[count].Cost35;
				Value = itemValueXml.BuildingValue[count].Value35;
				break;
			case 36:
				Info = itemValueXml.BuildingValue[1].Name36;
				Name = itemValueXml.BuildingValue[0].Name36;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv36;
				cost = itemValueXml.BuildingValue[count].Cost36;
				Value = itemValueXml.BuildingValue[count].Value36;
				break;
			case 37:
				Info = itemValueXml.BuildingValue[1].Name37;
				Name = itemValueXml.BuildingValue[0].Name37;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv37;
				cost = itemValueXml.BuildingValue[count].Cost37;
				Value = itemValueXml.BuildingValue[count].Value37;
				break;
			case 38:
				Info = itemValueXml.BuildingValue[1].Name38;
				Name = itemValueXml.BuildingValue[0].Name38;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv38;
				cost = itemValueXml.BuildingValue[count].Cost38;
				Value = itemValueXml.BuildingValue[count].Value38;
				break;
			case 39:
				Info = itemValueXml.BuildingValue[1].Name39;
				Name = itemValueXml.BuildingValue[0].Name39;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv39;
				cost = itemValueXml.BuildingValue[count].Cost39;
				Value = itemValueXml.BuildingValue[count].Value39;
				break;
			case 40:
				Info = itemValueXml.BuildingValue[1].Name40;
				Name = itemValueXml.BuildingValue[0].Name40;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv40;
				cost = itemValueXml.BuildingValue[count].Cost40;
				Value = itemValueXml.BuildingValue[count].Value40;
				break;
			case 41:
				Info = itemValueXml.BuildingValue[1].Name41;
				Name = itemValueXml.BuildingValue[0].Name41;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv41;
				cost = itemValueXml.BuildingValue[count].Cost41;
				Value = itemValueXml.BuildingValue[count].Value41;
				break;
			case 42:
				Info = itemValueXml.BuildingValue[1].Name42;
				Name = itemValueXml.BuildingValue[0].Name42;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv42;
				cost = itemValueXml.BuildingValue[count].Cost42;
				Value = itemValueXml.BuildingValue[count].Value42;
				break;
			case 43:
				Info = itemValueXml.BuildingValue[1].Name43;
				Name = itemValueXml.BuildingValue[0].Name43;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv43;
				cost = itemValueXml.BuildingValue[count].Cost43;
				Value = itemValueXml.BuildingValue[count].Value43;
				break;
			case 44:
				Info = itemValueXml.BuildingValue[1].Name44;
				Name = itemValueXml.BuildingValue[0].Name44;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv44;
				cost = itemValueXml.BuildingValue[count].Cost44;
				Value = itemValueXml.BuildingValue[count].Value44;
				break;
			case 45:
				Info = itemValueXml.BuildingValue[1].Name45;
				Name = itemValueXml.BuildingValue[0].Name45;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv45;
				cost = itemValueXml.BuildingValue[count].Cost45;
				Value = itemValueXml.BuildingValue[count].Value45;
				break;
			case 46:
				Info = itemValueXml.BuildingValue[1].Name46;
				Name = itemValueXml.BuildingValue[0].Name46;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv46;
				cost = itemValueXml.BuildingValue[count].Cost46;
				Value = itemValueXml.BuildingValue[count].Value46;
				break;
			case 47:
				Info = itemValueXml.BuildingValue[1].Name47;
				Name = itemValueXml.BuildingValue[0].Name47;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv47;
				cost = itemValueXml.BuildingValue[count].Cost47;
				Value = itemValueXml.BuildingValue[count].Value47;
				break;
			case 48:
				Info = itemValueXml.BuildingValue[1].Name48;
				Name = itemValueXml.BuildingValue[0].Name48;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv48;
				cost = itemValueXml.BuildingValue[count].Cost48;
				Value = itemValueXml.BuildingValue[count].Value48;
				break;
			case 49:
				Info = itemValueXml.BuildingValue[1].Name49;
				Name = itemValueXml.BuildingValue[0].Name49;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv49;
				cost = itemValueXml.BuildingValue[count].Cost49;
				Value = itemValueXml.BuildingValue[count].Value49;
				break;
			case 50:
				Info = itemValueXml.BuildingValue[1].Name50;
				Name = itemValueXml.BuildingValue[0].Name50;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv50;
				cost = itemValueXml.BuildingValue[count].Cost50;
				Value = itemValueXml.BuildingValue[count].Value50;
				break;
			case 51:
				Info = itemValueXml.BuildingValue[1].Name51;
				Name = itemValueXml.BuildingValue[0].Name51;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv51;
				cost = itemValueXml.BuildingValue[count].Cost51;
				Value = itemValueXml.BuildingValue[count].Value51;
				break;
			case 52:
				Info = itemValueXml.BuildingValue[1].Name52;
				Name = itemValueXml.BuildingValue[0].Name52;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv52;
				cost = itemValueXml.BuildingValue[count].Cost52;
				Value = itemValueXml.BuildingValue[count].Value52;
				break;
			case 53:
				Info = itemValueXml.BuildingValue[1].Name53;
				Name = itemValueXml.BuildingValue[0].Name53;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv53;
				cost = itemValueXml.BuildingValue[count].Cost53;
				Value = itemValueXml.BuildingValue[count].Value53;
				break;
			case 54:
				Info = itemValueXml.BuildingValue[1].Name54;
				Name = itemValueXml.BuildingValue[0].Name54;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv54;
				cost = itemValueXml.BuildingValue[count].Cost54;
				Value = itemValueXml.BuildingValue[count].Value54;
				break;
			case 55:
				Info = itemValueXml.BuildingValue[1].Name55;
				Name = itemValueXml.BuildingValue[0].Name55;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv55;
				cost = itemValueXml.BuildingValue[count].Cost55;
				Value = itemValueXml.BuildingValue[count].Value55;
				break;
			case 56:
				Info = itemValueXml.BuildingValue[1].Name56;
				Name = itemValueXml.BuildingValue[0].Name56;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv56;
				cost = itemValueXml.BuildingValue[count].Cost56;
				Value = itemValueXml.BuildingValue[count].Value56;
				break;
			case 57:
				Info = itemValueXml.BuildingValue[1].Name57;
				Name = itemValueXml.BuildingValue[0].Name57;
				BuildingLv = itemValueXml.BuildingValue[count].BuildingLv57;
				cost = itemValueXml.BuildingValue[count].Cost57;
				Value = itemValueXml.BuildingValue[count].Value57;
				break;
		}

        if (count != 0 && autoAble)
        {
            click.GetComponent<ItemManager_Main>().count = count;
            click.GetComponent<ItemManager_Main>().gridNo = gridNo;
            click.GetComponent<ItemManager_Main>().AutoItemNo();
            autoAble = false;
        }
        // Fetched again so that the active-state check below sees the current grid object for
        // gridNo.
        gridItems = click.GetComponent<GridItemList>().gridItems[gridNo];
        // An inactive grid item marks the slot as unavailable: the unknown cover and DisAble_ go
        // on and the button shows text 68. For an active item, the button and cover follow the
        // rule in the comment below.
        if (gridItems.activeSelf)
        {
            // Text 161 is the normal button and text 162 the one shown at count 19, the top level.
            // At count 19 DisAble_ is also turned on.
            if(count != 19)
            {
                unknown.SetActive(false);
                DisAble_.SetActive(false);
                button.text = click.GetComponent<Button_Lo>().Localstring[161];
            } else
            {
                unknown.SetActive(false);
                DisAble_.SetActive(true);
                button.text = click.GetComponent<Button_Lo>().Localstring[162];
            }
        }
        else
        {
            unknown.SetActive(true);
            DisAble_.SetActive(true);
            button.text = click.GetComponent<Button_Lo>().Localstring[68];
        }
        // Lable must run after unknown has been set above, because at count 0 it chooses its text
        // by unknown.activeSelf.
        Lable();
        UpDateWindow();
    }

    /// <summary>
    /// Fills the four labels from the fields ItemNo just loaded. Its three cases are the top level,
    /// a built level and nothing built yet.
    /// </summary>
    private void Lable()
    {     
        if (count != 0)
        {
            // At the top level no price is shown: the cost label gets text 100 followed by " :
            // MAX", and the level label shows Max instead of BuildingLv.
            if (count == 19)
            {
                floor_Name.text = Name + string.Empty;
                floor_Level.text = "Lv:  Max";
                floor_cost.text = click.GetComponent<Button_Lo>().Localstring[100] + " : MAX";//"비용 : MAX"
                floor_poWer.text = Value + string.Empty;
            }
            else
            {
                floor_Name.text = Name + string.Empty;         
                floor_Level.text = "Lv: " + BuildingLv;
                // The grouping format puts thousands separators in the cost, so 1234567 becomes
                // 1,234,567. With only # placeholders, a cost of 0 formats as an empty string,
                // leaving just the prefix and the suffix text 7.
                floor_cost.text = click.GetComponent<Button_Lo>().Localstring[100] + " : " + string.Format("{0:###,###,###}", cost) + click.GetComponent<Button_Lo>().Localstring[7];
                floor_poWer.text = Value + string.Empty;
            }
        } else
        {
            // When nothing is built and the unknown cover is on, the slot shows text 151 and level
            // 0. Otherwise it shows row 0's name and level with the first purchase price.
            if (unknown.activeSelf)
            {
                floor_Name.text = click.GetComponent<Button_Lo>().Localstring[151];// "건물이 없습니다."
                floor_Level.text = "Lv:  0";
            } else
            {
                floor_Name.text = Name + string.Empty;
                floor_Level.text = "Lv: " + BuildingLv;
            }
            floor_cost.text = click.GetComponent<Button_Lo>().Localstring[100] + " : " + string.Format("{0:###,###,###}", cost) + click.GetComponent<Button_Lo>().Localstring[7];
            floor_poWer.text = Value + string.Empty;
        }
    }

    /// <summary>
    /// Called to buy the next level of this slot. It hides any open pop-up and centres the grid on
    /// this item. It then either spends gold and upgrades, shows the max-level notice at count 19,
    /// or shows the not-enough-gold notice. Finally it resets the button and cover from the grid
    /// item's state.
    /// </summary>
    public void PerChagedUpgrade_1()
    {
        // FindWithTag returns only an active object, so the null check covers the case where no
        // pop-up is open.
        popUpWindows = GameObject.FindWithTag("PopUp");
        if (popUpWindows != null)
        {
            popUpWindows.SetActive(false);
        }
        if (gridItems.activeSelf)
        {
            // Sets the scale tween to run from 110% down to normal size for this grid item; this
            // method does not start the tween itself.
            gridItems.GetComponent<TweenScale>().from = new Vector3(1.1f, 1.1f, 1f);
            gridItems.GetComponent<TweenScale>().to = new Vector3(1f, 1f, 1f);
            // Scrolls the grid so this item sits at the centre before the effect is placed at its
            // position.
            myGrid.CenterOn(gridItems.transform);
            buildEffect.ThisParent = myGrid.transform.gameObject;
            // Gold is a signed value while cost is ulong, so cost is cast to long before
            // comparing. The check runs before any change, so gold is only spent when it covers
            // the cost; at the top level (19) nothing is spent and the max-level notice shows.
            if (click.GetComponent<Click>().Gold >= (long)cost || count == 19)
            {
                // Only levels 0 to 19 are handled. A count above 19 skips both the change and the
                // save, and goes straight to ItemNo.
                if (count <= 19)
                {
                    if (count == 19)
                    {
                        count = 19;
                        upgadeBool = false;
                    }
                    else
                    {
                        // Removes the previous level's income first, so the tick holds only one
                        // level's worth from this slot. Example: at count 3 it subtracts row 2's
                        // value and then, after the increment, adds row 3's Value. At count 0
                        // nothing has been added yet, so nothing is subtracted.
                        if (count != 0)
                        {
                            goldPerSec.tick -= (long)beforValue;
                        }
                        // Gold is taken at the cost loaded for the old count. The tick gets Value
                        // from that same row, which ItemNo will turn into beforValue once count
                        // has moved up.
                        count++;
                        click.GetComponent<Click>().Gold -= (long)cost;
                        goldPerSec.tick += (long)Value;              
                        // Turning the sound object off and then on again restarts its enable-time
                        // behaviour even if it was already active.
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                        goldPerSec.GetGoldPerSec();
                    }
                    // Saves after both the upgrade and the top-level case, so the new count and
                    // gold are stored before the refresh below.
                    click.GetComponent<SaveSystemIT>().SaveIT();
                }
                // Reloads cost, Value, beforValue and the labels for the new count. This must come
                // after the increment, or the next upgrade would charge the old price and subtract
                // the wrong income.
                ItemNo();
   
                buildEffect.upgradeItemBuiding = gridItems;
                buildEffect.upgradePosition = gridItems.transform.position;
                buildEffect.gridItems = gridItems;
                // upgadeBool picks the effect. While it is true the normal upgrade effect plays.
                // After count 19 it plays the empty effect and shows text 163 for about three
                // seconds.
                if (upgadeBool)
                {
                    buildEffect.UpgreadItem();
                } else
                {
                    buildEffect.UpgreadItemVoid();
                    unknown.SetActive(true);
                    notReady.SetActive(true);
                    notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[163];//"건설할 공간이 없습니다."
                    // Both tweens are reset before playing, so a second notice restarts the fade
                    // and scale from the beginning instead of continuing a finished one.
                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    // NotreadyFalse runs after three seconds by string name; it hides the notice
                    // only if the alpha tween has dropped to 0.1 or below.
                    this.Invoke("NotreadyFalse", 3f);
                }
            }
            else
            {
                // Not enough gold: CantDoit is switched off and on to restart it, and the notice
                // shows text 4. Gold, count and the tick are left unchanged.
                CantDoit.SetActive(false);
                CantDoit.SetActive(true);
                unknown.SetActive(true);
                notReady.SetActive(true);
                notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[4];
                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                this.Invoke("NotreadyFalse", 3f);
            }
        }
 
        // Resets the button and cover from the grid item's state after the attempt. At count 19,
        // DisAble_ is not touched here and keeps the state ItemNo gave it.
        if (gridItems.activeSelf)
        {
            if (count != 19)
            {
                DisAble_.SetActive(false);
                unknown.SetActive(false);
                button.text = click.GetComponent<Button_Lo>().Localstring[161];
            }
            else
            {
                unknown.SetActive(false);
                button.text = click.GetComponent<Button_Lo>().Localstring[162];
            }
        }
        else
        {
            // An inactive grid item gets the disabled button, the unknown cover and notice text
            // 71, shown with the same three-second fade as the other notices.
            DisAble_.SetActive(true);
            CantDoit.SetActive(false);
            CantDoit.SetActive(true);
            button.text = click.GetComponent<Button_Lo>().Localstring[68];
            unknown.SetActive(true);
            notReady.SetActive(true);
            notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[71];
            notReady.GetComponent<TweenAlpha>().ResetToBeginning();
            notReady.GetComponent<TweenAlpha>().PlayForward();
            notReady.GetComponent<TweenScale>().ResetToBeginning();
            notReady.GetComponent<TweenScale>().PlayForward();
            this.Invoke("NotreadyFalse", 3f);
        }
    }

    /// <summary>
    /// Sets the button, DisAble_ and the unknown cover only from whether the grid item is active,
    /// without looking at count or the price. When the item is active it leaves notReady as it was.
    /// </summary>
    public void VoidChack()
    {
        if (gridItems.activeSelf)
        {
            DisAble_.SetActive(false);
            unknown.SetActive(false);
            button.text = click.GetComponent<Button_Lo>().Localstring[161];
        }
        else
        {
            DisAble_.SetActive(true);
            button.text = click.GetComponent<Button_Lo>().Localstring[68];
            unknown.SetActive(true);
            notReady.SetActive(true);
        }
    }

    /// <summary>
    /// For a built slot, this adds Value, which is the income of row count, to the shared tick and
    /// recomputes gold per second. Nothing here subtracts, so each call adds the amount again. At
    /// count 0 it does nothing.
    /// </summary>
    public void VoidClick()
    {
        if (count != 0)
        {
            if (gridItems.activeSelf)
            {
                // Sets the same 110%-to-100% scale range that an upgrade uses, but only when the
                // grid item is active; the income is added either way.
                gridItems.GetComponent<TweenScale>().from = new Vector3(1.1f, 1.1f, 1f);
                gridItems.GetComponent<TweenScale>().to = new Vector3(1f, 1f, 1f);
            }
            goldPerSec.tick += (long)Value;
            goldPerSec.GetGoldPerSec();
        }
    }

    private void NotreadyFalse()
    {
        // Hides the notice only when the alpha tween's current value is at or below 0.1. Otherwise
        // the notice stays, and nothing here schedules another check.
        if (0.1f >= notReady.GetComponent<TweenAlpha>().value)
        {
            notReady.SetActive(false);
        }
    }

    #region
    /// <summary>
    /// Copies this slot's data into the Myinfo window. Cost and income become strings with
    /// Convert.ToString, so they have no thousands separators, unlike the labels.
    /// </summary>
    public void UpDateWindow()
    {
        Myinfo.Name = Name;
        Myinfo.cost = System.Convert.ToString(cost);
        Myinfo.Value = System.Convert.ToString(Value);
        if (gridItems.activeSelf)
        {
            Myinfo.Name = Name;
            Myinfo.cost = System.Convert.ToString(cost);
            Myinfo.Value = System.Convert.ToString(Value);
            Myinfo.Info = Info;
        } else
        {
            // When the grid item is inactive, name and description both become text 151, while
            // cost and income keep the numbers written at the top of this method.
            Myinfo.Name = click.GetComponent<Button_Lo>().Localstring[151];
            Myinfo.Info = click.GetComponent<Button_Lo>().Localstring[151];
        }
        // Gives the window the slot's gridNo, its unknown cover and the Click component, so the
        // window can work on this slot.
        Myinfo.TargetBuilding = gridNo;
        Myinfo.UnknowBuilding = unknown;
        Myinfo.clickd = click.GetComponent<Click>();
    }
    #endregion
}
