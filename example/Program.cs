/*
 * Runs one script from the command line and returns 2 when there are no arguments or 1 on a bad
 * script, field or button. After the script name, --level, --seconds and --click each take the
 * next argument, and every other argument is a field=value setting. It plays the scene, presses
 * each click in turn, plays again after a click that rebuilds the scene, and stops once a level is
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

class Program {

	static int Main (string[] args) {
		if (args.Length == 0) {
			Console.WriteLine ("usage: dotnet run --project example -- SCRIPT [field=value ...] [--level N] [--seconds S] [--click BUTTON.method | --click method] ...");
			return 2;
		}
		List<string> sets = new List<string> ();
		List<string> clicks = new List<string> ();
		int level = 0;
		double seconds = 120;
		for (int i = 1; i < args.Length; i++) {
			if (args[i] == "--level")
				level = int.Parse (args[++i]);
			else if (args[i] == "--seconds")
				seconds = double.Parse (args[++i], CultureInfo.InvariantCulture);
			else if (args[i] == "--click")
				clicks.Add (args[++i]);
			else
				sets.Add (args[i]);
		}
		try {
			Stage stage = new Stage (args[0], sets.ToArray (), level);
			stage.Play (seconds);
			foreach (string c in clicks) {
				if (Application.isLoadingLevel)
					break;
				if (stage.Press (c))
					stage.Play (seconds);
			}
		} catch (ArgumentException e) {
			Console.WriteLine (e.Message);
			return 1;
		}
		return 0;
	}
}
