/*
 * Slides the object down at speed units per second each frame, and stops it for good by removing
 * this script once BallControllHard's hit equals 1.
 */
using UnityEngine;

public class PipeControllHard : MonoBehaviour
{
    public float speed;

    private void Start()
    {
    }

    void Update()
    {
        if (BallControllHard.instance != null && BallControllHard.instance.hit == 1f)
        {
            // Removing the component takes effect after this frame, so one more move still runs.
            Destroy(GetComponent<PipeControllHard>());
        }
        _PipeMove();
    }

    void _PipeMove()
    {
        Vector3 temp = transform.position;
        temp.y -= speed * Time.deltaTime;
        transform.position = temp;
    }

    //충돌감지
    private void OnTriggerEnter2D(Collider2D target)
    {
        if (target.tag == "Destroy")
        {
            Destroy(gameObject);
        }
    }
}
