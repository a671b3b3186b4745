/*
 * Replays clicks on registered grid items once per second. AutoItemNo appends gridNo to
 * gridNoLength and advances gridNoLength_My. The AutoTick coroutine adds up frame time and calls
 * CallAuto, which walks the first gridNoLength_My entries and drives the click object's
 * buildEffect and TouchEffct for each one. REsetCoin and Call_For_Die stop the tick, clear every
 * slot through TouchEffct.voidFalse, reset the registration count to zero and then restart the
 * tick.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ItemManager_Main : MonoBehaviour {

    public UILabel GoldDisplay;
    public UILabel GpsLabel;
    public GameObject click;
    public ItemManager[] itemManagerIst;
    float t;
    public int count;
    public int gridNo;
    bool aniAble = true;
    public bool CoAble = true;
    bool autoAble = true;
    public int[] gridNoLength;
    public int gridNoLength_;
    /// <summary>
    /// gridNoLength_My is both the count of registered entries and the next free slot in
    /// gridNoLength, so registering more entries than the array holds throws
    /// IndexOutOfRangeException.
    /// </summary>
    public int gridNoLength_My;
    public int gridNoLength_My_;
    
    void Start()
    {
        StartCoroutine("AutoTick");
    }

    public void AutoItemNo()
    {
        if( autoAble )
            autoAble = false;

        gridNoLength[gridNoLength_My] =  gridNo;
        gridNoLength_My++;
    }
    public void AniLable()
    {
        GoldDisplay.GetComponent<Animator>().SetTrigger("TapMoney");
        GpsLabel.GetComponent<TweenScale>().ResetToBeginning();
        GpsLabel.GetComponent<TweenScale>().PlayForward();
        
    }

    IEnumerator AutoTick()
    {
        while( CoAble )
        {
            t += Time.deltaTime;
            // Time builds up across frames and is reset to 0 rather than reduced by 1, so any
            // overshoot is dropped: a t of 1.02 fires once and the count starts again from 0.
            if( t >= 1.0f )
            {
                t = 0;
                CallAuto();
            }
            yield return null;
        }
    }

    public void CallAuto()
    {
        gridNoLength_ = 0;
        while( gridNoLength_ != gridNoLength_My )
        {
            click.GetComponent<buildEffect>().upgradeItemBuiding = click.GetComponent<GridItemList>().gridItems[gridNoLength[ gridNoLength_ ]];
            click.GetComponent<TouchEffct>().effectPosition_1 = click.GetComponent<GridItemList>().gridItems[gridNoLength[ gridNoLength_ ]];
            click.GetComponent<TouchEffct>().autoInt = gridNoLength_;
            click.GetComponent<TouchEffct>().VoidClickBuilding(); 
            click.GetComponent<buildEffect>().AutoAbleBuilding();
            gridNoLength_++;
        }

        // aniAble is only ever cleared in this class, so the label animation plays on the first
        // CallAuto alone.
        if( aniAble == true )
        {
            AniLable();
            aniAble = false;
        }

    }

    public void REsetCoin()
    {
        StopCoroutine("AutoTick");
        gridNoLength_My_ = 0;
        // The loop walks every slot of gridNoLength, not just the registered ones, and uses the
        // same counter to index itemManagerIst, so itemManagerIst needs at least as many entries.
        while( gridNoLength_My_ != gridNoLength.Length )
        {
            click.GetComponent<TouchEffct>().autoInt_ = gridNoLength_My_;
            click.GetComponent<TouchEffct>().autoInt = gridNoLength_;
            click.GetComponent<TouchEffct>().voidFalse();
            itemManagerIst[gridNoLength_My_].count = 0;
            itemManagerIst[gridNoLength_My_].autoAble = true;
            gridNoLength_My_++;
        }
        gridNoLength_My_ = 0;
        gridNoLength_My = 0;
        StartCoroutine("AutoTick");
    }

    public void REsetCoin_For_Die()
    {
        Invoke("Call_For_Die", 1.0f); 
    }

    public void Call_For_Die()
    {
        StopCoroutine("AutoTick");
        gridNoLength_My_ = 0;
        while( gridNoLength_My_ != gridNoLength.Length )
        {
            click.GetComponent<TouchEffct>().autoInt_ = gridNoLength_My_;
            click.GetComponent<TouchEffct>().autoInt = gridNoLength_;
            click.GetComponent<TouchEffct>().voidFalse();
            itemManagerIst[gridNoLength_My_].autoAble = true;
            gridNoLength_My_++;
        }
        gridNoLength_My_ = 0;
        gridNoLength_My = 0;
        StartCoroutine("AutoTick");
    }
}
