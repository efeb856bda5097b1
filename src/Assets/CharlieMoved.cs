/*
 * Drives an Animator from horizontal input, passing SpeedX and SpeedY floats every frame.
 */
using UnityEngine;

public partial class CharlieMoved : MonoBehaviour
{
    public float SpeedMov = 1;
    Animator anim;
    float x, y;

    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        y = Input.GetAxis("Horizontal");
        anim.SetFloat("SpeedX", x);
        anim.SetFloat("SpeedY", y);

    }
    /// <summary>
    /// Clears the Grounded and jump flags together.
    /// </summary>
    public void ImDown()
    {

        anim.SetBool("Grounded", false);
        anim.SetBool("jump", false);
    }

}
