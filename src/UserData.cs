using UnityEngine;

public class UserData : SingeltonBase<UserData> {
	public static bool isSound = true;
	public static bool isRated;
	public static int currentLevel;

	public void SaveData () {
		PlayerPrefs.SetInt ("isSound", isSound ? 1 : 0);
		PlayerPrefs.SetInt ("isRated", isRated ? 1 : 0);
		PlayerPrefs.SetInt ("currentLevel", currentLevel);
		PlayerPrefs.Save ();
	}
}
