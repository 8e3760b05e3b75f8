/*
 * Spawns a pipe copy every 0.8 seconds at a random x between -1.5 and 1.5. This is the shortest
 * gap of the three spawners.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SPipeHard : MonoBehaviour
{
    [SerializeField]
    private GameObject pipe;

    void Start()
    {
        StartCoroutine(Spawner());
    }

    private IEnumerator Spawner()
    {
        yield return new WaitForSeconds(0.8f);
        Vector3 temp = pipe.transform.position;
        temp.x = Random.Range(-1.5f, 1.5f);
        Instantiate(pipe, temp, Quaternion.identity);
        // Each pass starts a fresh coroutine, so spawning never stops while this object runs.
        StartCoroutine(Spawner());
    }
}
