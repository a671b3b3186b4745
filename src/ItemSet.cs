/*
 * Chooses which of several child objects stands for an item slot: newObj, a land or Co variant, or
 * the placeholder newObj_Unknown. ItemSet_ runs at Start and shows the placeholder wherever a
 * variant exists. CoActive shows the Co variant once MyGirl.GirlLvMe is nonzero.
 */
using UnityEngine;

public class ItemSet : MonoBehaviour
{
    public UnitManager MyGirl;
    public ItemManager itemManager;
    public GameObject newObj_Unknown;
    public GameObject newObj;
    public GameObject newObj_Land;
    public GameObject newObj_Co;

    void Start()
    {
        ItemSet_();
    }
    
    public void ItemSet_()
    {
        if( newObj != null )
        {
            newObj.SetActive( false );
        }

        if( newObj_Land != null )
        {
            newObj_Land.SetActive( false );
            // newObj_Unknown is used without a null check, so it must be assigned whenever
            // newObj_Land or newObj_Co is.
            newObj_Unknown.SetActive( true );
        }

        if( newObj_Co != null )
        {
            newObj_Co.SetActive( false );
            newObj_Unknown.SetActive( true );
        }
                
    }

    public void CoActive()
    {
        if( MyGirl.GirlLvMe != 0 )
        {
            if( newObj != null )
            {
                newObj.SetActive( false );
            }

            if( newObj_Land != null )
            {
                newObj_Land.SetActive( false );
                newObj_Unknown.SetActive( false );
            }

            if( newObj_Co != null )
            {
                newObj_Co.SetActive( true );
                newObj_Unknown.SetActive( false );
            }
        }

        else if( newObj_Co != null )
        {
            // At level 0 only the Co variant falls back to the placeholder; newObj and newObj_Land
            // keep their current state.
            newObj_Co.SetActive( false );
            newObj_Unknown.SetActive( true );
        }
                
    }
}
