/*
 * Moves a Rigidbody from axis input and allows a jump near the ground. It also tracks HP: Bullet
 * calls Hit, and reaching zero HP hides the player and tells GameManager to end the game.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerController : MonoBehaviour
{
    public float MoveSpeed_ = 8f;
    public float JumpPower_ = 50f;
    public float HP_ = 100f;

    private Rigidbody pRigidbody_;
    private Transform pTransform_;
    private bool isJump_;

    private void Start()
    {
        pRigidbody_ = GetComponent<Rigidbody>();
        pTransform_ = GetComponent<Transform>();
    }

    private void Update()
    {
        // 움직임
        float H = Input.GetAxis("Horizontal") * MoveSpeed_;
        float V = Input.GetAxis("Vertical") * MoveSpeed_;
        Vector3 Velocity = pRigidbody_.velocity;
        // Keeping the current vertical velocity lets gravity and jumps act, while input sets X and
        // Z directly.
        Vector3 MoveVector = new Vector3(H, Velocity.y, V);
        pRigidbody_.velocity = MoveVector;

        // 점프
        if(pTransform_.position.y <= 1f)
        {
            // Being at or below height 1 counts as grounded, which enables jumping again.
            isJump_ = false;
        }

        if (Input.GetKeyDown(KeyCode.Space) && false == isJump_)
        {
            isJump_ = true;
            pRigidbody_.AddForce(0, JumpPower_, 0);
        }
    }

    public void Hit(float damage)
    {
        HP_ -= damage;

        Debug.Log("Hit Damage : " + damage + " 남은 체력 : " + HP_);

        if (HP_ <= 0f)
        {
            Die();
        }
    }

    public void Die()
    {
        gameObject.SetActive(false);

        FindObjectOfType<GameManager>().EndGame();
    }
}
