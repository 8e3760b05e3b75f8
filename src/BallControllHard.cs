/*
 * Any trigger contact, whatever its collider, sets hit to 1; Start stores the ball in instance.
 */
using UnityEngine;

public class BallControllHard : MonoBehaviour
{
    public static BallControllHard instance;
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
