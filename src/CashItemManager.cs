/*
 * Runs the timers of a personal item button. ItemClik raises ItemBusterOn and adds Time.deltaTime
 * to timer1 until it passes itemDisAbleTime, then lowers the flag and loads timer1 with
 * itemAbleTime. ItemDisAbleTimer makes itemAble true only once timer1 is zero or below. Update
 * prints timer1 with a seconds suffix.
 */
using UnityEngine;

// 개인 아이템
public class CashItemManager : MonoBehaviour {
	public Click click;
	public int clickbuster;
	public float itemAbleTime = 10;  //아이템버튼이 활성화되는 시간
	public float itemDisAbleTime = 10; // 아이템버튼이 비활성화 되는 총 시간
	public bool itemAble = true;  //아이템의 활성화 실험 쿨타임
	public UILabel itemtime;
	float timer1, timer2;
	public bool ItemBusterOn = false;


	// Use this for initialization
	void Start () {
		
	}
	
	public void ItemClik(){
		if (itemAble){
			ItemBusterOn = true;
			while (timer1 <= itemDisAbleTime)
			{
				ItemBusterOn = true;
				timer1 += Time.deltaTime;
			}
			ItemBusterOn = false; 
			timer1 = itemAbleTime;
		}else{
			Debug.Log("아이템이 준비되지 않았습니다");
		}
	}

	public void ItemDisAbleTimer(){

		while (timer2 <=itemDisAbleTime)
		{
			timer2 += Time.deltaTime;
		}

        if (timer1 <= 0)
        {
            itemAble = true;
            timer2 = itemDisAbleTime;
        }
        else
        {
            itemAble = false;
        }
	}

	void Update () {
		itemtime.text = timer1 + "초";
	}
}
