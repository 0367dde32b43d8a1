/*
 * Counts frame time and, once it passes waitTime, spawns two Enemy copies, one at x between -10
 * and -7 and one at x between 7 and 10, then restarts the count.
 */
using UnityEngine;

public class EnemySpawn : MonoBehaviour
{
    public GameObject Enemy;

    private float timer;
    public float waitTime = 7f;
    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;

        if (timer > waitTime)
        {
            Vector3 randomSpawn = new Vector3(Random.Range(-10f, -7f), Random.Range(-10f, 10f), 0);
            Vector3 randomSpawn2 = new Vector3(Random.Range(7f, 10f), Random.Range(-10f, 10f), 0);
            Instantiate(Enemy, randomSpawn, Quaternion.identity);
            Instantiate(Enemy, randomSpawn2, Quaternion.identity);
            // Resetting to zero drops any overshoot past waitTime, so each interval runs slightly
            // long.
            timer = 0;
        }
    }
}
