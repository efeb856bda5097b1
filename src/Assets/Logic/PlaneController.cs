/*
 * Spawns a row of jugs and a row of rings along the x axis at start.
 */
using UnityEngine;

public partial class PlaneController : MonoBehaviour
{
    int countJug=9;
    int countRing=30;
    int distJug=-5;
    public GameObject Jug, Ring;
    int distRing;
    int i;
    
    
    void Start()
    {
        // Nine jugs at y=1 run from x=-5 to x=195, and thirty rings at y=3 run from x=0 to x=725,
        // all spaced 25 apart.
        for (i = 1; i <= countJug; i++) {
            Instantiate(Jug, new Vector3(distJug,1 , 0), Quaternion.identity);
            distJug = distJug+25;
        }
        for (i = 1; i <= countRing; i++)
        {
            Instantiate(Ring, new Vector3(distRing, 3, 0), Quaternion.identity);
            distRing = distRing + 25;
        }
    }


    void Update()
    {

    }
}
