/*
 * Moves the object horizontally from player input, clamped between min_X and max_X, and reloads
 * SampleScene when a trigger collider tagged Enemy enters it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarController : MonoBehaviour
{
    public float speed=10f;
    public float min_X=-2.7f;
    public float max_X=2.7f;
    /// <summary>
    /// Cached from Start so only x changes, while y and z stay at their starting values.
    /// </summary>
    private Vector3 myPosition;

    void Start()
    {
        myPosition = transform.position;
    }

    void Update()
    {
        myPosition.x += Input.GetAxis("Horizontal") * speed * Time.deltaTime;
        if (myPosition.x > max_X)
        {
            myPosition.x = max_X;
        }
        if (myPosition.x < min_X)
        {
            myPosition.x = min_X;
        }
        transform.position = myPosition;
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.tag=="Enemy")
        {
            SceneManager.LoadScene("SampleScene");
        }
    }
}
