using UnityEngine;
using UnityEngine.UI;

public class Scorekeeping : MonoBehaviour
{
    public int P1Score = 0;
    public int P2Score = 0;

    public GameObject P1;
    public GameObject P2;

    Text Score1;
    Text Score2;

    // Start is called before the first frame update
    void Start()
    {
        Score1 = GameObject.Find("P1ScoreCount").GetComponent<Text>();
        Score2 = GameObject.Find("P2ScoreCount").GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The text is rewritten every frame, so a score change shows on the next frame.
        Score1.text = P1Score.ToString();
        Score2.text = P2Score.ToString();
    }

    /// <summary>
    /// The ball calls this when it touches a paddle tagged "Player 1".
    /// </summary>
    public void P1Hit()
    {
        P1Score += 1;
    }

    public void P2Hit()
    {
        P2Score += 1;
    }
}
