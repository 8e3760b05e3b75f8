/*
 * Moves the object down each frame until BallControllNormal's hit equals 1. At that point it
 * removes this script, which leaves the pipe frozen in place.
 */
using UnityEngine;

public class PipeControllNormal : MonoBehaviour
{
    public float speed;

    private void Start()
    {
    }

    void Update()
    {
        if (BallControllNormal.instance != null && BallControllNormal.instance.hit == 1f)
        {
            Destroy(GetComponent<PipeControllNormal>());
        }
        _PipeMove();
    }

    void _PipeMove()
    {
        Vector3 temp = transform.position;
        // Scaling by frame time keeps the speed steady: with speed 2 and a 0.5-second frame, y
        // drops by 1.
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
