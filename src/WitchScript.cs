/*
 * Steers the witch with the arrow keys and reloads the active scene when she leaves the y range -6
 * to 6 or hits any collider.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public class WitchScript : MonoBehaviour
{
    public Rigidbody2D witchRigidBody;

    void Start()
    {

    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            // Setting velocity replaces any current speed, so each press gives a fresh upward
            // speed of 5.
            witchRigidBody.velocity = new Vector2(0, 5);
        }
        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            witchRigidBody.velocity = new Vector2(0, -5);
        }
        if (transform.position.y < -6 || transform.position.y > 6)
        {
            Debug.Log("You're out of the screen! Game Over!");
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
        }
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        Debug.Log("Game Over");
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
}
