/*
 * Moves the object along its local z axis from horizontal input and copies the input into Animator
 * floats. W applies an upward impulse only while a trigger contact keeps CanJump true.
 */
using UnityEngine;

public partial class CharlieMoved1 : MonoBehaviour
{
    public float SpeedMov = 1;
    public float JumpForce = 1;
    public Rigidbody rb;
    Animator anim;
    /// <summary>
    /// Set on every trigger stay and cleared on exit. It starts false, so jumping waits for the
    /// first contact.
    /// </summary>
    bool CanJump;
    float x, y;
    void Start()
    {
        CanJump = false;
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        y = Input.GetAxis("Horizontal");
        transform.Translate(0, x, y * Time.deltaTime * SpeedMov);
        anim.SetFloat("SpeedX", x);
        anim.SetFloat("SpeedY", y);
        if (CanJump)
        {
            if (Input.GetKeyDown(KeyCode.W))
            {
                anim.SetBool("jump", true);
                rb.AddForce(new Vector3(0, JumpForce, 0), ForceMode.Impulse);
            }
            anim.SetBool("Grounded", true);
        }
        else
        {
            // Out of contact, ImDown resets both animator flags each frame.
            ImDown();
        }
    }

    private void OnTriggerStay(Collider other)
    {
        CanJump = true;
    }

    private void OnTriggerExit(Collider other)
    {
        CanJump = false;
    }

    public void ImDown()
    {

        anim.SetBool("Grounded", false);
        anim.SetBool("jump", false);
    }

}
