/*
 * Runs the main menu buttons: start a level, quit, rate, and open the leaderboard or achievements.
 * It also sets up Google Play Games sign-in. The "googleplay" preference records whether the last
 * sign-in worked. Start only signs in when it is 1, and it defaults to 1 on first run. The
 * leaderboard and achievements buttons retry the setup when it is 0.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System;

public class MainMenu : MonoBehaviour
{
	private static Action<bool> signInCallback;

	public void Start ()
	{
		if (PlayerPrefs.GetInt ("googleplay", 1) == 1) {
			CallGooglePlayServicesInit ();
		}
		


	}

	public void CallGooglePlayServicesInit ()

	{
		// The platform must be given its configuration before Activate. Activate makes it the
		// active Social platform, which the Authenticate call relies on.
		PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder ()
			.Build ();

		// Set Configuration
		PlayGamesPlatform.InitializeInstance (config);
		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesPlatform.Activate ();
		signInGooglePlay ();
		GooglePlayGames.OurUtils.Logger.DebugLogEnabled = true;
	}

	public void quitGame ()
	{
		Debug.Log ("EXIT APP...");
		Application.Quit ();		
	}

	public void startGame (string levelName)
	{
		SoundEffectsHelper.Instance.buttonClicked ();
		// Destroys the banner held by StartBottomAd on the "Main Camera" object before the named
		// level loads.
		GameObject.Find ("Main Camera").GetComponent <StartBottomAd> ().destroyBanner ();
		Application.LoadLevel (levelName);
	}

	public void openLeaderboard ()
	{
		SoundEffectsHelper.Instance.buttonClicked ();
		if (PlayerPrefs.GetInt ("googleplay", 1) == 0) {
			CallGooglePlayServicesInit ();
		} else {
			PlayGamesPlatform.Instance.ShowLeaderboardUI ("YOUR_LEADERBOARD_ID");
		}
	}

	public void openAchievements ()
	{
		SoundEffectsHelper.Instance.buttonClicked ();
		if (PlayerPrefs.GetInt ("googleplay", 1) == 0) {
			CallGooglePlayServicesInit ();
		} else {
			PlayGamesPlatform.Instance.ShowAchievementsUI ();
		}
	}

	public void rateMyApp ()
	{
		SoundEffectsHelper.Instance.buttonClicked ();
		Application.OpenURL ("market://details?id=com.prineren.savethebird");
	}

	public void signInGooglePlay ()
	{
		Debug.Log ("signInGooglePlay");
		
		// The callback stores 1 or 0 so later button presses know whether to try signing in again.
		Social.localUser.Authenticate ((bool success) => {

			if (success) { 
				Debug.Log ("success login");
				PlayerPrefs.SetInt ("googleplay", 1);
			} else {
				Debug.Log ("failed login");
				PlayerPrefs.SetInt ("googleplay", 0);
			}
		
		});
	}

}
