/*
 * Moves its object along the line from its start to where the player stood at Start. It adds one
 * point and destroys itself once it passes 0.7 units left of the player's current x.
 */
using UnityEngine;

public class SuoldScoreUp : MonoBehaviour {

	private GameObject targetBird;

	private bool didScore;

	private Vector3 targetPos;
	private Vector3 startingPos;

	private float speed = 0.95f;

	// Use this for initialization
	void Start () {
		targetBird = GameObject.FindGameObjectWithTag ("Player");
		didScore = false;

		startingPos = transform.position;
		targetPos = targetBird.transform.position;
	}

	// Update is called once per frame
	void Update () {
		// At speed 0.95, the object covers the start-to-target distance in about 1.05 seconds.
		transform.position += (targetPos - startingPos) * Time.deltaTime * speed;
		if(transform.position.x < targetBird.transform.position.x - 0.7f && !didScore){
			GameScoreMennager.Score ();
			didScore = true;
			Destroy (gameObject);
		}

	}
}
