using UnityEngine;

/// <summary>
/// Singleton helper class for playing one shot sound effects
/// </summary>
public class SoundEffectsHelper : MonoBehaviour
{
	/// <summary>
	/// Singleton
	/// </summary>
	public static SoundEffectsHelper Instance;

	/// <summary>
	/// Each clip plays through PlayClipAtPoint, which makes a temporary AudioSource per call, so
	/// overlapping sounds do not cut each other off.
	/// </summary>
	public AudioClip flapSound;
	public AudioClip hitSound;
	public AudioClip ShotgunShot;
	public AudioClip BonusPick;
	public AudioClip shieldHit;
	public AudioClip buttonClick;

	/// <summary>
	/// Awake runs before any Start in the scene, so callers can use Instance from their Start.
	/// </summary>
	void Awake ()
	{
		// Register the singleton
		if (Instance != null) {
			Debug.LogError ("Multiple instances of SoundEffectsHelper!");
		}

		// The latest instance always wins; an earlier one is only reported, then replaced.
		Instance = this;
	}


	public void MakeFlapSound ()
	{
		MakeSound (flapSound); 
	}

	public void hitBirdSound ()
	{
		MakeSound (hitSound); 
	}

	public void MakeShotSound ()
	{
		MakeSound (ShotgunShot); 
	}

	public void MakeBonusPickSound ()
	{
		MakeSound (BonusPick); 
	}

	public void MakeShieldHitSound ()
	{
		MakeSound (shieldHit); 
	}

	public void buttonClicked ()
	{
		MakeSound (buttonClick);
	}

	/// <summary>
	/// Play a given sound
	/// </summary>
	/// <param name="originalClip"></param>
	private void MakeSound (AudioClip originalClip)
	{
		// As it is not 3D audio clip, position doesn't matter.
		AudioSource.PlayClipAtPoint (originalClip, transform.position);
	}


}
