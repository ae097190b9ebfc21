/*
 * Checks the race scene's scripts: the countdown that holds both trains, the pause menu, the
 * finish trigger with its result and fail screens, and the two boost pads. The shared setup hands
 * the player train and the enemy to move_cars through its players and enemeies fields, with both
 * countdown scripts on the same object. Released is true only when both controllers are enabled,
 * which the countdown is expected to do together.
 */
using UnityEngine;
using Xunit;

public class RaceTests : GameTest
{
	void AddTrainsAndCountdowns()
	{
		Run("add train1 Controller p1", "add enemy1 Controller1 eneme", "add race move_cars",
			"set race move_cars players train1", "set race move_cars enemeies enemy1", "add race starting_time", "add race time");
	}

	static bool Released()
	{
		return Find("train1").GetComponent<Controller>().enabled && Find("enemy1").GetComponent<Controller1>().enabled;
	}

	[Fact]
	public void TrainsAreHeldThroughTheCountdownThenReleased()
	{
		AddTrainsAndCountdowns();
		Run("frame");
		Assert.False(Find("train1").GetComponent<Controller>().enabled);
		Assert.False(Find("enemy1").GetComponent<Controller1>().enabled);
		Assert.True(Drawn("4") && Drawn("5"));
		// The countdown runs six seconds from the first frame: at 5.9 s both trains are still held
		// though both timeo flags are set, and one more 0.1 s frees them.
		Run("wait 5.9");
		Assert.False(Released());
		Assert.True(starting_time.timeo);
		Assert.True(time.timeo);
		Run("wait 0.1");
		Assert.True(Released());
	}

	[Fact]
	public void PauseHoldsTheReleaseAndTheCountdownsUntilResume()
	{
		AddTrainsAndCountdowns();
		Run("add hud pause", "frame", "tap 950 100", "frame", "wait 10");
		Assert.False(Released());
		// The countdown starts at 5 and loses one frame each for the add frame and the tap frame
		// before the pause takes hold, so 5 - 2 × FrameTime remains however long the paused wait
		// runs.
		Assert.Equal(5f - 2 * Engine.FrameTime, Find("race").GetComponent<starting_time>().timeremianing, 3);
		Run("tap 650 530", "frame", "wait 6");
		Assert.True(Released());
	}

