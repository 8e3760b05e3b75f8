/*
 * Spawns a copy of the pipe prefab every second. Each copy keeps the prefab's y and z, with x
 * picked at random between -1.5 and 1.5.
 */
using System.Collections;
using UnityEngine;

public class SPipeEasy : MonoBehaviour
{
    [SerializeField]
    private GameObject pipe;

    void Start()
    {
        StartCoroutine(Spawner());
    }

    private IEnumerator Spawner()
    {
        yield return new WaitForSeconds(1.0f);
        Vector3 temp = pipe.transform.position;
        temp.x = Random.Range(-1.5f, 1.5f);
        Instantiate(pipe, temp, Quaternion.identity);
        // Each pass starts the next one, so spawning repeats endlessly.
        StartCoroutine(Spawner());
    }
}
