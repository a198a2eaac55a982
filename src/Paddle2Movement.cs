/*
 * Moves a paddle on the same circle under A and D, mirrored in x so it starts at (-4.5, 0).
 */
using UnityEngine;

public class Paddle2Movement : MonoBehaviour
{

    private float speed = 2f;
    private float timer;
    private float radius = 4.5f;

    void Start()
    {

    }
    void Update()
    {
		if (Input.GetKey(KeyCode.A)) { timer += Time.deltaTime * speed; }
		else if (Input.GetKey(KeyCode.D)) { timer -= Time.deltaTime * speed; }
		float x = Mathf.Cos(timer) * radius;
		float y = Mathf.Sin(timer) * radius;
		transform.position = new Vector2(-x, y);
		// This uses the mirrored x, so at timer 0 the angle is 180 and the rotation is 90 degrees.
		float direction = Mathf.Atan2(y, -x) * Mathf.Rad2Deg - 90;
		transform.rotation = Quaternion.AngleAxis(direction, Vector3.forward);
	}
}
