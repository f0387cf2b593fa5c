/*
 * Moves the object downward at speed units per second and deactivates it once it falls below y -7.
 */
using UnityEngine;

public class EnemyController : MonoBehaviour
{
    public float speed=8f;

    void Update()
    {
        Vector3 pos = transform.position;
        pos.y -= speed * Time.deltaTime;
        transform.position = pos;

        if(transform.position.y < -7f)
        {
            gameObject.SetActive(false);
        }
    }
}
