using UnityEngine;

/// <summary>
/// Receives 2D trigger entries on its object but takes no action.
/// </summary>
public class WallsTrigger : MonoBehaviour {

	void OnTriggerEnter2D (Collider2D hitInfo)
	{
	}
}
