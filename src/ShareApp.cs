/*
 * Opens the Android share sheet with a plain-text message built from the subject and body. It
 * creates an ACTION_SEND intent through the Java bridge and starts it from Unity's current
 * activity.
 */
using UnityEngine;

public class ShareApp : MonoBehaviour
{
	
	private string subject = "Download Save the Bird from...";
	private string body = "https://play.google.com/store/apps/details?id=com.prineren.savethebird";

	public void shareText(){ 
		SoundEffectsHelper.Instance.buttonClicked ();
		AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject ("android.content.Intent");

		// Intent setters return the intent itself, so each call asks for an AndroidJavaObject back
		// even though the result is not used.
		intentObject.Call<AndroidJavaObject> ("setAction", intentClass.GetStatic<string> ("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject> ("setType", "text/plain");
		// EXTRA_SUBJECT and EXTRA_TEXT are read from the Intent class instead of being written as
		// string literals.
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_TEXT"), body);

		AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject> ("currentActivity");
		// Starting the intent from the current activity hands the message to whichever app the
		// user picks to share with.
		currentActivity.Call ("startActivity", intentObject);
  
	}
}
