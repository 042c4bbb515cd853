using UnityEngine;

public class MapHandler : MonoBehaviour {
	public void setTarget (Transform target) {
		transform.position = target.position;
	}
}
