/*
 * Sets up a round when the level starts. It shows the saved high score, turns on one random
 * background and one random player bird, and fits four wall colliders around the camera's view so
 * they sit just outside the screen edges. It then puts the bird near the left edge and the hunter
 * near the bottom right. All positions come from the camera at start, so a later change to camera
 * or screen size leaves them as they were.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class GameMenagger : MonoBehaviour {


	public Camera mainCamera;

	public BoxCollider2D topWall;
	public BoxCollider2D bottomWall;
	public BoxCollider2D leftWall;
	public BoxCollider2D rightWall;

	public Transform playerHunter;

	public GameObject[] playerBirdArray;

	public GameObject[] bgArray;


	private int birdNum;

	private Vector3 newBirdPos = Vector3.zero;
	private Vector3 newHunterdPos = Vector3.zero;
	private float screenSizeSpace = 150;

	// Use this for initialization
	void Start () {

		GameObject.FindGameObjectWithTag ("HighScore").GetComponent <Text> ().text = PlayerPrefs.GetInt ("HighScore").ToString();

		// Random.Range with int arguments excludes the maximum, so any index into bgArray can be
		// chosen.
		int BgNum = Random.Range (0, bgArray.Length);

		// The last bird in playerBirdArray can only be picked once all seven flags are stored as
		// 1. Otherwise the upper bound drops by one. With 4 birds, that gives indexes 0 to 2
		// instead of 0 to 3.
		if (PlayerPrefs.GetInt ("BirdLover", 0) == 1
			&& PlayerPrefs.GetInt ("BirdRescuer", 0) == 1
			&& PlayerPrefs.GetInt ("BirdSaver", 0) == 1
			&& PlayerPrefs.GetInt ("SuperBird", 0) == 1
			&& PlayerPrefs.GetInt ("BirdGod", 0) == 1
			&& PlayerPrefs.GetInt ("Shield", 0) == 1
			&& PlayerPrefs.GetInt ("AmmoReducer", 0) == 1) {
			
			birdNum = Random.Range (0, playerBirdArray.Length);
		} else {
			birdNum = Random.Range (0, playerBirdArray.Length - 1);
		}




		bgArray [BgNum].SetActive (true);
		playerBirdArray [birdNum].SetActive (true);

		// Each wall is 1 unit thick. Its centre is moved 0.5 units past the screen edge, so its
		// inner face lies on that edge.
		topWall.size = new Vector2 (mainCamera.ScreenToWorldPoint (new Vector3 (Screen.width * 2, 0, 0)).x, 1);
		topWall.center = new Vector2 (0, mainCamera.ScreenToWorldPoint (new Vector3 (0, Screen.height, 0)).y + 0.5f);

		bottomWall.size = new Vector2 (mainCamera.ScreenToWorldPoint (new Vector3 (Screen.width * 2, 0, 0)).x, 1);
		bottomWall.center = new Vector2 (0, mainCamera.ScreenToWorldPoint (new Vector3 (0, 0, 0)).y - 0.5f);

		leftWall.size = new Vector2 (1, mainCamera.ScreenToWorldPoint (new Vector3 (0, Screen.height * 2, 0)).y);
		leftWall.center = new Vector2 (mainCamera.ScreenToWorldPoint (new Vector3 (0, 0, 0)).x- 0.5f, 0);

		rightWall.size = new Vector2 (1, mainCamera.ScreenToWorldPoint (new Vector3 (0, Screen.height * 2, 0)).y);
		rightWall.center = new Vector2 (mainCamera.ScreenToWorldPoint (new Vector3 (Screen.width, 0, 0)).x + 0.5f, 0);
		
		// The bird starts 150 screen pixels in from the left edge, at world y and z 0.
		newBirdPos.x = mainCamera.ScreenToWorldPoint (new Vector3 (screenSizeSpace, 0, 0)).x;

		newHunterdPos.x = mainCamera.ScreenToWorldPoint (new Vector3 (Screen.width - screenSizeSpace, 0, 0)).x;
		// The hunter is lifted 1.19 world units above the bottom edge of the screen.
		newHunterdPos.y = mainCamera.ScreenToWorldPoint (new Vector3 (0, 0, 0)).y + 1.19f;

		playerBirdArray [birdNum].transform.position = newBirdPos;
		playerHunter.position = newHunterdPos;
	}
}
