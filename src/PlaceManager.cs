using UnityEngine;

public class PlaceManager : MonoBehaviour
{

	public GameObject bird;
	// Use this for initialization
	void Start ()
	{
		// Spawns the bird three units left of the camera's x, at height 2.
		Instantiate (bird, new Vector3 (Camera.main.transform.position.x -3, 2, 0), transform.rotation);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
