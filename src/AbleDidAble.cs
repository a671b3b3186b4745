using UnityEngine;

/// <summary>
/// Hides and shows the objects in AbleDisAbleList, assigned in the inspector. GaChaHiPass hides
/// them before it opens the gacha popup and shows them again after.
/// </summary>
public class AbleDidAble : MonoBehaviour {

	public GameObject[] AbleDisAbleList;

	public void DisAble(){
		for (int i = 0; i != AbleDisAbleList.Length; i++) {
			AbleDisAbleList [i].SetActive (false);
		}
	}

	public void Able(){
		for (int i = 0; i != AbleDisAbleList.Length; i++) {
			AbleDisAbleList [i].SetActive (true);
		}
	}
}
