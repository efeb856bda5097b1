/*
 * Counts Heart calls and moves one life icon away on each of the second to fifth calls, from life4
 * down to life1.
 */
using UnityEngine;

public partial class HudController : MonoBehaviour
{
    public GameObject life1, life2, life3, life4;
    int life;

    void Start()
    {
        Heart();
    }

    void Update()
    {
        
    }
    /// <summary>
    /// Start makes the first call, so life reaches 1 without moving an icon, and calls past 5
    /// change nothing.
    /// </summary>
    public void Heart()
    {
        life++;
        switch (life)
        {
            case 2:
                life4.transform.Translate(0,30,12);
                break;
            case 3:
                life3.transform.Translate(0, 30, 12);
                break;
            case 4:
                life2.transform.Translate(0, 30, 12);
                break;
            case 5:
                life1.transform.Translate(0, 30, 12);
                break;

        }
    }
}
