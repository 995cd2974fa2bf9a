/*
 * Moves the object each frame from held keys: W and S along its local forward axis at speed, Space
 * and LeftShift up and down at flyingSpeed, and A and D turning it about the vertical axis.
 */
using UnityEngine;



public class PlayerBehaviour : MonoBehaviour
{

    public float gravity = 9.8f;
    public float speed = 5.0f;
    public float flyingSpeed = 1f;
    
    // Start is called before the first frame update
    void Start()
    {
        speed = 5f;
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.W))
        {
            transform.Translate(Vector3.forward * Time.deltaTime * speed);
        }
        if (Input.GetKey(KeyCode.S))
        {
            transform.Translate(Vector3.back * Time.deltaTime * speed);
        }
        // Turning is a fixed degree per frame, not scaled by deltaTime, so this timeScale check is
        // what halts it while paused.
        if (Input.GetKey(KeyCode.A) && Time.timeScale > 0)
        {
            transform.Rotate(0f, -1f, 0f);
        }
        if (Input.GetKey(KeyCode.D) && Time.timeScale > 0)
        {
            transform.Rotate(0f, 1f, 0f);
        }
        if (Input.GetKey(KeyCode.Space))
        {
            transform.Translate(Vector3.up * Time.deltaTime * flyingSpeed);
        }
        if (Input.GetKey(KeyCode.LeftShift))
        {
            transform.Translate(Vector3.down * Time.deltaTime * flyingSpeed);
        }



    }
}
