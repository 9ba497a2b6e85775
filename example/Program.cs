/*
 * Opens build index 2, then reads standard input a line at a time until it ends, hands each
 * well-formed move to Level and prints a one-line state summary after it. A line that matches no
 * move prints the move list and no summary. Click sounds are counted across the whole run by
 * comparing the tracker's played list before and after each click.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays level 1 (build index 2) from the player's moves on standard input, one a line, and prints
/// the game's state after each.
/// </summary>
public static class Program {

	const string moves = "moves: enter TAG | train | shoot | wait SECONDS | click X Y | pref KEY VALUE";

	public static void Main () {
		Level.Open(2);
		int clicks = 0;
		string line;
		while ((line = Console.ReadLine()) != null) {
			// Empty entries are dropped, so repeated spaces still give the right word count, and a
			// blank line gives no words and falls through to the move list.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			string move = words.Length > 0 ? words[0] : "";
			if (move == "enter" && words.Length == 2)
				Level.Enter(words[1]);
			else if (move == "train" && words.Length == 1) {
				if (!Level.RunTrain())
					Console.WriteLine("the train is hidden");
			}
			else if (move == "shoot" && words.Length == 1)
				Level.Shoot();
			else if (move == "wait" && words.Length == 2 && float.TryParse(words[1], out float seconds))
				Level.Wait(seconds);
			else if (move == "click" && words.Length == 3 && float.TryParse(words[1], out float x) && float.TryParse(words[2], out float y)) {
				// Taken before the click, because a click that loads a level replaces
				// Level.tracker; the difference below is on the old source, so 0 played before and
				// 1 after adds one.
				AudioSource sound = Level.tracker.audio;
				int played = sound.played.Count;
				if (Level.Click(x, y))
					Console.WriteLine("loaded level " + Application.loadedLevel);
				clicks += sound.played.Count - played;
			}
			else if (move == "pref" && words.Length == 3)
				PlayerPrefs.SetString(words[1], words[2]);
			else {
				Console.WriteLine(moves);
				// Skips the summary, so only accepted moves print state.
				continue;
			}
			Console.WriteLine(State(clicks));
		}
	}

	static string State (int clicks) {
		string cleared = string.Join(",", Level.Cleared());
		string screen = string.Join(",", GUI.drawn.Select(t => t.name));
		return "build " + Application.loadedLevel
			+ " | enemies " + GameObject.FindGameObjectsWithTag("Enemy2").Length
			+ " | train " + (Level.player.train.activeSelf ? "shown" : "hidden")
			+ " | light " + (Level.player.lght.enabled ? "on" : "off")
			+ " | tracker " + (Level.tracker.enabled ? "on" : "off")
			+ " | GameManager " + (Level.tracker.ManagerScript.enabled ? "on" : "off")
			+ " | time scale " + Time.timeScale
			+ " | screen " + (screen == "" ? "game" : screen)
			+ " | cleared " + (cleared == "" ? "none" : cleared)
			+ " | interstitials " + AdmobIntestritial_JavaScript.interstitials
			+ " | click sounds " + clicks
			+ " | overlay alpha " + Level.overlay.tex2.color.a.ToString("0.000");
	}
}
