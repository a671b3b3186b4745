/*
 * Holds the row number that label loaders use to pick each button's text.
 */
using UnityEngine;

public class ButtonNo : MonoBehaviour
{
    public int ButtonNo_1;
}
