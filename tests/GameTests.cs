using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Program;

// One class: the tests share the scene and user data, so they run one at a time.
public class GameTests {
	static RCC_CarControllerV3 Play () {
		BuildScene ();
		Send ("Start");
		return car.GetComponent<RCC_CarControllerV3> ();
	}

	[Fact]
	public void StartPlacesCarAndMarksFirstStand () {
		Play ();
		Assert.Same (car, GameStartManager.PlayerVehicle);
		Assert.Equal (new Vector3 (), car.transform.position);
		Assert.False (parking.activeSelf);
		Assert.Equal (stand.transform.position, marker.transform.position);
	}

	[Fact]
	public void TaxiStandStopsCarAndShowsNextStand () {
		RCC_CarControllerV3 control = Play ();
		Drive (stand);
		Assert.False (control.canControl);
		Assert.Equal (new Vector3 (), car.GetComponent<Rigidbody> ().velocity);
		Assert.False (stand.activeSelf);
		Assert.Equal (parking.transform.position, marker.transform.position);
		PersonControllerTaxi person = passenger.GetComponent<PersonControllerTaxi> ();
		Assert.False (person.arrow.activeSelf);
		person.disableParkingLot ();
		Assert.False (parking.activeSelf);
	}

	[Fact]
	public void PassengerWalksUntilWithinThreeUnits () {
		RCC_CarControllerV3 control = Play ();
		Drive (stand);
		Time.deltaTime = 1;
		Send ("Update");
		Send ("Update");
		Send ("Update");
		Assert.Equal (2.9f, Vector3.Distance (passenger.transform.position, car.transform.position), 3);
		Assert.False (control.canControl);
		Send ("Update");
		Assert.False (passenger.activeSelf);
		Assert.True (control.canControl);
	}

	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void ParkingCompletesLevelOnce (bool rated) {
		UserData.isRated = rated;
		Play ();
		Drive (stand);
		car.GetComponent<Rigidbody> ().velocity = Vector3.forward;
		Drive (parking);
		Assert.False (parking.activeSelf);
		Assert.Equal (new Vector3 (), car.GetComponent<Rigidbody> ().velocity);
		Assert.Equal (3, PlayerPrefs.GetInt ("Level0Stars"));
		Assert.Equal (!rated, popup.activeSelf);
		Assert.True (panel.activeSelf);
		panel.SetActive (false);
		Drive (parking);
		Assert.False (panel.activeSelf);
	}

	[Fact]
	public void EngineSoundIsMutedOrHidden () {
		UserData.isSound = false;
		Play ();
		UserData.isSound = true;
		GameplayPlayer player = car.GetComponent<GameplayPlayer> ();
		Assert.True (player.Audio.GetComponent<AudioSource> ().mute);
		player.Audio = new GameObject ("Silent");
		player.PauseVehicleSound ();
		Assert.False (player.Audio.activeSelf);
		player.ResumeVehicleSound ();
		Assert.True (player.Audio.activeSelf);
	}

	[Fact]
	public void StopVehicleBrakesCar () {
		Play ();
		car.GetComponent<GameplayPlayer> ().StopVehicle ();
		Assert.Equal (new Vector3 (), car.GetComponent<Rigidbody> ().velocity);
	}

	[Fact]
	public void RatePopupButtons () {
		Play ();
		RateMessage rate = popup.GetComponent<RateMessage> ();
		UserData.isRated = false;
		popup.SetActive (true);
		rate.YES ();
		Assert.True (rate.step2.activeSelf);
		PlayerPrefs.SetInt ("isRated", -1);
		rate.Later ();
		Assert.Equal (-1, PlayerPrefs.GetInt ("isRated"));
		popup.SetActive (true);
		Assert.False (rate.step2.activeSelf);
		rate.NO ();
		Assert.False (popup.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("isRated"));
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		rate.RateUs ();
		Assert.Contains (MetaData.ANDROID_RATEUS_LINK, output.ToString ());
	}

	[Fact]
	public void MetaDataPackagesPairByIndex () {
		MetaData data = SingeltonBase<MetaData>.Instance;
		Assert.Same (data, SingeltonBase<MetaData>.Instance);
		Assert.Equal (MetaData.TOTALPACKAGES, data.inappPackegesAmount.Length);
		Assert.Equal (MetaData.TOTALPACKAGES, MetaData.inappPackagesPrices.Length);
		Assert.Equal (MetaData.TOTALPACKAGES, MetaData.PACKAGE_KEYS.Length);
	}
}
