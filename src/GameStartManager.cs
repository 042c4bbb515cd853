using UnityEngine;

public class GameStartManager : MonoBehaviour {
	public static GameObject PlayerVehicle;
	public LevelsContainer levelsContainer;

	void Start () {
		LevelData[] levels = levelsContainer.levels;
		for (int i = 0; i < levels.Length; i++) {
			levels [i].gameObject.SetActive (i == UserData.currentLevel);
		}
		LevelData level = levels [UserData.currentLevel];
		PlayerVehicle = GameObject.FindGameObjectWithTag ("Player");
		PlayerVehicle.transform.position = level.VehicleStartPosition.position;
		GameObject.Find ("detination").GetComponent<MapHandler> ().setTarget (level.getCurrentStand ().transform);
	}
}
