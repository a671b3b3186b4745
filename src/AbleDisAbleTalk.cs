/*
 * Holds sixteen inspector-assigned GameObject arrays, TalksList_0 through TalksList_15, as public
 * fields. It defines no methods or Unity callbacks, so it only stores these references and acts on
 * nothing itself.
 */
using UnityEngine;

public class AbleDisAbleTalk : MonoBehaviour
{
	public GameObject[] TalksList_0;
	public GameObject[] TalksList_1;
	public GameObject[] TalksList_2;
	public GameObject[] TalksList_3;
	public GameObject[] TalksList_4;
	public GameObject[] TalksList_5;
	public GameObject[] TalksList_6;
	public GameObject[] TalksList_7;
	public GameObject[] TalksList_8;
	public GameObject[] TalksList_9;
	public GameObject[] TalksList_10;
	public GameObject[] TalksList_11;
	public GameObject[] TalksList_12;
	public GameObject[] TalksList_13;
	public GameObject[] TalksList_14;
	public GameObject[] TalksList_15;
}
