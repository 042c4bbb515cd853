using UnityEngine;

public class LevelsContainer : MonoBehaviour {
	public LevelData[] levels;
}
