/*
 * Starts an endless coroutine in Start that creates a Cloud copy once per second at this object's
 * x position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CloudSpawnScript : MonoBehaviour
{
    public GameObject Cloud;
    public int spawnRate = 3;
    float edge = 4.5f;

    void Start()
    {
        StartCoroutine(SpawnCloudWithDelay());
    }

    IEnumerator SpawnCloudWithDelay()
    {
        while (true)
        {
            yield return new WaitForSeconds(1f);
            // With edge 4.5 and spawner y of 0, clouds get a random height between -4.5 and 4.5.
            float top = transform.position.y + edge;
            float bottom = transform.position.y - edge;
            Instantiate(Cloud, new Vector3(transform.position.x, Random.Range(bottom, top), 0), transform.rotation);
        }
    }
}
