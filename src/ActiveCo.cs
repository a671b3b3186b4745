/*
 * Keeps one of two children visible on each ActiveCoper entry's ItemSet: newObj_Co or
 * newObj_Unknown. activeCoBool mirrors which one is shown, with true meaning newObj_Co. CoActive
 * copies the scene into the array, LoadCoActive writes the array back to the scene, and ReviveCo
 * and ReviveCo_Die reset slots to newObj_Unknown.
 */
using UnityEngine;

public class ActiveCo : MonoBehaviour {
    public GameObject[] ActiveCoper;
    public int coNomber;
    /// <summary>
    /// Indexed in step with ActiveCoper, so it must be at least as long.
    /// </summary>
    public bool[] activeCoBool;
	void Start () {
	
	}
	
    /// <summary>
    /// The first check leaves newObj_Co inactive, so the second check cannot also fire; each slot
    /// takes exactly one branch.
    /// </summary>
    public void CoActive()
    {
        coNomber = 0;
        while (coNomber != ActiveCoper.Length)
        {
            if (ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.activeSelf == false)
            {
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Unknown.SetActive(true);
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.SetActive(false);
                activeCoBool[coNomber] = false;
            }
            if (ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.activeSelf == true)
            {
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Unknown.SetActive(false);
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.SetActive(true);
                activeCoBool[coNomber] = true;
            }
            coNomber++;
        }
    }
    /// <summary>
    /// The reverse of CoActive: the array decides which child each slot shows.
    /// </summary>
    public void LoadCoActive()
    {
        coNomber = 0;
        while (coNomber != ActiveCoper.Length)
        {
            if (activeCoBool[coNomber]==true)
            {
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Unknown.SetActive(false);
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.SetActive(true);
                
            }
            if (activeCoBool[coNomber] == false)
            {
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Unknown.SetActive(true);
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.SetActive(false);
            }
            
            coNomber++;
        }
    }
    /// <summary>
    /// Resets every slot to newObj_Unknown, whatever its state.
    /// </summary>
    public void ReviveCo()
    {
        coNomber = 0;
        while (coNomber != ActiveCoper.Length)
        {
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Unknown.SetActive(true);
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.SetActive(false);
                activeCoBool[coNomber] = false;
            
            coNomber++;
        }
    }
    /// <summary>
    /// Resets only slots whose own object is inactive. The tweens on newObj_Co are rewound and
    /// re-enabled before it is hidden, so they start from their beginning the next time it is
    /// activated.
    /// </summary>
    public void ReviveCo_Die()
    {
        coNomber = 0;
        while (coNomber != ActiveCoper.Length)
        {
            if(ActiveCoper[coNomber].activeSelf== false)
            {
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Unknown.SetActive(true);
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.GetComponent<TweenScale>().ResetToBeginning();
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.GetComponent<TweenRotation>().ResetToBeginning();
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.GetComponent<TweenAlpha>().ResetToBeginning();
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.GetComponent<TweenAlpha>().enabled = true;
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.GetComponent<TweenScale>().enabled = true;
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.GetComponent<TweenRotation>().enabled = true;
                ActiveCoper[coNomber].GetComponent<ItemSet>().newObj_Co.SetActive(false);
                activeCoBool[coNomber] = false;
            }
            
            coNomber++;
        }
    }
}
