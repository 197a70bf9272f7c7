using UnityEngine;

public class Rotation_Pi : MonoBehaviour
{
    public float speed = 10.0f;

    // Update is called once per frame
	void Update () 
    {
        // Scaling by deltaTime makes speed degrees per second at any frame rate.
        transform.Rotate(Vector3.up, speed * Time.deltaTime); 
    }
}
