/*
 * Every 0.9 seconds, creates the pipe prefab at its own y and z, with x picked at random between
 * -1.5 and 1.5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SPipeNormal : MonoBehaviour
{
    [SerializeField]
    private GameObject pipe;

    void Start()
    {
        StartCoroutine(Spawner());
    }

    private IEnumerator Spawner()
    {
        yield return new WaitForSeconds(0.9f);
        // The prefab's stored position sets the spawn height, so moving the prefab changes where
        // pipes appear.
        Vector3 temp = pipe.transform.position;
        temp.x = Random.Range(-1.5f, 1.5f);
        Instantiate(pipe, temp, Quaternion.identity);
        StartCoroutine(Spawner());
    }
}
