/*
 * Runs a two-step rate-us popup. Showing it logs a screen hit, YES moves on to step2, and NO,
 * RateUs and Later log an event and close it. Only NO and RateUs set UserData.isRated and save it.
 */
using UnityEngine;
using UnityEngine.UI;
public class RateMessage : MonoBehaviour {
	public GameObject step1;
	public GameObject step2;
	
	void Start () {
		
	}
	
	/// <summary>
	/// Each time the popup is shown it goes back to step1, because an earlier YES or RateUs may
	/// have left step2 active.
	/// </summary>
	void OnEnable(){
		GoogleAnalytics.Client.SendScreenHit( "RATE US" );
		step1.SetActive(true);
		step2.SetActive(false);
	}
	
	void Update () {
		
	}
	
	public void YES(){
		GoogleAnalytics.Client.SendEventHit( "Popup", "RateUs", "YES",-1,false);
		step1.SetActive(false);
		step2.SetActive(true);
	}
	
	public void NO(){
		GoogleAnalytics.Client.SendEventHit( "Popup", "RateUs", "NO" ,-1,false);
		UserData.isRated = true;
		step1.SetActive(false);
		step2.SetActive(false);
		this.gameObject.SetActive(false);		
		UserData.Instance.SaveData();
	}
	
	public void RateUs(){
		GoogleAnalytics.Client.SendEventHit( "Popup", "RateUs", "RateNow"  ,-1,false);
		UserData.isRated = true;
		Application.OpenURL(MetaData.ANDROID_RATEUS_LINK);
		this.gameObject.SetActive(false);		
		UserData.Instance.SaveData();
	}
	
	public void Later(){
		GoogleAnalytics.Client.SendEventHit( "Popup", "RateUs", "Later" ,-1,false);
		this.gameObject.SetActive(false);
	}
}
