// One test a job, played through the example as the engine would.
using Xunit;

public class GameTests
{
	[Fact]
	public void LeftArrowTurnsPaddle1CounterClockwise()
	{
		// Build resets the shared static scene, so each test starts from the same state.
		Example.Build();
		Assert.StartsWith("Paddle1 (3.95, 2.16) -61°", Example.Play("LeftArrow"));
		// This second frame continues from the first frame's position and angle.
		Assert.StartsWith("Paddle1 (2.43, 3.79) -33°", Example.Play("RightArrow LeftArrow"));
	}

	[Fact]
	public void ATurnsPaddle2Mirrored()
	{
		Example.Build();
		// Contains is used because Paddle2 follows Paddle1 in the output.
		Assert.Contains("Paddle2 (-3.95, 2.16) 61°", Example.Play("A"));
		Assert.Contains("Paddle2 (-2.43, 3.79) 33°", Example.Play("D A"));
	}

	[Fact]
	public void TaggedPaddlesScore()
	{
		Example.Build();
		Assert.Contains("score 1:2", Example.Play("Paddle1 Paddle2 Paddle2 Score"));
	}

	[Fact]
	public void BoundsRespawnOneBallThatScores()
	{
		Example.Build();
		// Bounds is a Collider2D, so it reaches the ball as a trigger.
		Assert.EndsWith("balls 1", Example.Play("Bounds"));
		Assert.Contains("score 1:0", Example.Play("Paddle1"));
	}
}
