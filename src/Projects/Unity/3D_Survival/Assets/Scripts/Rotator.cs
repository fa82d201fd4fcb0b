/*
 * Spins the object around its Y axis at RotationSpeed_ degrees per second.
 */
using UnityEngine;

public class Rotator : MonoBehaviour
{
    public float RotationSpeed_ = 60f;

    private void Update()
    {
        transform.Rotate(0f, RotationSpeed_ * Time.deltaTime, 0f);
    }
}
