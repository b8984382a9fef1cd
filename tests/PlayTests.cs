/*
 * Drives whole play sessions through Game.Play and Game.More and checks the printed event lines
 * and saved prefs that each player action leaves. Each test starts a fresh host with Game.Play,
 * sometimes seeding prefs, then carries on in the same session with Game.More, which returns only
 * the lines printed by its own commands. That split lets a test assert that something has not
 * happened yet and then happens after a short extra wait. Static fields such as gmisje and
 * game_czyzderzenie are read directly, so these checks rely on tests running one at a time.
 */
using UnityEngine;
using Xunit;

/// <summary>One test for each thing a player does, started the way a player starts it.</summary>
public class PlayTests
{
	[Fact]
	public void MenuStartPlaysIntroMusicAndSoup()
	{
		// At 2.6 seconds the intro, music and soup animation have started but the siorbie sound
		// has not; it follows within the next 0.2 seconds, and lyzka1 within 2.3 seconds after
		// that, so each wait brackets one sound's moment.
		string output = Game.Play("wait 2.6");
		Assert.Contains("kamerabaza animation kamera_intro played", output);
		Assert.Contains("przyciski animation menu_przyciski_intro played", output);
		Assert.Contains("screen sleepTimeout -1", output);
		Assert.Contains("playmusicintro sound played", output);
		Assert.Contains("zupa animation reka_zupa played", output);
		Assert.DoesNotContain("siorbie", output);
		Assert.Contains("zupa sound siorbie played", Game.More("wait 0.2"));
		Assert.Contains("zupa sound lyzka1 played", Game.More("wait 2.3"));
	}

