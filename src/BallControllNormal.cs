using UnityEngine;

public class BallControllNormal : MonoBehaviour
{
    public static BallControllNormal instance;
    public float flag2;

    void Start()
    {
        instance = this;
    }

    private void OnTriggerEnter2D(Collider2D target)
    {
        flag2 = 1f;
    }
}
