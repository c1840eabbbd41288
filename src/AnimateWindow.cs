/*
 * Plays the info window's slide-up and slide-down animations on this object's Animation component,
 * with a click sound each time. The two down variants differ only in which tagged text, rate or
 * info, they leave showing, using objects that Start caches.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimateWindow : MonoBehaviour {

    
    private GameObject RateText ;
    

    private GameObject InfoText ;



    void Start()
    {
        // Tag lookup skips inactive objects, so both texts must be active when Start runs for the
        // down methods to find them.
        RateText = GameObject.FindGameObjectWithTag("RateText");


        InfoText = GameObject.FindGameObjectWithTag("InfoText");
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void animateWindowUp(string windowsType)
    {
        SoundEffectsHelper.Instance.buttonClicked();
        Debug.Log("animation!!!!!!!");

        GetComponent<Animation>().Play("InfoWindowUpAnimation");
    }
    public void animateWindowDown(string windowsType)
    {
        SoundEffectsHelper.Instance.buttonClicked();

        RateText.SetActive (false);
        InfoText.SetActive (true);
       
        GetComponent<Animation>().Play("InfoWindowDownAnimation");
    }

    /// <summary>
    /// Mirrors animateWindowDown with the text visibility swapped.
    /// </summary>
    public void animateWindowDownForRate(string windowsType)
    {
        SoundEffectsHelper.Instance.buttonClicked();

        RateText.SetActive(true);
        InfoText.SetActive(false);

        GetComponent<Animation>().Play("InfoWindowDownAnimation");
    }
}
