using UnityEngine;

public class Score : MonoBehaviour {

	/// <summary>
	/// Static fields are shared by all instances and survive scene loads; nothing here resets them.
	/// </summary>
	private static int score = 0;
	private static int hightScore;

	private GUIText myGuiText;
	// Use this for initialization
	void Start () {
		myGuiText = GetComponentInChildren <GUIText> ();
	}
	
	// Update is called once per frame
	void Update () {
		myGuiText.text = "Score : "+ score + "\nHight Scpre = " + hightScore;
	}

	public static void addPoint(){
		score++;
		if(score > hightScore){
			hightScore = score;
		}
	}
}
