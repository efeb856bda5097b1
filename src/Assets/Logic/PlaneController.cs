using UnityEngine;

public partial class PlaneController : MonoBehaviour
{
    int listJug=9;
    int listRing=30;
    int distJug=-5;
    public GameObject Jug, Ring;
    int distRing;
    int i;
    
    
    void Start()
    {
        for (i = 1; i <= listJug; i++) {
            Instantiate(Jug, new Vector3(distJug,1 , 0), Quaternion.identity);
            distJug = distJug+25;
        }
        for (i = 1; i <= listRing; i++)
        {
            Instantiate(Ring, new Vector3(distRing, 3, 0), Quaternion.identity);
            distRing = distRing + 25;
        }
    }


    void Update()
    {

    }
}
