using System.Collections;
using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// Posts a form with a single "id" field when the object starts, and logs the reply.
/// </summary>
public class ConnectMyData : MonoBehaviour
{

    // ************ Attributes ************
    public string Address;

    // ************ MonoBehaviour Methods ************
    void Start()
    {
        // Address is set in the inspector; the request goes to whatever value it holds at Start.
        StartCoroutine(Call(Address));

    }

    #region Queries and Updates
    public IEnumerator Call(string _Address)
    {
        WWWForm form = new WWWForm();

        form.AddField("id", "Me");

        WWW www = new WWW(_Address, form);
        // Yielding the WWW object suspends the coroutine until the request finishes or fails.
        yield return www;
        Debug.Log(www.text);
    }
    #endregion



}
