/*
 * Horizontal input moves the player along local z, and W jumps while a trigger contact lasts. Hit
 * updates the HUD, sends the player back to x=-33 and counts down lives.
 */
using UnityEngine;

public partial class TigerLogic : MonoBehaviour
{
    public float SpeedMov = 1;
    public float JumpForce = 1;
    public int life = 4;
    public Rigidbody rb;
    HudController hudController;
    bool CanJump;
    float x, y;
    void Start()
    {
        CanJump = false;
    }

    
    void Update()
    {
        y = Input.GetAxis("Horizontal");
        // The input is negated here, unlike CharlieMoved1, so the same key moves this object the
        // opposite way.
        transform.Translate(0, x, -y * Time.deltaTime * SpeedMov);
        if (CanJump)
        {
            if (Input.GetKeyDown(KeyCode.W))
            {
                rb.AddForce(new Vector3(0, JumpForce, 0), ForceMode.Impulse);
            }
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

    public void Hit()
    {
        hudController = FindObjectOfType<HudController>();
        hudController.Heart();
        transform.position = new Vector3(-33, 1, 0);
        // Starting from 4, the fifth hit takes life to -1 and destroys the object.
        life--;
        if (life == -1)
        {
            Destroy(gameObject);
        }
    }
}
