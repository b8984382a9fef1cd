// Starts the example host on level 0 and runs one typed command a line, from standard input or
// from the file named as the only argument. Prefs are kept in PlayerPrefs.txt in the current folder.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

Host host = new Host();
if (File.Exists("PlayerPrefs.txt"))
	foreach (string[] pref in File.ReadAllLines("PlayerPrefs.txt").Select(line => line.Split(' ')))
		PlayerPrefs.SetInt(pref[0], int.Parse(pref[1]));
TextReader input = args.Length == 1 ? File.OpenText(args[0]) : Console.In;
string command;
while (!Engine.quitting && (command = input.ReadLine()) != null)
	host.Run(command);
File.WriteAllLines("PlayerPrefs.txt", PlayerPrefs.saved.Select(pref => pref.Key + " " + pref.Value));