	[Fact]
	public void PlayerReachingTheFinishShowsTheResultAndNextAdvancesProgress()
	{
		PlayerPrefs.SetInt("currentlevel", 1);
		PlayerPrefs.SetInt("levelcompleted", 1);
		// Reaching the finish as p1 stops time and shows first place with an interstitial; Next
		// then raises both currentlevel and levelcompleted from 1 to 2.
		Run("add finish position_setter", "frame", "send finish OnTriggerEnter p1", "frame");
		Assert.True(Drawn("pos1") && Drawn("missionsuccess"));
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Logged("interstitial shown"));
		Run("tap 650 530", "frame");
		Assert.True(Logged("loaded scene 'GamePlay'"));
		Assert.Equal(2, PlayerPrefs.GetInt("currentlevel"));
		Assert.Equal(2, PlayerPrefs.GetInt("levelcompleted"));
	}

	[Theory]
	[InlineData(1, 2)]
	[InlineData(2, 3)]
	[InlineData(3, 4)]
	[InlineData(4, 1)]
	public void FinishingALevelOpensTheNextAndTheFourthWrapsToOne(int level, int next)
	{
		PlayerPrefs.SetInt("currentlevel", level);
		PlayerPrefs.SetInt("levelcompleted", level);
		// Finishing as p2 shows second place; the menu tap stores the next level in both keys,
		// with level 4 going back to 1.
		Run("add finish position_setter", "frame", "send finish OnTriggerEnter p2", "frame");
		Assert.True(Drawn("pos2"));
		Run("tap 320 520", "frame");
		Assert.True(Logged("loaded scene 'mainmenu'"));
		Assert.Equal(next, PlayerPrefs.GetInt("currentlevel"));
		Assert.Equal(next, PlayerPrefs.GetInt("levelcompleted"));
	}

	[Fact]
	public void EnemyWinShowsTheFailScreenNotTheResult()
	{
		// An enemy win sets position_setter.fail; the fail screen is drawn with third place
		// instead of the success result, and the boggie sound is muted.
		Run("add finish position_setter", "add finish mission_failed", "add boggie Collider boggies", "frame", "send finish OnTriggerEnter eneme", "frame");
		Assert.True(position_setter.fail);
		Assert.False(Drawn("missionsuccess"));
		Assert.True(Drawn("missionfail") && Drawn("pos3"));
		Assert.False(Find("boggie").GetComponent<AudioSource>().enabled);
		Run("tap 600 520", "frame");
		Assert.True(Logged("loaded scene 'GamePlay'"));
	}

	[Fact]
	public void PauseFreezesTheRaceUntilResumeAndRestartReloads()
	{
		// Pausing shows an ad, draws the front panel and stops both time and the boggie sound;
		// resume undoes all three, and restart reloads with time back at 1.
		Run("add hud pause", "add boggie Collider boggies", "frame", "tap 950 100", "frame");
		Assert.True(Logged("unity ad shown"));
		Assert.True(Drawn("front"));
		Assert.Equal(0f, Time.timeScale);
		Assert.False(Find("boggie").GetComponent<AudioSource>().enabled);
		Run("tap 650 530", "frame", "frame");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Find("boggie").GetComponent<AudioSource>().enabled);
		Assert.False(Drawn("front"));
		Run("tap 950 100", "frame", "tap 480 530", "frame");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Logged("loaded scene 'GamePlay'"));
	}

	[Fact]
	public void BoostPadPlaysTheBoostAndEndsItAfterOneAndAHalfSeconds()
	{
		Run("add SimpleFlame(Blue) ParticleSystem", "add cam_green Transform", "add pad nitrus", "frame", "send pad OnTriggerEnter p1", "frame");
		Assert.True(Logged("sound nitruss on pad"));
		Assert.Contains("playing", string.Join(" ", Engine.Describe(Find("SimpleFlame(Blue)"))));
		Assert.True(Find("nit_for_p2[0]").activeSelf);
		Run("wait 0.98");
		// The camera stays near its start for about a second, then reaches -7.92 on the next
		// frame; half a second later the flame has stopped.
		Assert.InRange(Find("cam_green").transform.position.x, -12.4f, -12f);
		Run("frame");
		Assert.Equal(-7.92f, Find("cam_green").transform.position.x, 2);
		Run("wait 0.5");
		Assert.False(Find("nit_for_p2[0]").activeSelf);
		Assert.Contains("stopped", string.Join(" ", Engine.Describe(Find("SimpleFlame(Blue)"))));
	}

	[Fact]
	public void SecondBoostPadPullsTheCameraAndEndsTheBoost()
	{
		Run("add SimpleFlame(Blue) ParticleSystem", "add cam Transform", "add pad nitr_2", "frame", "send pad OnTriggerEnter p1", "send pad OnTriggerEnter p2", "frame");
		// Each player's entry plays the sound, so it is logged twice.
		Assert.Equal(2, Engine.Log.FindAll(l => l == "sound nitruss on pad").Count);
		Assert.True(Find("nit_for_p2[3]").activeSelf);
		Run("wait 1");
		Assert.Equal(-8.4f, Find("cam").transform.position.x, 2);
		Run("wait 1");
		Assert.Equal(140f, Find("cam").transform.eulerAngles.y, 2);
		Assert.Contains("stopped", string.Join(" ", Engine.Describe(Find("SimpleFlame(Blue)"))));
		Assert.False(Find("nit_for_p2[3]").activeSelf);
	}
}
