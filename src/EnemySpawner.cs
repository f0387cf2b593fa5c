/*
 * Spawns a random enemy prefab at a random x whenever the countdown expires, then restarts the
 * countdown from delayTimer.
 */
using UnityEngine;

public class EnemySpawner : MonoBehaviour
{
    public float min_X = -2.6f;
    public float max_X = 2.6f;
    public GameObject[] enemies;
    public float timer;
    public float delayTimer = 0.5f;
    void Update()
    {
        timer -= Time.deltaTime;
        if(timer <= 0)
        {
            Vector3 position = transform.position;
            position.x = Random.Range(min_X, max_X);
            // Picks index 0 to 3, so enemies must hold four or more entries.
            Instantiate(enemies[Random.Range(0,4)], position, Quaternion.identity);
            timer = delayTimer;
        }
    }
}
