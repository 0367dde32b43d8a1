using UnityEngine;

public class Bullet : MonoBehaviour
{
    public GameObject BulletOBJ;
    public Vector3 spawnLocation;
    // Start is called before the first frame update
    void Start()
    {
        Vector3 spawnLocation = new Vector3(transform.position.x, 2,transform.position.y);
    }

    // Update is called once per frame
    void Update()
    {
        spawnLocation.x = transform.position.x;
        spawnLocation.y = transform.position.y;
        // Only x and y follow the ship each frame, so z keeps its Inspector value. The shot copies
        // the ship's z turn with y zeroed, so it faces where the ship points.
        if (Input.GetButtonDown("Fire1")) Instantiate(BulletOBJ, spawnLocation, Quaternion.Euler(transform.eulerAngles.x, 0, transform.eulerAngles.z));
    }
}
