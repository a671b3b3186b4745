/*
 * At Start, begins a single iTween linear move to local (xPostion, yPostion) using the set loop
 * type, time and delay.
 */
using UnityEngine;

public class ItweenMoveBG : MonoBehaviour
{

    public string mypath;
    public int itime;
    public int xPostion;
    public int yPostion;
    public float delaytime;
    public string loopType;

    void Start()
    {
        iTween.MoveTo(gameObject, iTween.Hash("x", xPostion, "y", yPostion, "islocal", true, "looptype", loopType, "easeType", "linear", "time", itime, "delay", delaytime));
    }
}
