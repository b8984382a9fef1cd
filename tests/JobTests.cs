using Xunit;

/// <summary>One test a job of ../shared/jobs.md, started the way a player starts it.</summary>
public class JobTests
{
	const string toGame = "click polityka_ok; load 1";

	[Fact]
	public void Job17_CrashShowsEndScreenAndSettlesRun()
	{
		string output = Game.Play(toGame + "; enter ziom kasa; enter ziom star; wait 1; enter wykrywaczzderze przeszkoda");
		Assert.Contains("ilekasy text 51", output);
		Assert.Contains("koniec shown", output);
		Assert.Equal(51, Game.Pref("bank"));
		Assert.Equal(2, Game.Pref("zestaw"));
	}
}
