/*
 * Builds each level from the string tables and drives it from typed commands. Build finds or makes
 * each entry's object, adds its scripts and wires their public fields by name. It then sets
 * parents, hides objects and gives touch rectangles, with output muted throughout. The constructor
 * resets the engine and registers Build, so a later LoadLevel rebuilds through it at the end of a
 * frame. Run starts pending scripts, performs one command and then advances a frame, after which
 * every finger counts as stationary.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the host's part that Unity's scenes do: builds level 0 (the menu) and level 1 (the game)
/// from the table below, wires the scripts' fields, and turns typed commands into input.
/// </summary>
public class Host
{
	// One entry an object: "object: scripts", or the script's name alone where the object is named
	// like it, then "| field -> object, ..." for the fields that refer to an object of another name.
	// Any other field refers to the object named like the field (gracz: ziom).
	static readonly string[][] scripts = {
		new[] {
			"menu_play", "menu_missions", "menu_shop", "menu_scores", "menu_credits", "menu_opcje", "menu_back",
			"menu_rekordy", "sklep", "plusmega | ilosc -> ilemega, koszt -> kosztmega, bank -> kasanapis",
			"plusduble | ilosc -> ileduble, koszt -> kosztduble, bank -> kasanapis",
			"plusjet | ilosc -> ilejet, koszt -> kosztjet, bank -> kasanapis", "CoinCounter", "mnoznik", "sensi_high",
			"sensi_low", "opcje_koloruj", "polityka", "polityka_ok", "polityka_link", "ratebaza", "rateno",
			"ratepotem", "rateyes", "moregames", "quit", "playmusicintro", "zupa",
		},
		new[] {
			"ziom: biegnie kasa", "kontrole: control", "s_gora", "s_dol", "s_lewo", "s_prawo", "joy_pole",
			"joystik: joy_kamera | joypole -> kontrole", "game_czygrunt", "game_czyslizg", "game_poslizgu",
			"game_czyfrontflip", "game_czywysoko", "podciag", "LeftObstacleSensor", "RightObstacleSensor",
			"czykameraup", "wykrywaczkamery", "wykrywaczkamery_dolny", "wykrywaczkamery_gorny",
			"wykrywaczkamery_sredni", "wykrywaczzderze: game_czyzderzenie", "gmisje", "liczpkt", "gra_mnoznik",
			"joyfly: fly | JoyIdle -> joyfly1, JoyActive -> joyfly2", "pauza_pokaz",
			"pauza_resume | pauza -> pauza_pokaz, menu -> pauza_menu, restart -> pauza_restart, resume -> pauza_resume",
			"pauza_menu", "pauza_restart", "koniec_menu", "koniec_restart",
			"tutorial | tutinfo_jump -> tut_jump, tutinfo_lewoprawo -> tut_leftright, tutinfo_lewoprawook -> tut_leftrightok, "
				+ "tutinfo_down -> tut_down, tutinfo_money -> tut_money, tutinfo_duble -> tut_duble, "
				+ "tutinfo_dublejump -> tut_dublejump, tutinfo_misions -> tut_missions, tutinfo_jet -> tut_jet",
			"tut_jump", "tut_leftright", "tut_leftrightok", "tut_down", "tut_money", "tut_duble", "tut_dublejump",
			"tut_missions", "tut_jet", "tut_ok", "buttons", "kasowaniedomu", "test",
		},
	};

	static readonly string[] hidden = {
		"bandit creditstext hn rate",
		"joyfly joyfly2 strzalki black czarno odliczanie nieklik koniec tut_palec tutinfo_money tutinfo_duble "
			+ "tutinfo_dublejump tutinfo_missions tutinfo_jet tut_jump tut_leftright tut_leftrightok tut_down tut_money "
			+ "tut_duble tut_dublejump tut_missions tut_jet",
	};

	/// <summary>
	/// Families are split on ';', each written as 'parent &gt; children'. A child is active only
	/// while its parent is, so hiding hn on level 0 also hides polityka_ok and polityka_link, while
	/// polityka stays shown.
	/// </summary>
	static readonly string[] children = {
		"polityka > hn; hn > polityka_ok polityka_link; rate > rateno ratepotem rateyes",
		"strzalki > s_gora s_dol s_lewo s_prawo; black > pauza_menu pauza_restart pauza_resume; koniec > koniec_menu koniec_restart",
	};

	// Screen rectangles: x, y, width and height in pixels, origin bottom left.
	static readonly string[] screenRects = {
		"",
		"s_lewo 0 0 100 100; s_prawo 100 0 100 100; s_dol 200 0 100 100; s_gora 300 0 100 100; joystik_pole 400 0 400 480",
	};

	public Host()
	{
		Engine.Reset();
		Engine.levelBuilder = Build;
		Application.loadedLevel = 0;
		// Build only adds objects and scripts. Their Start waits for the first Run, and by then
		// Program has loaded the saved prefs that Reset cleared.
		Build(0);
	}

	/// <summary>
	/// Find skips removed objects, so each name resolves to one live object. It is made on first
	/// use and shared by every entry, field and family that names it.
	/// </summary>
	static GameObject Object(string name)
	{
		return Engine.Find(name) ?? new GameObject(name);
	}

	static Type Script(string name)
	{
		Type type = typeof(biegnie).Assembly.GetType(name);
		return type != null && type.IsSubclassOf(typeof(MonoBehaviour)) ? type : null;
	}

	void Build(int level)
	{
		TextWriter output = Engine.output;
		Engine.output = TextWriter.Null;
		var placed = new List<(MonoBehaviour script, Dictionary<string, string> refers)>();
		foreach (string entry in scripts[level])
		{
			// Example: 'joystik: joy_kamera | joypole -> kontrole' gives the object joystik, the
			// script joy_kamera and a map from joypole to kontrole. 'ziom: biegnie kasa' adds two
			// scripts to ziom. 'menu_play' alone is both object and script, since names.Last() is
			// then names[0].
			string[] parts = entry.Split('|');
			string[] names = parts[0].Split(':');
			var refers = parts.Length < 2 ? new Dictionary<string, string>()
				: parts[1].Split(',').Select(pair => pair.Split("->")).ToDictionary(pair => pair[0].Trim(), pair => pair[1].Trim());
			GameObject holder = Object(names[0].Trim());
			foreach (string name in names.Last().Split(' ', StringSplitOptions.RemoveEmptyEntries))
				placed.Add(((MonoBehaviour)holder.AddComponent(Script(name)), refers));
		}
		foreach (var (script, refers) in placed)
			Wire(script, refers);
		foreach (string[] family in children[level].Split(';').Select(family => family.Split('>')))
			foreach (string child in family[1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
				Object(child).parent = Object(family[0].Trim());
		foreach (string name in hidden[level].Split(' '))
			Object(name).SetActive(false);
		// Each 'name x y w h' sets four numbers on that object's GUITexture, which is made on
		// demand if missing. With s_prawo 100 0 100 100, HitTest is true for x from 100 up to but
		// not including 200, and for y from 0 below 100.
		foreach (string[] rect in screenRects[level].Split(';', StringSplitOptions.RemoveEmptyEntries).Select(rect => rect.Split(' ', StringSplitOptions.RemoveEmptyEntries)))
			Object(rect[0]).GetComponent<GUITexture>().screenRect = rect.Skip(1).Select(Number).ToArray();
		Engine.output = output;
	}

	/// <summary>
	/// A GameObject field gets the object of its name, an engine-component field that component of
	/// it, and an AudioClip field a placeholder clip of its name.
	/// </summary>
	static void Wire(MonoBehaviour script, Dictionary<string, string> refers)
	{
		// Only public instance fields declared on the script's own class are set. A field of any
		// other type, a script type included, keeps its value.
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			// The map comes first, then gracz, then the field's own name. So plusmega's koszt gets
			// kosztmega, any gracz gets ziom, and game_czyzderzenie's koniec gets koniec.
			string name = refers.TryGetValue(field.Name, out string other) ? other : field.Name == "gracz" ? "ziom" : field.Name;
			if (field.FieldType == typeof(GameObject))
				field.SetValue(script, Object(name));
			else if (field.FieldType == typeof(AudioClip))
				field.SetValue(script, new AudioClip { name = name });
			else if (field.FieldType.IsSubclassOf(typeof(Component)) && !field.FieldType.IsSubclassOf(typeof(MonoBehaviour)))
				field.SetValue(script, Object(name).GetComponent(field.FieldType));
		}
	}

	static float Number(string word)
	{
		// The invariant culture reads '0.5' the same under any system locale. A word that is not a
		// number throws FormatException, which Run reports.
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	/// <summary>Runs one command, then one frame of 0.02 s (wait runs its own frames).</summary>
	public void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		// Scripts made or shown since the last Start pass start before the command reaches them.
		// This includes the scripts of a level built at the end of the last frame.
		Engine.StartPending();
		try
		{
			// wait has already run its own frames and returns false, so no extra frame follows.
			// Every other command, an unknown one included, is followed by one frame.
			if (!Command(words)) return;
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
		{
			// A missing word, a bad number or a drag with no finger down
			// (ArgumentOutOfRangeException) ends up here. The frame still runs afterwards.
			Engine.Print("cannot read: " + line);
		}
		Frame();
	}

	bool Command(string[] words)
	{
		GameObject target = words.Length > 1 ? Engine.Find(words[1]) : null;
		string[] needsObject = { "click", "release", "enter", "exit", "stay", "put", "show", "add" };
		if (needsObject.Contains(words[0]) && target == null)
		{
			Engine.Print("no object " + words[1]);
			return true;
		}
		switch (words[0])
		{
			case "click":
				Engine.Send(target, "OnMouseDown");
				break;
			case "release":
				Engine.Send(target, "OnMouseUp");
				break;
			case "touch":
				Input.touches.Add(new Touch { position = new Vector3(Number(words[1]), Number(words[2]), 0), phase = TouchPhase.Began });
				break;
			case "drag":
				Input.touches[Input.touchCount - 1] = new Touch { position = new Vector3(Number(words[1]), Number(words[2]), 0), phase = TouchPhase.Moved };
				break;
			case "lift":
				Input.touches.Clear();
				break;
			case "enter":
			case "exit":
			case "stay":
				// Makes a new object tagged with its own name and passes its collider, which is
				// made on demand. For example, 'enter wykrywaczzderze przeszkoda' reaches
				// game_czyzderzenie.OnTriggerEnter with an obstacle, and stay gives OnTriggerStay.
				GameObject other = new GameObject(words[2]) { tag = words[2] };
				Engine.Send(target, "OnTrigger" + char.ToUpper(words[0][0]) + words[0].Substring(1), other.GetComponent<Collider>());
				break;
			case "put":
				target.transform.position = new Vector3(Number(words[2]), Number(words[3]), Number(words[4]));
				break;
			case "wait":
				// wait 1 runs Math.Round(1 / 0.02) = 50 frames, or fewer if Application.Quit sets
				// quitting. A lower timeScale makes those frames add less time, not fewer frames.
				for (int frame = (int)Math.Round(Number(words[1]) / Engine.frameTime); frame > 0 && !Engine.quitting; frame--)
					Frame();
				return false;
			case "show":
				Engine.Print(Describe(target));
				break;
			case "prefs":
				foreach (KeyValuePair<string, int> pref in PlayerPrefs.saved)
					Engine.Print(pref.Key + " " + pref.Value);
				break;
			case "add":
				Type type = Script(words[2]);
				if (type == null)
					Engine.Print("no script " + words[2]);
				else
					Wire((MonoBehaviour)target.AddComponent(type), new Dictionary<string, string>());
				break;
			case "load":
				// LoadLevel only records the index. At the end of the frame that Run calls next,
				// all objects and coroutines are dropped and Build makes the level again, while
				// prefs and static fields keep their values.
				Application.LoadLevel(int.Parse(words[1]));
				break;
			default:
				Engine.Print("unknown command: " + string.Join(" ", words));
				break;
		}
		return true;
	}

	static void Frame()
	{
		Engine.Frame();
		for (int i = 0; i < Input.touchCount; i++)
			Input.touches[i] = new Touch { position = Input.touches[i].position, phase = TouchPhase.Stationary };
	}

	static string Describe(GameObject target)
	{
		// One line holds the name, whether the object is active counting its parents, and its
		// position. It then has one part for each component of a listed kind, in the order added;
		// other kinds add nothing.
		var parts = new List<string> { target.name, target.activeInHierarchy ? "active" : "inactive", "position " + target.transform.position };
		foreach (Component component in target.components)
		{
			switch (component)
			{
				case Rigidbody body:
					parts.Add("velocity " + body.velocity + " constraints " + body.constraints);
					break;
				case GUIText text:
					parts.Add("text " + text.text + " enabled " + text.enabled);
					break;
				case TextMesh mesh:
					parts.Add("text " + mesh.text);
					break;
				case Behaviour behaviour when behaviour is GUITexture || behaviour is Collider:
					parts.Add(behaviour.GetType().Name + " enabled " + behaviour.enabled);
					break;
				case AudioSource source:
					parts.Add("pitch " + source.pitch + " volume " + source.volume + " mute " + source.mute);
					break;
				case Renderer renderer:
					parts.Add("colour " + renderer.material.color);
					break;
				case Animation animation:
					parts.AddRange(animation.states.Values.Select(state => "animation " + state.name + " speed " + state.speed));
					break;
			}
		}
		return string.Join(" | ", parts);
	}
}
