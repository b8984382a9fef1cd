using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays typed commands through the example host, from empty prefs, and returns what it printed.</summary>
static class Game
{
	public static Host host;

	public static string Play(string commands, params (string key, int value)[] saved)
	{
		StringWriter output = new StringWriter();
		Engine.output = output;
		host = new Host();
		foreach ((string key, int value) in saved)
			PlayerPrefs.SetInt(key, value);
		return More(commands, output);
	}

	/// <summary>Goes on with the same game, returning only what these commands printed.</summary>
	public static string More(string commands, StringWriter output = null)
	{
		output = output ?? new StringWriter();
		Engine.output = output;
		foreach (string command in commands.Split(';'))
			host.Run(command.Trim());
		return output.ToString();
	}

	public static int Pref(string key) => PlayerPrefs.GetInt(key);
}
