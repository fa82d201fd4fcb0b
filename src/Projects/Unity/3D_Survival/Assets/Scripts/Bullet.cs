/*
 * Flies along its forward direction once spawned and removes itself after three seconds. On
 * touching a trigger, it damages the PlayerController it hits.
 */
using UnityEngine;

public class Bullet : MonoBehaviour
{
    public float Speed_ = 8f;
    public float Damage_ = 30f;

    private Rigidbody BulletRigidbody_;

    private void Start()
    {
        BulletRigidbody_ = GetComponent<Rigidbody>();
        BulletRigidbody_.velocity = transform.forward * Speed_;
        
        Destroy(gameObject, 3f);
    }

    private void OnTriggerEnter(Collider other)
    {
        // Only colliders tagged Player take damage; other triggers are ignored.
        if ("Player" == other.tag)
        {
            PlayerController player = other.GetComponent<PlayerController>();

            if (null != player)
            {
                player.Hit(Damage_);
            }
        }
    }
}
