// Stand-in for the GameAnalytics SDK (not its code): instead of sending a design event to the
// analytics server, it prints one line with the event and its value.
using System;
using System.Globalization;

public static class GA_Design
{
	public static void NewEvent (string eventName, float eventValue) =>
		Console.WriteLine ("GA event " + eventName + " " + eventValue.ToString (CultureInfo.InvariantCulture));
}
