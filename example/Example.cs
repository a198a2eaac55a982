// Plays the engine's part for src/: builds the scene, then plays a frame of 0.25 s for each argument.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
	/// <summary>
	/// Holds each object that has already been sent Start, so Start goes to it once, just before
	/// its first Update; Build clears it so that a rebuilt scene starts over.
	/// </summary>
	static readonly HashSet<GameObject> started = [];

	public static void Main(string[] frames)
	{
		Build();
		foreach (var frame in frames)
			System.Console.WriteLine(Play(frame));
	}

	public static void Build()
	{
		Time.deltaTime = 0.25f;
		started.Clear();
		Object.scene =
		[
			new("P1ScoreCount", new Text()),
			new("P2ScoreCount", new Text()),
			new("Score", new Scorekeeping()),
			new("Paddle1", new Paddle1Movement()) { tag = "Player 1" },
			new("Paddle2", new Paddle2Movement()) { tag = "Player 2" },
			new("Bounds", new Collider2D()),
		];
		var ball = new BallCollisions();
		// The ball's script serves as its own prefab. That prefab object is never put in the
		// scene; only the clone that Instantiate adds there is what GameObject.Find("Ball")
		// returns.
		ball.BallPrefab = new GameObject("Ball", ball).transform;
		Object.Instantiate(ball.BallPrefab, new Vector2(0, 0), Quaternion.identity);
	}

	public static string Play(string frame)
	{
		var words = frame.Split(' ');
		// Every word that names a KeyCode counts as held for this frame only; the other key words
		// are dropped.
		Input.keys = [.. System.Enum.GetValues<KeyCode>().Where(key => words.Contains(key.ToString()))];
		// Find returns null for words that name no scene object, and OfType drops them. A repeated
		// word delivers its contact to the ball again.
		foreach (var touched in words.Select(GameObject.Find).OfType<GameObject>())
			if (touched.script is Collider2D)
				GameObject.Find("Ball").SendMessage("OnTriggerEnter2D", touched.script);
			else
				GameObject.Find("Ball").SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = touched });
		// The loop walks a snapshot, so objects added during Update are not reached until the next
		// frame, and the list is not changed while it is being walked.
		foreach (var thing in Object.scene.ToList())
		{
			if (started.Add(thing))
				thing.SendMessage("Start");
			thing.SendMessage("Update");
		}
		return $"{Paddle("Paddle1")}  {Paddle("Paddle2")}  score {Score("P1ScoreCount")}:{Score("P2ScoreCount")}  balls {Object.scene.Count(thing => thing.name == "Ball")}";
	}

	static string Paddle(string name)
	{
		var transform = GameObject.Find(name).transform;
		return $"{name} ({transform.position.x:F2}, {transform.position.y:F2}) {transform.rotation.angle:F0}°";
	}

	/// <summary>
	/// This assumes that the named object's script is a Text.
	/// </summary>
	static string Score(string name) => ((Text)GameObject.Find(name).script).text;
}
