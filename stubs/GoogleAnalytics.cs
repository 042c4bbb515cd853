// Stand-in for the analytics client, an outside service: nothing is sent from here, each hit is printed.
using System;

public class GoogleAnalytics {
	public static GoogleAnalytics Client = new GoogleAnalytics ();

	public void SendScreenHit (string screen) {
		Console.WriteLine ("Analytics screen: " + screen);
	}

	public void SendEventHit (string category, string action, string label, int value, bool nonInteraction) {
		Console.WriteLine ("Analytics event: " + category + "/" + action + "/" + label);
	}
}
