/*
 * Covers scripts shared across scenes: camera and light toggles, HUD labels, the background sound,
 * sound cues, the tweened button effects, the walker and sky, the game manager and ads. Several
 * tests set the game's static fields directly, after the base class has cleared them, to put a
 * script into a given mode before its first frame.
 */
using UnityEngine;
using Xunit;

public class WorldTests : GameTest
{
	[Fact]
	public void CameraButtonSwapsTheLevelsCameraPair()
	{
		PlayerPrefs.SetInt("currentlevel", 3);
		// Level 3 uses the pair cams[4] and cams[5]; the tap's swap is checked after a second
		// frame, and gameover hides the btm button.
		Run("add cams togglecams", "frame");
		Assert.False(Find("cams[4]").activeSelf);
		Assert.True(Find("cams[5]").activeSelf);
		Run("tap 950 150", "frame", "frame");
		Assert.True(Find("cams[4]").activeSelf);
		Assert.False(Find("cams[5]").activeSelf);
		counter.gameover = true;
		Run("frame");
		Assert.False(Drawn("btm"));
	}

	[Fact]
	public void ModeCamerasAndTapSwapTheirObjects()
	{
		menu.mood_id = 1;
		Run("add cams on_respective_cams", "add screen touch_off_cam", "frame", "send screen OnMouseDown");
		Assert.False(Find("swap[0]").activeSelf);
		Assert.True(Find("swap[1]").activeSelf);
		Assert.False(Find("tog[0]").activeSelf);
		Assert.True(Find("tog[1]").activeSelf);
	}

	[Fact]
	public void LightButtonFlipsTheLightsButTheyStayOnWhileModeOne()
	{
		// The light button turns lightt[7] off, but omlights switches it back on while m_id and
		// t_id keep their cleared zero; m_id 2 with t_id 1 hides lites and draws the engine name.
		Run("add panel lite", "frame", "send panel buttonclick");
		Assert.False(Find("lightt[7]").GetComponent<Light>().enabled);
		Run("add lamps omlights", "frame");
		Assert.True(Find("lightt[7]").GetComponent<Light>().enabled);
		Assert.True(Find("lites").activeSelf);
		enjineselection.m_id = 2;
		enjineselection.t_id = 1;
		Run("frame");
		Assert.False(Find("lites").activeSelf);
		Assert.True(Drawn("Tank Engine"));
	}

	[Fact]
	public void HudDrawsTheSpeedPanelsAndTheCountLabel()
	{
		Run("add hud speed_text", "add hud speeed", "add hud screencount", "frame");
		Assert.True(Drawn("speedBG") && Drawn("speed"));
		Assert.False(Drawn("1/2"));
		screencount.guiboolc = true;
		counter.gameover = true;
		Run("frame");
		Assert.True(Drawn("1/2"));
		Assert.False(Drawn("speedBG"));
	}

	[Fact]
	public void BackgroundSoundKeepsOneCopyAcrossSceneLoads()
	{
		// The second BgSoundController object is removed at once, and the first outlives the scene
		// load that removes the title.
		Run("add music BgSoundController", "add music2 BgSoundController", "add title newmenu", "frame");
		Assert.Null(Find("music2"));
		Run("tap 800 600", "frame");
		Assert.True(Logged("loaded scene 'modeenjine seletion'"));
		Assert.NotNull(Find("music"));
		Assert.Null(Find("title"));
	}

	[Fact]
	public void SoundsPlayOnTheirCues()
	{
		// Assert.Single checks that each sound plays exactly once over several frames; the welcome
		// sound waits for people rather than p1, and clip waits for on.
		Run("add start sound_after_start", "add gate playclip", "add station welcome", "frame",
			"send gate OnTriggerEnter p1", "send station OnTriggerEnter p1", "frame", "frame");
		Assert.Single(Engine.Log, "sound thankfew on gate");
		Assert.DoesNotContain("sound welcm on station", Engine.Log);
		Run("send station OnTriggerEnter people", "set start sound_after_start on true", "frame 2");
		Assert.Single(Engine.Log, "sound welcm on station");
		Assert.Single(Engine.Log, "sound clip on start");
	}

