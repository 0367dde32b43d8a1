using UnityEngine;

public class BulletFire : MonoBehaviour
{
    public float lifetime;
    // Start is called before the first frame update
    void Start()
    {
        Destroy(this.gameObject, lifetime);
    }

    // Update is called once per frame
    void Update()
    {
        // Moves one unit along the shot's own up each frame, not scaled by Time.deltaTime, so
        // speed depends on frame rate.
        transform.Translate(Vector2.up);
    }
}
