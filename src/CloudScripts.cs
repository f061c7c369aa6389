using UnityEngine;

public class CloudScripts : MonoBehaviour
{
    public float movement = 5f;
    public int deleteZone = -15;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Moves left at movement units per second; Time.deltaTime keeps speed independent of frame
        // rate.
        transform.position = transform.position + (Vector3.left * movement) * Time.deltaTime;
        if (transform.position.x < deleteZone)
        {
            // Clouds past deleteZone are removed.
            Destroy(gameObject);
        }
    }
}
