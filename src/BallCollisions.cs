using UnityEngine;

public class BallCollisions : MonoBehaviour
{
    public Transform BallPrefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

   void OnCollisionEnter2D(Collision2D collide)
    {
        // The two tag checks are independent, and each collision entry adds exactly one point.
        if (collide.gameObject.tag == "Player 1")
            FindObjectOfType<Scorekeeping>().P1Hit();
        if (collide.gameObject.tag == "Player 2")
            FindObjectOfType<Scorekeeping>().P2Hit();
    }

	/// <summary>
	/// Any trigger entered, not only the bounds, respawns the ball. The new ball is created at the
	/// centre before this one is destroyed.
	/// </summary>
	void OnTriggerEnter2D(Collider2D OutsideBounds)
	{
		Instantiate(BallPrefab, new Vector2(0, 0), Quaternion.identity);
		Destroy(gameObject);
	}
}
