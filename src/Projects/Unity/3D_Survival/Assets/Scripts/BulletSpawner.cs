/*
 * Fires a bullet prefab at the PlayerController at random intervals, drawing a new interval after
 * each shot.
 */
using UnityEngine;

public class BulletSpawner : MonoBehaviour
{
    public GameObject BulletPrefab_;
    public float SpawnRateMin_ = 0.5f;
    public float SpawnRateMax_ = 3f;

    private Transform TargetTransform_;
    private float SpawnRate_;
    private float TimeAfterSpawn_;

    void Start()
    {
        TimeAfterSpawn_ = 0f;
        SpawnRate_ = Random.Range(SpawnRateMin_, SpawnRateMax_);
        // Expects a PlayerController to exist when the scene starts; its transform is cached as
        // the aim point.
        TargetTransform_ = FindObjectOfType<PlayerController>().transform;
    }

    void Update()
    {
        TimeAfterSpawn_ += Time.deltaTime;
        if (TimeAfterSpawn_ >= SpawnRate_)
        {
            TimeAfterSpawn_ = 0f;
            GameObject Bullet = Instantiate(BulletPrefab_, transform.position, transform.rotation);
            // The turn happens before the bullet's Start runs, so Bullet sets its velocity toward
            // the target.
            Bullet.transform.LookAt(TargetTransform_);
            SpawnRate_ = Random.Range(SpawnRateMin_, SpawnRateMax_);
        }
    }
}
