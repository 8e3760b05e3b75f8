using UnityEngine;

public class BallControllHard : MonoBehaviour
{
    public static BallControllHard instance;
    public float flag3;

    void Start()
    {
        instance = this;
    }

    private void OnTriggerEnter2D(Collider2D target)
    {
        flag3 = 1f;
    }
}