	[Fact]
	public void EffectsMoveScaleAndTurnTheirObjects()
	{
		// By the second check down has returned to y 1 while play keeps shrinking to 0.7; the
		// button's z angle must read between -5 and 5, so it has to be kept as set rather than
		// wrapped into 0 to 360.
		Run("add down DownArrowEffect", "set down Transform position 1,1,0", "add left LeftArrowEffect", "add button ButtonEffect",
			"add pulse ScaleBtnEffect", "add arrow ArrowEffect", "add play PlayButtonTween", "add blink BlinkEffect", "frame", "wait 0.48");
		Assert.Equal(0.8f, Find("down").transform.position.y, 3);
		Assert.Equal(0.2f, Find("left").transform.position.x, 3);
		Assert.Equal(1.1f, Find("pulse").transform.localScale.y, 3);
		Assert.Equal(0.99f, Find("arrow").transform.localScale.x, 3);
		Assert.Equal(2.5f, Find("button").transform.eulerAngles.z, 2);
		Assert.Equal(0.85f, Find("play").transform.localScale.x, 2);
		Run("wait 0.5");
		Assert.Equal(1f, Find("down").transform.position.y, 3);
		Assert.Equal(0.7f, Find("play").transform.localScale.x, 2);
		Assert.InRange(Find("button").transform.eulerAngles.z, -5f, 5f);
		Assert.DoesNotContain(Engine.Log, l => l.Contains("Exception"));
	}

	[Fact]
	public void SpinTakesSevenHundredAndFiftySeconds()
	{
		// The spin reaches -15000 only after 750 s, and that value is read back unwrapped.
		Run("add wheel Rotation", "frame", "wait 700");
		Assert.True(Find("wheel").transform.eulerAngles.z > -15000f);
		Run("wait 51");
		Assert.Equal(-15000f, Find("wheel").transform.eulerAngles.z, 1);
	}

	[Fact]
	public void PeopleWalkAndTurnAtTheMarkAndSnowSetsTheSky()
	{
		// The walker reaches x 1 in about a second; the diba trigger logs Working and sends it
		// back to 0 within the next second.
		Run("add walker scriptforpeoples", "add sky snow_box", "frame", "wait 0.98");
		Assert.Equal(1f, Find("walker").transform.position.x, 3);
		Run("send walker OnTriggerEnter diba", "wait 1");
		Assert.True(Logged("Working"));
		Assert.Equal(0f, Find("walker").transform.position.x, 3);
		Assert.Equal("snow", RenderSettings.skybox.name);
		Assert.True(Logged("skybox snow"));
	}

	[Fact]
	public void GameManagerIsOneObjectForTheWholeRun()
	{
		// The selection made before the scene load is still there after it.
		GameManager.Instance.i_SelectedCar = 4;
		Run("add title newmenu", "frame", "tap 800 600", "frame");
		Assert.Equal(4, GameManager.Instance.i_SelectedCar);
	}

	[Fact]
	public void BannerComesAtStartAndAnInterstitialShowsOnlyOnceRequested()
	{
		// The banner loads at start and the fail screen shows no interstitial; after
		// RequestInterstitial exactly one is shown within three frames.
		Run("add ads GoogleMobileAdsDemoScript", "add end stop2", "frame", "send end OnTriggerEnter Player", "frame");
		Assert.True(Logged("banner banner at Bottom loaded"));
		Assert.True(Drawn("missionfails"));
		Assert.DoesNotContain("interstitial shown", Engine.Log);
		GoogleMobileAdsDemoScript.RequestInterstitial();
		Run("frame 3");
		Assert.Single(Engine.Log, "interstitial shown");
	}
}
