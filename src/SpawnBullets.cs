/*
 * Fires bullets on a fixed timer, and each volley also adds a point. Every five points the number
 * of bullets per volley grows by one.
 */
using UnityEngine;

public class SpawnBullets : MonoBehaviour
{
	public float spawnTime = 0.5f;
	public float spawnDelay = 0.5f;
	public GameObject bullet;
	public int bulletsAmount;
	float runTime;
	bool lvlUp;

	public void Start ()
	{
		// Spawn first runs after spawnDelay seconds, then every spawnTime seconds. bulletsAmount
		// is then set to 1, overriding any value from the Inspector.
		InvokeRepeating ("Spawn", spawnDelay, spawnTime);
		bulletsAmount = 1;
	}

	/// <summary>
	/// Spawn new bullet
	/// </summary>
	private void Spawn ()
	{
		GameScoreMennager.Score ();


		//Spawn multi bullet
		for (int i = 0; i < bulletsAmount; i++) {
			Instantiate (bullet, transform.position, transform.rotation);
		}
	}

	void Update ()
	{
		runTime += Time.deltaTime;
		Debug.Log ("runtime = " + runTime);

		// A score ending in 1 arms lvlUp, and the next multiple of 5 uses it up. For example,
		// score 6 arms it and score 10 raises the count to 2. Score 0 adds nothing because lvlUp
		// starts false.
		if (GameScoreMennager.playerScore % 5 == 0 && lvlUp) {
			bulletsAmount++;
			lvlUp = false;
		}
		if (GameScoreMennager.playerScore % 5 == 1) {
			lvlUp = true;
		}
	}


}
