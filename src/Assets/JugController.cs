/*
 * Shifts the jug 0.3 units along its local z at spawn and calls Hit on any TigerLogic it collides
 * with.
 */
using UnityEngine;


public class JugController : MonoBehaviour
{
    void Start()
    {
        transform.Translate(0, 0, .3f);
    }

    void Update()
    {
        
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
