/*
 * Shows at most one medal for the final score, picked from ranges that do not overlap.
 */
using UnityEngine;

public class MedalMennager : MonoBehaviour
{

	public GameObject[] medals;

	private int score;
	private int firstMedal = 10;
	private int secondMedal = 25;
	private int thirdMedal = 50;
	private int fourthMedal = 90;

	// Use this for initialization
	void Start ()
	{
		// All medals start hidden, so only the one chooseMedal picks becomes visible.
		for (int i = 0; i < medals.Length; i++)
			medals [i].SetActive (false);

	}

	public void chooseMedal ()
	{
		score = GameScoreMennager.playerScore;

		// Scores below 10 show no medal. 10–24 shows medals[0], 25–49 medals[1], 50–89 medals[2],
		// and 90 or more medals[3]. For example, a score of 30 shows medals[1].
		if (score >= firstMedal && score < secondMedal) {
			medals [0].SetActive (true);
		}

		if (score >= secondMedal && score < thirdMedal) {
			medals [1].SetActive (true);
		}

		if (score >= thirdMedal && score < fourthMedal) {
			medals [2].SetActive (true);
		}

		if (score >= fourthMedal) {
			medals [3].SetActive (true);
		}


	}
}
