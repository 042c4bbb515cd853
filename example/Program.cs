// The start: the engine is not here, so this plays its part for one level of the game's scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Program {
	public static GameObject car, stand, parking, passenger, marker, panel, popup;
	static List<GameObject> scene = new List<GameObject> ();

	static GameObject Make (string name, GameObject parent, float x, float z, string tag = "Untagged") {
		GameObject made = new GameObject (name);
		made.tag = tag;
		made.transform.parent = parent ? parent.transform : null;
		made.transform.position = new Vector3 (x, 0, z);
		scene.Add (made);
		return made;
	}

	// The scene that the scripts expect, with their fields set as a loaded scene has them.
	public static void BuildScene () {
		scene.Clear ();
		GameObject root = Make ("Levels", null, 0, 0);
		GameObject level = Make ("Level1", root, 0, 0);
		stand = Make ("TaxiStand1", level, 0, 20, "TaxiStand");
		stand.AddComponent<Collider> ();
		passenger = Make ("Passenger", level, 5, 20);
		passenger.AddComponent<Animator> ();
		passenger.AddComponent<PersonControllerTaxi> ().arrow = Make ("Arrow", passenger, 5, 20);
		stand.AddComponent<ParkingLot> ().passenger = passenger;
		parking = Make ("Parking", level, 0, 60, "parking");
		parking.AddComponent<Collider> ();
		LevelData data = level.AddComponent<LevelData> ();
		data.VehicleStartPosition = Make ("VehicleStartPosition", level, 0, 0).transform;
		data.TaxiStands = new GameObject[] { stand, parking };
		root.AddComponent<LevelsContainer> ().levels = new LevelData[] { data };
		marker = Make ("detination", null, 0, 0);
		marker.AddComponent<MapHandler> ();
		car = Make ("Car", null, -10, -10, "Player");
		car.AddComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 10);
		car.AddComponent<RCC_CarControllerV3> ();
		GameObject sound = Make ("EngineSound", car, -10, -10);
		sound.AddComponent<AudioSource> ();
		car.AddComponent<GameplayPlayer> ().Audio = sound;
		GameObject manager = Make ("GameManager", null, 0, 0);
		GameManager game = manager.AddComponent<GameManager> ();
		game.GSM = manager.AddComponent<GameStartManager> ();
		game.GSM.levelsContainer = root.GetComponent<LevelsContainer> ();
		game.levelCompletePanel = panel = Make ("LevelCompletePanel", null, 0, 0);
		panel.SetActive (false);
		popup = Make ("RateMessage", null, 0, 0);
		popup.SetActive (false);
		game.rateMessage = popup.AddComponent<RateMessage> ();
		game.rateMessage.step1 = Make ("step1", popup, 0, 0);
		game.rateMessage.step2 = Make ("step2", popup, 0, 0);
	}

	// Sends a message to every active object of the scene, as the engine does each frame.
	public static void Send (string message) {
		foreach (GameObject made in scene) {
			if (made.activeSelf) {
				made.SendMessage (message);
			}
		}
	}

	// The car arrives at a stand and its trigger fires.
	public static void Drive (GameObject to) {
		car.transform.position = to.transform.position;
		car.SendMessage ("OnTriggerEnter", to.GetComponent<Collider> ());
	}

	public static void Main (string[] args) {
		BuildScene ();
		Send ("Start");
		Print ("Start");
		Drive (stand);
		Print ("Taxi stand");
		Time.deltaTime = 0.5f;
		while (passenger.activeSelf) {
			Send ("Update");
		}
		Print ("Passenger in");
		Drive (parking);
		Print ("Parking");
		foreach (string button in args) {
			typeof(RateMessage).GetMethod (button).Invoke (popup.GetComponent<RateMessage> (), null);
			Print (button);
		}
	}

	static string[] last = new string[0];

	// One line a step, of what changed.
	static void Print (string step) {
		RateMessage rate = popup.GetComponent<RateMessage> ();
		string[] now = { "car at " + car.transform.position, "velocity " + car.GetComponent<Rigidbody> ().velocity, "control " + car.GetComponent<RCC_CarControllerV3> ().canControl,
			"engine muted " + car.GetComponent<GameplayPlayer> ().Audio.GetComponent<AudioSource> ().mute, "stands shown " + stand.activeSelf + "/" + parking.activeSelf,
			"marker at " + marker.transform.position, "passenger at " + passenger.transform.position, "passenger shown " + passenger.activeSelf, "arrow shown " + passenger.GetComponent<PersonControllerTaxi> ().arrow.activeSelf,
			"level complete " + panel.activeSelf, "stars " + PlayerPrefs.GetInt ("Level0Stars"), "popup " + popup.activeSelf, "step1 " + rate.step1.activeSelf, "step2 " + rate.step2.activeSelf, "rated " + UserData.isRated };
		Console.WriteLine (step + ": " + string.Join (", ", now.Where ((item, i) => i >= last.Length || item != last [i])));
		last = now;
	}
}