	[Fact]
	public void PlayLoadsTheGameAboutThreeSecondsLater()
	{
		// The click stops the menu music, hides the hands and starts the button animation at once,
		// while level 1 loads only between 2.9 and 3.1 seconds after it.
		string output = Game.Play("click menu_play; wait 2.9");
		Assert.Contains("menumusic sound stopped", output);
		Assert.Contains("slender sound played", output);
		Assert.Contains("przyciski animation menu_przyciski_play played", output);
		Assert.Contains("rece hidden", output);
		Assert.Contains("menu_play sound played", output);
		Assert.DoesNotContain("level 1 loaded", output);
		Assert.Contains("level 1 loaded", Game.More("wait 0.2"));
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void CreditsScreenAndBack()
	{
		string output = Game.Play("click menu_credits");
		Assert.Contains("kamerabaza animation kamera_credits played", output);
		Assert.Contains("przyciski animation menu_przyciski_ukryj played", output);
		Assert.Contains("creditstext shown", output);
		// After back, the credits text stays visible for at least 0.9 seconds and is hidden by 1.1
		// seconds.
		output = Game.More("click menu_back; wait 0.9");
		Assert.Contains("kamerabaza animation kamera_credits_back played", output);
		Assert.Contains("przyciski animation menu_przyciski_pokaz played", output);
		Assert.DoesNotContain("creditstext hidden", output);
		Assert.Contains("creditstext hidden", Game.More("wait 0.2"));
	}

	[Fact]
	public void RecordsScreenShowsSavedRecords()
	{
		// Saved records are shown as they are, with distances getting an " m" suffix.
		string output = Game.Play("wait 0.1", ("recpoints", 120), ("recdistance", 40), ("recdistancetotal", 900));
		Assert.Contains("rpoints text 120", output);
		Assert.Contains("rdistance text 40 m", output);
		Assert.Contains("rtdistance text 900 m", output);
	}

	[Fact]
	public void FirstLaunchSeedsMissionsAndShowsMultiplier()
	{
		// With no saved prefs, start-up writes mission set 1 and the mission values checked below,
		// and the multiplier reads x1.
		string output = Game.Play("wait 0.1");
		Assert.Contains("mnoznikile text multiplier: x1", output);
		Assert.Equal(1, Game.Pref("zestaw"));
		Assert.Equal(1, Game.Pref("1cl"));
		Assert.Equal(500, Game.Pref("2cl"));
		Assert.Equal(1000000, Game.Pref("20bl"));
	}

	[Fact]
	public void ShopSellsOneMoreSecond()
	{
		// With 200 in the bank, one more mega second costs 130: the bank drops to 70, the saved
		// duration goes from 10 to 11, and the next mega price shows 143. The jet price of 150 is
		// then above the remaining 70, so buying it only plays the brakkasy animation and leaves
		// the bank at 70.
		string output = Game.Play("click menu_shop; wait 0.6; click plusmega", ("bank", 200));
		Assert.Contains("kasanapis text 200$", output);
		Assert.Contains("ilemega text 10 seconds", output);
		Assert.Contains("kosztduble text 140$", output);
		Assert.Contains("kosztjet text 150$", output);
		Assert.Contains("ilemega text 11 seconds", output);
		Assert.Contains("kosztmega text 143$", output);
		Assert.Contains("kasanapis text 70$", output);
		Assert.Equal(11, Game.Pref("megaczas"));
		Assert.Contains("brakkasy animation brakkasy played", Game.More("click plusjet"));
		Assert.Equal(70, Game.Pref("bank"));
	}

	[Fact]
	public void SensitivityIsSavedAndColoured()
	{
		// sensi_high stores 1 under tablet and colours mocno green and slabo red; a new session
		// seeded with tablet 1 shows the same colouring at start, and sensi_low writes 0 back.
		string output = Game.Play("click menu_opcje; click sensi_high");
		Assert.Contains("kamerabaza animation kamera_opcje played", output);
		Assert.Contains("slabo colour RGBA(1, 0, 0, 1)", output);
		Assert.Contains("mocno colour RGBA(0, 1, 0, 1)", output);
		Assert.Equal(1, Game.Pref("tablet"));
		Assert.Contains("mocno colour RGBA(0, 1, 0, 1)", Game.Play("wait 0.1", ("tablet", 1)));
		Game.More("click sensi_low");
		Assert.Equal(0, Game.Pref("tablet"));
	}

	[Fact]
	public void PrivacyNoticeUntilAccepted()
	{
		// The notice appears between 5.5 and 5.7 seconds after start. Accepting it stores 1 under
		// polityka, and a session seeded with that value removes the notice at start and never
		// shows it, even after six seconds.
		string output = Game.Play("wait 5.5");
		Assert.DoesNotContain("hn shown", output);
		Assert.Contains("hn shown", Game.More("wait 0.2"));
		Assert.Contains("url opened https://www.iubenda.com/privacy-policy/", Game.More("click polityka_link"));
		Assert.Contains("polityka removed", Game.More("click polityka_ok"));
		Assert.Equal(1, Game.Pref("polityka"));
		output = Game.Play("wait 6", ("polityka", 1));
		Assert.Contains("polityka removed", output);
		Assert.DoesNotContain("hn shown", output);
	}

	[Fact]
	public void RatingPromptFromSetThree()
	{
		// The prompt needs mission set 3 or above; set 2 shows nothing.
		Assert.DoesNotContain("rate shown", Game.Play("wait 0.1", ("zestaw", 2)));
		string output = Game.Play("wait 0.1", ("zestaw", 3));
		Assert.Contains("rate shown", output);
		Assert.Contains("rate animation rate_poka played", output);
		// Choosing later stores 1 under ratepotem, which then keeps the prompt from showing; no
		// and yes both store 1 under rated.
		Assert.Contains("rate animation rate_schowaj played", Game.More("click ratepotem"));
		Assert.Equal(1, Game.Pref("ratepotem"));
		Assert.DoesNotContain("rate shown", Game.Play("wait 0.1", ("zestaw", 3), ("ratepotem", 1)));
		Game.Play("click rateno", ("zestaw", 3));
		Assert.Equal(1, Game.Pref("rated"));
		// After yes the thanks animation plays, the store page opens between 2.4 and 2.6 seconds,
		// and the prompt is hidden within the following second.
		output = Game.Play("click rateyes; wait 2.4", ("zestaw", 3));
		Assert.Contains("rate animation rate_thanks played", output);
		Assert.Equal(1, Game.Pref("rated"));
		Assert.DoesNotContain("url opened", output);
		Assert.Contains("url opened https://play.google.com/store/apps/details?id=", Game.More("wait 0.2"));
		Assert.Contains("rate animation rate_schowaj played", Game.More("wait 1"));
	}

	[Fact]
	public void MoreGamesAndQuit()
	{
		Assert.Contains("url opened https://play.google.com/store/apps/developer?id=", Game.Play("click moregames"));
		// Quitting clears zalogowany at once, but the quit itself comes within 0.3 seconds and
		// leaves Engine.quitting set.
		string output = Game.Play("click quit", ("zalogowany", 1));
		Assert.Equal(0, Game.Pref("zalogowany"));
		Assert.DoesNotContain("quit", output);
		Assert.Contains("quit", Game.More("wait 0.3"));
		Assert.True(Engine.quitting);
	}

	[Fact]
	public void RunnerSpeedsUpAndCountsDistance()
	{
		// After about ten seconds on level 1 the runner moves forward at 5.1 and the distance
		// counter reads 25; the camera detector sits about 13 units further along z than the
		// runner, within half a unit.
		string output = Game.Play("load 1; wait 10.1; show ziom; show bieg; wait 2; show wykrywaczkamery");
		Assert.Contains("velocity (0, 0, 5.1)", output);
		Assert.Contains("bieg | active | position (0, 0, 0) | pitch 0.84999996", output);
		Assert.Contains("liczpkt text 25", output);
		Assert.Contains("kasowaniedomu removed", output);
		float runner = Engine.Find("ziom").transform.position.z;
		Assert.Equal(runner + 13, Engine.Find("wykrywaczkamery").transform.position.z, 0.5f);
	}

	[Fact]
	public void TouchButtonsMoveTheRunner()
	{
		// Once buttons are enabled, the touch x picks the action: 350 jumps, with upward speed 11
		// from the ground, 50 moves one lane left, 150 one lane right and 250 slides. A lane is 2
		// units wide, so two left moves from the centre end at -4.
		string output = Game.Play("load 1; click buttons; enter game_czygrunt grunt; touch 350 50");
		Assert.Contains("strzalki shown", output);
		Assert.Contains("strzalkin text Disable Buttons", output);
		Assert.Equal(1, Game.Pref("czy_strzalki"));
		Assert.Contains("skokinapis text 1", output);
		Assert.Equal(11, Engine.Find("ziom").GetComponent<Rigidbody>().velocity.y, 3);
		Assert.Contains("kamerabok animation kamera_wlewo played", Game.More("lift; touch 50 50; wait 0.2"));
		Assert.Equal(-2, Engine.Find("ziom").transform.position.x, 3);
		Game.More("lift; touch 150 50; wait 0.2");
		Assert.Equal(0, Engine.Find("ziom").transform.position.x, 3);
		Game.More("lift; touch 50 50; lift; touch 50 50; lift; wait 0.3");
		Assert.Equal(-4, Engine.Find("ziom").transform.position.x, 3);
		// A slide needs czyslizg on rury; it disables the zderzenie collider, which is what shows
		// that it took effect.
		output = Game.More("lift; enter game_czyslizg rury; touch 250 50");
		Assert.Contains("koles animator trigger k_slizg", output);
		Assert.False(Engine.Find("zderzenie").GetComponent<Collider>().enabled);
		// Pressing buttons again hides the arrows and stores 0 under czy_strzalki.
		Assert.Contains("strzalki hidden", Game.More("lift; click buttons"));
		Assert.Equal(0, Game.Pref("czy_strzalki"));
	}

	[Fact]
	public void JoystickFiresOneMovePerTouch()
	{
		// A drag that keeps going right still fires only one right move per touch; Matches counts
		// the lines that name it.
		string output = Game.Play("load 1; touch 600 240; drag 700 240; drag 800 240");
		Assert.Single(Matches(output, "kamera_wprawo"));
		// Dragging left hides and reshows the stick and moves left.
		output = Game.More("lift; touch 600 240; drag 500 240");
		Assert.Contains("joystik hidden", output);
		Assert.Contains("joystik shown", output);
		Assert.Contains("kamerabok animation kamera_wlewo played", output);
		// After a crash and a restart, level 1 loads and nothing prints kontrole.
		output = Game.More("lift; touch 600 240; drag 620 240; enter wykrywaczzderze przeszkoda; click koniec_restart; wait 0.9");
		Assert.Contains("level 1 loaded", output);
		Assert.DoesNotContain("kontrole", output);
	}

	[Fact]
	public void LeavingGroundAndLanding()
	{
		// With a double jump collected and ground entered, an upward drag jumps: k_skok fires, the
		// running sound mutes, the camera jump animation starts, and skokow is 1 once the ground
		// is left.
		string output = Game.Play("load 1; enter ziom dublejump; enter game_czygrunt grunt; touch 600 240; drag 600 300; exit game_czygrunt grunt; wait 2.1");
		Assert.Contains("koles animator trigger k_skok", output);
		Assert.True(Engine.Find("biegglos").GetComponent<AudioSource>().mute);
		Assert.Contains("kameramegaskok animation kameraskok_start played", output);
		Assert.Equal(1, game_czygrunt.skokow);
		// Landing at the height sensor fires k_ladowanie and stops the camera jump animation.
		output = Game.More("enter game_czywysoko grunt; wait 0.6");
		Assert.Contains("koles animator trigger k_ladowanie", output);
		Assert.Contains("kameramegaskok animation kameraskok_stop played", output);
		float rise = Engine.Find("ziom").GetComponent<Rigidbody>().velocity.y;
		// One stay in podciag adds 1.1 to the upward speed.
		Game.More("stay podciag grunt");
		Assert.Equal(rise + 1.1f, Engine.Find("ziom").GetComponent<Rigidbody>().velocity.y, 3);
		// Forcing a fall speed of 20 turns the landing into k_turlanie1 with the fikolek sound.
		Engine.Find("ziom").GetComponent<Rigidbody>().velocity = new Vector3(0, -20, 5);
		output = Game.More("enter game_czywysoko grunt");
		Assert.Contains("koles animator trigger k_turlanie1", output);
		Assert.Contains("game_czywysoko sound fikolek played", output);
		// Entering frontflip on murek and then touching and leaving the ground fires
		// przelot_kangura.
		output = Game.More("enter game_czyfrontflip murek; enter game_czygrunt grunt; exit game_czygrunt grunt");
		Assert.Contains("koles animator trigger przelot_kangura", output);
	}

	[Fact]
	public void StairsCameraAndLandingShake()
	{
		// Entering and leaving the stairs sensor starts and stops the upward camera.
		string output = Game.Play("load 1; enter czykameraup schody; exit czykameraup schody");
		Assert.Contains("kameradogory animation kamerawgore_start played", output);
		Assert.Contains("kameradogory animation kamerawgore_stop played", output);
		// From height 40, the lower and upper sensors firing together give a single shake,
		// k_kamera_mocno.
		output = Game.More("put ziom 0 40 0; enter wykrywaczkamery_dolny grunt; enter wykrywaczkamery_gorny grunt");
		Assert.Single(Matches(output, "glowa animator trigger"));
		Assert.Contains("glowa animator trigger k_kamera_mocno", output);
	}

	[Fact]
	public void CoinsStarsAndPowerUps()
	{
		// The coin count goes 1, then 51 after the star, and 53 after the next coin; the mega jump
		// shows its 10-second timer.
		string output = Game.Play("load 1; enter ziom kasa; enter ziom star; enter ziom megajump; enter ziom kasa");
		Assert.Contains("gra_mnoznik text x1", output);
		Assert.Contains("ilekasy text 1", output);
		Assert.Contains("ilekasy text 51", output);
		Assert.Contains("megainfocz text 10", output);
		Assert.Contains("ilekasy text 53", output);
		// Holding the fly button for a second counts the jet timer from 5 to 4 and leaves upward
		// speed at 40; about nine seconds later the mega timer hides.
		output = Game.More("enter ziom jetpack; click joyfly; wait 1; release joyfly");
		Assert.Contains("joyfly shown", output);
		Assert.Contains("jetinfocz text 5", output);
		Assert.Contains("joyfly2 shown", output);
		Assert.Contains("jetinfocz text 4", output);
		Assert.Equal(40, Engine.Find("ziom").GetComponent<Rigidbody>().velocity.y, 3);
		Assert.Contains("megainfo animation megaczas_ukryj played", Game.More("wait 9"));
	}

	[Fact]
	public void CrashShowsEndScreenAndSettlesRun()
	{
		// One coin and one star leave 51 in the bank and 53 record points; one second of running
		// adds 2 to total distance, and this first crash moves the mission set from 1 to 2.
		string output = Game.Play("load 1; enter ziom kasa; enter ziom star; wait 1; enter wykrywaczzderze przeszkoda");
		Assert.Contains("koniec shown", output);
		Assert.Equal(51, Game.Pref("bank"));
		Assert.Equal(53, Game.Pref("recpoints"));
		Assert.Equal(2, Game.Pref("recdistancetotal"));
		Assert.Equal(2, Game.Pref("zestaw"));
		output = Game.More("click koniec_restart; wait 0.6");
		Assert.Contains("level 1 loaded", output);
		// Going to the menu from the end screen loads level 0 and stores 1 under wylaczintro,
		// which the menu reads at its next start.
		output = Game.More("enter wykrywaczzderze przeszkoda; click koniec_menu; wait 0.6");
		Assert.Contains("level 0 loaded", output);
		Assert.Equal(1, Game.Pref("wylaczintro"));
	}

	[Fact]
	public void PauseShowsMissionsFreezesAndResumes()
	{
		// Pausing shows the overlay and mission progress and sets the time scale to 0, so the
		// runner stops.
		string output = Game.Play("load 1; click pauza_pokaz; wait 0.2");
		Assert.Contains("black shown", output);
		Assert.Contains("left3 text 1 left", output);
		Assert.Equal(0, Time.timeScale);
		float paused = Engine.Find("ziom").transform.position.z;
		// Resuming counts 3 to 1 while the runner barely moves; about a second later the overlay
		// hides, the time scale is 1 again, the runner sound is unmuted and the runner has covered
		// about 5 units.
		output = Game.More("click pauza_resume; wait 1.44");
		Assert.Contains("odliczanie text 3", output);
		Assert.Contains("odliczanie text 1", output);
		Assert.InRange(Engine.Find("ziom").transform.position.z - paused, 0, 0.1f);
		Assert.Contains("black hidden", Game.More("wait 1"));
		Assert.InRange(Engine.Find("ziom").transform.position.z - paused, 4.5f, 5.5f);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Engine.Find("ziom").GetComponent<AudioSource>().mute);
		// Leaving through the pause menu still banks the collected coin.
		output = Game.More("enter ziom kasa; click pauza_pokaz; wait 0.2; click pauza_menu; wait 0.6");
		Assert.Contains("level 0 loaded", output);
		Assert.Equal(1, Game.Pref("bank"));
	}

