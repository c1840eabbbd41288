using UnityEngine;

public class HunterAnimation : MonoBehaviour
{
	private GameObject targetBird;

	private Animator anim;

	// Use this for initialization
	void Start ()
	{
		anim = GetComponent <Animator> ();
		targetBird = GameObject.FindGameObjectWithTag ("Player");

	}
	
	// Update is called once per frame
	void Update ()
	{
		// AnimeState is 1 while the bird is above world y 0.3, otherwise 0, checked every frame.
		if (targetBird.transform.position.y > 0.3) {
			anim.SetInteger ("AnimeState", 1);
		} else {
			anim.SetInteger ("AnimeState", 0);
		}
	}
}
