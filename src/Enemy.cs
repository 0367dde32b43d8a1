/*
 * Walks this object toward the point moveTowards at speed units per second. On a 2D collision, a
 * Bullet-tagged object removes both, and a Player-tagged one removes the player and reloads the
 * active scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Enemy : MonoBehaviour
{
    public Vector2 moveTowards = new Vector2(0,0);
    public float speed = 2.5f;

    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("Test1");
    }

    // Update is called once per frame
    void Update()
    {
        // The step is capped at speed times frame time (2.5 × 0.02 s = 0.05 units), so the object
        // stops on the target without overshooting, and z becomes 0.
        transform.position = Vector2.MoveTowards(new Vector2(transform.position.x, transform.position.y), moveTowards, speed * Time.deltaTime);
    }

    void OnCollisionEnter2D(Collision2D coll)
    {
        if(coll.gameObject.tag == "Bullet")
        {
            Destroy(coll.gameObject);
            Destroy(this.gameObject);
        }
        if (coll.gameObject.tag == "Player")
        {
            Destroy(coll.gameObject);
            System.Threading.Thread.Sleep(10);
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