	[Fact]
	public void MissionSetAdvancesOncePerRun()
	{
		// Two stars and a crash move the set to 2; in the next run two stars and one jump complete
		// mission 1 but not mission 3, and that crash leaves the set at 2.
		Game.Play("load 1; enter ziom star; enter ziom star; enter wykrywaczzderze przeszkoda; click koniec_restart; wait 0.6");
		Assert.Equal(2, Game.Pref("zestaw"));
		Game.More("enter ziom star; enter ziom star; enter game_czygrunt grunt; touch 600 240; drag 600 300");
		Assert.Equal(2, gmisje.gwiazdy);
		Assert.Equal(1, gmisje.skoki);
		Game.More("enter wykrywaczzderze przeszkoda");
		Assert.True(gmisje.done1);
		Assert.False(gmisje.done3);
		Assert.Equal(2, Game.Pref("zestaw"));
	}

	[Fact]
	public void TutorialHintFreezesRunnerUntilOk()
	{
		// Entering tut_money as Player shows the hint, stores tutorial stage 4 and freezes the
		// runner along z; tut_ok removes the hint and unfreezes it.
		string output = Game.Play("load 1; enter tut_money Player; wait 0.1");
		Assert.Contains("tut_money shown", output);
		Assert.Contains("tutinfo_money shown", output);
		Assert.Contains("tut_palec shown", output);
		Assert.Equal(4, Game.Pref("tutorial"));
		Rigidbody runner = Engine.Find("ziom").GetComponent<Rigidbody>();
		Assert.True(runner.constraints.HasFlag(RigidbodyConstraints.FreezePositionZ));
		Assert.True(game_czyzderzenie.tutorial);
		output = Game.More("wait 0.3; click tut_ok");
		Assert.Contains("tut_money removed", output);
		Assert.Contains("tutinfo_money hidden", output);
		Assert.Contains("tut_palec hidden", output);
		Assert.False(runner.constraints.HasFlag(RigidbodyConstraints.FreezePositionZ));
		Assert.False(game_czyzderzenie.tutorial);
	}

	[Fact]
	public void DebugScripts()
	{
		// The test object logs kolo on ground, and the testreset script empties every saved pref.
		Assert.Contains("log kolo", Game.Play("load 1; enter test grunt"));
		Game.More("add test testreset");
		Assert.Empty(PlayerPrefs.saved);
	}

	/// <summary>
	/// Splits the output into lines and keeps those containing the text, so callers can count
	/// occurrences rather than just test presence.
	/// </summary>
	static System.Collections.Generic.IEnumerable<string> Matches(string output, string text)
	{
		return System.Array.FindAll(output.Split('\n'), line => line.Contains(text));
	}
}
