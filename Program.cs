// Plays the engine's part: starts the script, calls it as a game's buttons would, then destroys it.
using UnityEngine;

static class Program {
	internal static void Main(string[] args) {
		new GameObject().AddComponent<AdsScript>();
		foreach (string message in args) {
			AdsScript.Instance.SendMessage(message);
		}
		Object.Destroy(AdsScript.Instance);
	}
}
