/*
 * Each frame, moves backgraund to the building's x and y scaled by moveSpeed, with z set to 0.
 */
using UnityEngine;

public class BackGraundContoller : MonoBehaviour
{
    public GameObject backgraund;
    public GameObject fog;
    public GameObject bilddings;
    public float moveSpeed;
    private Vector3 billdingPos;
    void Start()
    {
        billdingPos = new Vector3(bilddings.transform.position.x, bilddings.transform.position.y, 0);
    }
    void Update()

    {
        
        // Uses the position cached on the previous frame; a building at (4, 2) with moveSpeed 0.5
        // puts the background at (2, 1, 0).
        backgraund.transform.position = billdingPos * (moveSpeed);
        billdingPos = new Vector3(bilddings.transform.position.x, bilddings.transform.position.y, 0);
    }
}
