/*
 * Keeps the running score and the best score in static fields shared by every script that calls
 * Score. Start resets the score and loads the stored best, Update copies the score to the text
 * each frame, and OnDestroy writes the best back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameScoreMennager : MonoBehaviour {

	public static int playerScore = 0;

	private static int hightScore;
	private GameObject scoreText;
	public GUISkin ScoreSkin;

	public static void Score(){
		playerScore++;
		if (playerScore > hightScore) {
			hightScore = playerScore;
		}
	}

	// Use this for initialization
	void Start () {
		scoreText = GameObject.FindGameObjectWithTag ("ScoreText");
		playerScore = 0;
		hightScore = PlayerPrefs.GetInt ("HighScore", 0);
	}

	// Update is called once per frame
	void Update () {
		scoreText.GetComponent <Text> ().text = playerScore.ToString ();
	}

	void OnDestroy(){
		PlayerPrefs.SetInt ("HighScore", hightScore);
	}

}
