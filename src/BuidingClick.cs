/*
 * Holds a click reference; BuildingClick_ has an empty body.
 */
using UnityEngine;

public class BuidingClick : MonoBehaviour {
    public GameObject click;

    public void BuildingClick_()
    {
    }
    
}
