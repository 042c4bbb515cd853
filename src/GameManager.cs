using UnityEngine;

public class GameManager : SingeltonBase<GameManager> {
	public GameStartManager GSM;
	public GameObject levelCompletePanel;
	public RateMessage rateMessage;

	public void LevelComplete (int stars) {
		PlayerPrefs.SetInt ("Level" + UserData.currentLevel + "Stars", stars);
		UserData.Instance.SaveData ();
		levelCompletePanel.SetActive (true);
		if (!UserData.isRated) {
			rateMessage.gameObject.SetActive (true);
		}
	}
}
