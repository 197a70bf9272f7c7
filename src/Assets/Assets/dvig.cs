/*
 * Arrow keys or WASD turn the Capsule about its up axis and move it along its forward direction.
 * The step is scaled by Time.deltaTime, so the rate does not depend on frame rate.
 */
using UnityEngine;

public class dvig : MonoBehaviour {
    public GameObject Capsule;
    /// <summary>
    /// Used as degrees per second for turning and as units per second for moving.
    /// </summary>
    public float speed = 10.0f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.A))
        {
            // With both left and right held, the two rotations cancel. The same happens with up
            // and down for movement.
            Capsule.transform.Rotate(Vector3.down * Time.deltaTime * speed);
        }
        if (Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D))
        {
            Capsule.transform.Rotate(Vector3.up * Time.deltaTime * speed);
        }
        if (Input.GetKey(KeyCode.UpArrow) || Input.GetKey(KeyCode.W))
        {
            Capsule.transform.position += Capsule.transform.forward * Time.deltaTime * speed;
        }
        if (Input.GetKey(KeyCode.DownArrow) || Input.GetKey(KeyCode.S))
        {
            Capsule.transform.position -= Capsule.transform.forward * Time.deltaTime * speed;
        }
	}
}
