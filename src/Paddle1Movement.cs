/*
 * Moves a paddle along a circle of radius 4.5 around the origin under the arrow keys, and keeps it
 * turned to face the centre.
 */
using UnityEngine;

public class Paddle1Movement : MonoBehaviour
{

	private float speed = 2f;
	private float timer;
	private float radius = 4.5f;

    void Start()
    {
        
    }
    void Update()
    {
		if (Input.GetKey(KeyCode.LeftArrow)) { timer += Time.deltaTime * speed; }
		else if (Input.GetKey(KeyCode.RightArrow)) { timer -= Time.deltaTime * speed; }
		float x = Mathf.Cos(timer) * radius;
		float y = Mathf.Sin(timer) * radius;
		transform.position = new Vector2(x, y);
		// At timer 0 the angle is 0, which gives a rotation of -90 degrees.
		float direction = Mathf.Atan2(y, x) * Mathf.Rad2Deg - 90;
		transform.rotation = Quaternion.AngleAxis(direction, Vector3.forward);
	}
}
