/*
 * Start keeps the latest started ball in the static instance, and every trigger contact sets hit
 * to 1.
 */
using UnityEngine;

public class BallControllNormal : MonoBehaviour
{
    public static BallControllNormal instance;
    public float hit;

    void Start()
    {
        instance = this;
    }

    private void OnTriggerEnter2D(Collider2D target)
    {
        hit = 1f;
    }
}
