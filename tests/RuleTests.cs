/*
 * Checks the edge rules under play: exact-price purchases, rating counters, lane limits, jump
 * counting, joystick thresholds, shake height bands and cooldown, jetpack thrust, tutorial stages,
 * record saving and mission advancement. Each case seeds prefs through Game.Play and drives
 * commands through Game.More, often looping over a table of inputs and expected results. Small
 * helpers read the runner's position and velocity and build repeated command strings.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules, branches and error paths that play rests on, related cases grouped.</summary>
public class RuleTests
{
	/// <summary>
	/// Looked up on each access, so the value follows whichever session Game.Play last started.
	/// </summary>
	static Vector3 Runner => Engine.Find("ziom").transform.position;

	static Vector3 Velocity => Engine.Find("ziom").GetComponent<Rigidbody>().velocity;

	/// <summary>
	/// Joins the copies with "; " so Game.More splits them back into separate commands;
	/// Repeat(left, 10) runs ten left moves.
	/// </summary>
	static string Repeat(string commands, int times) => string.Join("; ", Enumerable.Repeat(commands, times));

	[Fact]
	public void Menu_IntroSkippedOnceAfterARun()
	{
		// A saved wylaczintro skips the camera intro for this start only and is reset to 0, while
		// the sleep timeout is still set.
		string output = Game.Play("wait 1.1", ("wylaczintro", 1));
		Assert.DoesNotContain("kamera_intro", output);
		Assert.Contains("screen sleepTimeout -1", output);
		Assert.Equal(0, Game.Pref("wylaczintro"));
	}

	[Fact]
	public void Menu_EachScreenHasItsOwnReturn()
	{
		(string button, string screen)[] screens = {
			("menu_missions", "kamera_misje"), ("menu_shop", "kamera_shop"), ("menu_scores", "kamera_scores"), ("menu_opcje", "kamera_opcje"),
		};
		Game.Play("wait 0.1");
		// Each menu screen's back button plays that screen's own return animation plus the shared
		// kamera_talerz one.
		foreach ((string button, string screen) in screens)
		{
			Assert.Contains("kamerabaza animation " + screen + " played", Game.More("click " + button));
			string output = Game.More("click menu_back");
			Assert.Contains("kamerabaza animation " + screen + "_back played", output);
			Assert.Contains("kamera animation kamera_talerz played", output);
		}
	}

	[Fact]
	public void Shop_BuysAtExactPriceOnlyAndKeepsSavedDurations()
	{
		// A bank of 290 buys exactly one duble second at 140 and one jet second at 150, leaving 0,
		// and the saved durations 3, 10 and 5 are shown instead of defaults. With 139, one short
		// of 140, the purchase is refused and nothing is saved.
		string output = Game.Play("wait 0.6; click plusduble; click plusjet", ("bank", 290), ("megaczas", 3), ("dubleczas", 10), ("jetczas", 5));
		Assert.Contains("ilemega text 3 seconds", output);
		Assert.Contains("ileduble text 11 seconds", output);
		Assert.Contains("ilejet text 6 seconds", output);
		Assert.Equal(0, Game.Pref("bank"));
		output = Game.Play("wait 0.6; click plusduble", ("bank", 139));
		Assert.Contains("brakkasy animation brakkasy played", output);
		Assert.Equal(139, Game.Pref("bank"));
		Assert.Equal(10, Game.Pref("dubleczas"));
	}

	[Fact]
	public void Rating_LaterComesBackAfterFifteenStartsUnlessRated()
	{
		// Each start counts ratepotem up by one; at 15 it goes back to 0, and a rated game leaves
		// the counter as it is.
		Game.Play("wait 0.1", ("ratepotem", 14));
		Assert.Equal(15, Game.Pref("ratepotem"));
		Game.Play("wait 0.1", ("ratepotem", 15));
		Assert.Equal(0, Game.Pref("ratepotem"));
		Game.Play("wait 0.1", ("ratepotem", 3), ("rated", 1));
		Assert.Equal(3, Game.Pref("ratepotem"));
	}

	[Fact]
	public void Lanes_BounceBackAtTheEdgesAndWhenBlocked()
	{
		// Each move is 2 units and the edges sit at -20 and 20, so ten left moves from the centre
		// reach the edge and an eleventh only plays the bounce sound; twenty right moves then
		// reach 20.
		const string left = "touch 50 50; lift; wait 0.3", right = "touch 150 50; lift; wait 0.3";
		Game.Play("load 1; click buttons; " + Repeat(left, 10));
		Assert.Equal(-20, Runner.x, 3);
		Assert.Contains("kontrole sound SideBounceSound played", Game.More(left));
		Assert.Equal(-20, Runner.x, 3);
		Game.More(Repeat(right, 20));
		Assert.Equal(20, Runner.x, 3);
		Assert.Contains("SideBounceSound", Game.More(right));
		Assert.Equal(20, Runner.x, 3);
		// While the left obstacle sensor holds an obstacle, the left move is refused; once it
		// exits, the same move lands on 18.
		Game.More("enter LeftObstacleSensor przeszkoda; " + left);
		Assert.Equal(20, Runner.x, 3);
		Game.More("exit LeftObstacleSensor przeszkoda; " + left);
		Assert.Equal(18, Runner.x, 3);
	}

	[Fact]
	public void Jumps_GroundDoubleJumpAndSlide()
	{
		const string up = "touch 350 50; lift";
		// A jump without ground contact counts nothing. With a double jump, the ground jump and
		// one air jump count 2, a third press is ignored, and upward speed is 22.
		Game.Play("load 1; click buttons; " + up);
		Assert.Equal(0, gmisje.skoki);
		Game.More("enter ziom dublejump; enter game_czygrunt grunt; " + up + "; exit game_czygrunt grunt; " + up + "; " + up);
		Assert.Equal(2, gmisje.skoki);
		Assert.Equal(22, Velocity.y, 3);
		// A slide in the air prints SideHit and leaves upward speed at 10.
		string output = Game.More("touch 250 50; lift");
		Assert.Contains("SideHit", output);
		Assert.Equal(10, Velocity.y, 3);
		// A slide on plain ground does nothing; it needs czyslizg on rury.
		output = Game.More("enter game_czygrunt grunt; touch 250 50; lift; wait 0.6");
		Assert.DoesNotContain("k_slizg", output);
		output = Game.More("enter game_czyslizg rury; enter game_poslizgu rury; touch 250 50; lift; wait 0.6");
		Assert.Contains("koles animator trigger k_slizg", output);
		Assert.DoesNotContain("k_slizg_up", output);
		// While sliding, up prints no sjump; leaving poslizgu ends the slide with k_slizg_up and
		// turns the collider back on.
		Assert.Equal(0, Game.More(up).Split('\n').Count(line => line.Contains("sjump")));
		output = Game.More("exit game_poslizgu rury");
		Assert.Contains("koles animator trigger k_slizg_up", output);
		Assert.True(Engine.Find("zderzenie").GetComponent<Collider>().enabled);
	}

	[Fact]
	public void Joystick_PhoneAndTabletThresholdsAndNoneAfterACrash()
	{
		// A 20-pixel drag is below the phone threshold but enough on a tablet; after a crash the
		// joystick neither shows nor moves.
		Assert.DoesNotContain("kamera_wprawo", Game.Play("load 1; touch 600 240; drag 620 240"));
		Assert.Contains("kamera_wprawo", Game.Play("load 1; touch 600 240; drag 620 240", ("tablet", 1)));
		string output = Game.Play("load 1; enter wykrywaczzderze przeszkoda; lift; touch 600 240; drag 700 240");
		Assert.DoesNotContain("joystik shown", output);
		Assert.DoesNotContain("kamera_wprawo", output);
	}

	[Fact]
	public void CameraShake_HeightBandsAndCooldown()
	{
		(float height, string shake)[] bands = { (40, "k_kamera_mocno"), (30, "k_kamera_srednio"), (20, "k_kamera_lekko"), (26, null), (35, null) };
		// Landing height picks the shake: 40 gives k_kamera_mocno, 30 k_kamera_srednio and 20
		// k_kamera_lekko, while 26 and 35 fall between bands and shake nothing.
		foreach ((float height, string shake) in bands)
		{
			string output = Game.Play("load 1; put ziom 0 " + height + " 0; enter wykrywaczkamery_dolny grunt");
			if (shake == null) Assert.DoesNotContain("glowa animator", output);
			else Assert.Contains("glowa animator trigger " + shake, output);
		}
		// After a shake from the middle sensor, a second entry 2.4 seconds later is quiet and one
		// at 2.6 shakes again, so the cooldown ends between those times; after a crash no shake
		// plays.
		Assert.Contains("glowa animator trigger k_kamera_lekko", Game.Play("load 1; put ziom 0 30 0; enter wykrywaczkamery_sredni grunt"));
		Assert.DoesNotContain("glowa animator", Game.More("wait 2.4; enter wykrywaczkamery_sredni grunt"));
		Assert.Contains("glowa animator", Game.More("wait 0.2; enter wykrywaczkamery_sredni grunt"));
		Assert.DoesNotContain("glowa animator", Game.Play("load 1; enter wykrywaczzderze przeszkoda; enter wykrywaczkamery_dolny grunt"));
	}

	[Fact]
	public void Jetpack_ThrustShrinksAboveSixtyAndStopsAfterACrash()
	{
		// At height 80, above 60, the jetpack gives only 0.8 upward speed; after a crash the timer
		// stops, the speed stays, and the second fly button does not show.
		Game.Play("load 1; put ziom 0 80 0; enter ziom jetpack; click joyfly; wait 0.1");
		Assert.Equal(0.8f, Velocity.y, 3);
		string output = Game.More("enter wykrywaczzderze przeszkoda; wait 1");
		Assert.DoesNotContain("jetinfocz text", output);
		Assert.Equal(0.8f, Velocity.y, 3);
		Assert.DoesNotContain("joyfly2 shown", Game.More("release joyfly; click joyfly"));
	}

	[Fact]
	public void Tutorial_StagesEnableTheirHints()
	{
		// Each seeded stage shows the hints from index first onward: stage 0 shows all nine, stage
		// 3 starts at tut_money and stage 8 shows none. The trailing newline keeps tut_leftright
		// from matching tut_leftrightok.
		string[] triggers = { "tut_jump", "tut_leftright", "tut_leftrightok", "tut_down", "tut_money", "tut_duble", "tut_dublejump", "tut_missions", "tut_jet" };
		(int stage, int first)[] stages = { (0, 0), (3, 4), (8, 9) };
		foreach ((int stage, int first) in stages)
		{
			string output = Game.Play("load 1; wait 0.02", ("tutorial", stage));
			for (int i = 0; i < triggers.Length; i++)
				Assert.Equal(i >= first, output.Contains(triggers[i] + " shown\n"));
		}
		// Lane input prints kontrole, but once tut_jump is entered by Player, input is frozen, the
		// finger animation plays once and no lane move happens.
		Assert.Contains("kontrole", Game.Play("load 1; click buttons; touch 50 50; lift"));
		string frozen = Game.More("enter tut_jump grunt; enter tut_jump Player; wait 0.1; touch 50 50; lift");
		Assert.Single(frozen.Split('\n'), line => line.Contains("tut_palec animation"));
		Assert.DoesNotContain("kontrole", frozen);
	}

	[Fact]
	public void Records_SavedOnlyWhenPassedAndTotalOnEveryExit()
	{
		// Records of 1000 beat a one-second run and stay, but total distance grows by 2 from 5 to
		// 7; one more second of running ended by the pause restart brings it to 9.
		Game.Play("load 1; wait 1; enter wykrywaczzderze przeszkoda", ("zestaw", 1), ("recpoints", 1000), ("recdistance", 1000), ("recdistancetotal", 5));
		Assert.Equal(1000, Game.Pref("recpoints"));
		Assert.Equal(1000, Game.Pref("recdistance"));
		Assert.Equal(7, Game.Pref("recdistancetotal"));
		Game.More("click koniec_restart; wait 0.6; wait 1; click pauza_pokaz; wait 0.2; click pauza_restart; wait 0.6");
		Assert.Equal(9, Game.Pref("recdistancetotal"));
		Assert.Equal(1, Application.loadedLevel);
		// A saved distance record of 1 is beaten by the run's 2 and replaced.
		Game.Play("load 1; wait 1; enter wykrywaczzderze przeszkoda", ("zestaw", 1), ("recdistance", 1));
		Assert.Equal(2, Game.Pref("recdistance"));
	}

	[Fact]
	public void Missions_StarPointsAndEmptySlotsAndOneRaisePerRun()
	{
		// In set 2 with these seeded slots, one star completes mission 2 and leaves one to go on
		// mission 1; a second star completes missions 1 and 3 and the crash moves the set to 3,
		// which leaving through the pause menu does not raise again.
		string output = Game.Play("load 1; enter ziom star; click pauza_pokaz; wait 0.2", ("zestaw", 2), ("2al", 2), ("2cl", 200));
		Assert.Contains("left1 text 1 left", output);
		Assert.False(gmisje.done1);
		Assert.True(gmisje.done2);
		Assert.False(gmisje.done3);
		Game.More("click pauza_resume; wait 1.5; enter ziom star; enter wykrywaczzderze przeszkoda");
		Assert.True(gmisje.done1 && gmisje.done3);
		Assert.Equal(3, Game.Pref("zestaw"));
		Game.More("click pauza_pokaz; wait 0.2; click pauza_menu; wait 0.6");
		Assert.Equal(3, Game.Pref("zestaw"));
	}
}
