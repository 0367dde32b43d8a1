using UnityEngine;

public class Player : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        // With forward fixed on the z axis, the ship only turns in the plane, pointing its local
        // up at the cursor.
        transform.rotation = Quaternion.LookRotation(Vector3.forward, mousePos - transform.position);
    }

}
