/*
 * Moves the ring 3 units per second along its local -z and calls Hit on any TigerLogic it collides
 * with.
 */
using UnityEngine;

public class RingController : MonoBehaviour
{
    public float Speed = 0.3f;
    void Start()
    {
        
    }


    void Update()
    {
        // The yaw is reset to 90 every frame, so local -z always points along world -x.
        transform.eulerAngles = new Vector3(0, 90, 0);
        transform.Translate(0, 0, ( -3* Time.deltaTime));
    }

    private void OnCollisionEnter(Collision collision)
    {
        TigerLogic tigerLogic = collision.collider.GetComponent<TigerLogic>();
        if (tigerLogic != null)
        {
            tigerLogic.Hit();
        }
    }
}
