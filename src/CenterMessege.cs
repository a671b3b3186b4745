/*
 * Shows tutorial text for the cell nearest the panel's center. Each frame, this cell's x minus the
 * panel's clip offset gives its distance from the view. Within 100 units, the Talks label gets
 * Tuto[InfoInt].Info.
 */
using UnityEngine;

public class CenterMessege : MonoBehaviour {

	public GameObject Click;
	private Transform mTrans;
	private UIPanel mPanel;
	public GameObject Talks;
	public int InfoInt;
	public UIWidget mWideget;
	private Vector3 pos, calPos;
	float cellWidth;
	float downscale;
	
	void Start()
	{
		mTrans = transform;
		mPanel = mTrans.parent.GetComponent<UIPanel>();
		mWideget = GetComponent<UIWidget>();
	}

	void Update()
	{
		calPos =new Vector3(mPanel.clipOffset.x, 0, 0);
		pos = mTrans.localPosition - calPos;
		
		int distance= Mathf.Abs((int)(pos.x));

			if(distance <= 100)
			{
				Talks.GetComponent<UILabel>().text = Click.GetComponent<TutoXml>().Tuto[InfoInt].Info;
			}
	}
}
