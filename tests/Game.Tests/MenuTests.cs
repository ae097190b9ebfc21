/*
 * Drives the title, main-menu, mode-select, engine-picker and level-select scripts through text
 * commands and checks what they log, draw and store. Each test begins from a reset engine with the
 * game's static fields cleared by the base class, so menu.mood_id and the engine ids start at
 * zero. Taps are screen pixels, so each expectation depends on the button layout, and "frame" lets
 * the scripts react before the next check.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void TitlePlayLoadsModeSelectAndMoreAndShareOpenStorePages()
	{
		Run("add title newmenu", "frame", "tap 900 700", "frame", "tap 700 700", "frame");
		Assert.Contains(Engine.Log, l => l.StartsWith("open url") && l.Contains("developer"));
		Assert.Contains(Engine.Log, l => l.StartsWith("open url") && l.Contains("details"));
		Run("tap 800 600", "frame");
		Assert.True(Logged("loaded scene 'modeenjine seletion'"));
	}

	[Fact]
	public void ButtonsFollowTheLayoutScaledToTheScreen()
	{
		// On a 2048x1536 screen the first test's play tap misses, while the same point doubled in
		// each axis hits, so the buttons are expected to scale with the screen.
		Run("screen 2048 1536", "add title newmenu", "tap 800 600", "frame");
		Assert.False(Logged("loaded scene 'modeenjine seletion'"));
		Run("tap 1600 1200", "frame");
		Assert.True(Logged("loaded scene 'modeenjine seletion'"));
	}

	[Fact]
	public void MainMenuModesSetTheModeAndSwitchThePanels()
	{
		Run("add Canvas menu", "send Canvas MultiMode");
		Assert.Equal(1, menu.mood_id);
		Assert.True(Find("toggle[2]").activeSelf);
		Assert.False(Find("toggle[1]").activeSelf);
		Run("send Canvas FreeMode", "send Canvas Share");
		Assert.Equal(0, menu.mood_id);
		Assert.True(Find("toggle[1]").activeSelf);
		Assert.False(Find("toggle[2]").activeSelf);
		Assert.Contains(Engine.Log, l => l.StartsWith("open url"));
	}

	[Fact]
	public void MainMenuCameraFliesThePathInTwentySeconds()
	{
		// The path runs 10 units along x and then 10 along y, so its corner is the midpoint: the
		// camera should be there near ten seconds and at the end after twenty, with cam2, given to
		// the testing script as its MainCamera, ending at the same height.
		Run("add route iTweenPath", "set route iTweenPath pathName path", "set route iTweenPath nodes 0,0,0 10,0,0 10,10,0",
			"add MainCamera Transform", "add title main_menu", "add cam2 Transform", "add title2 testing", "set title2 testing MainCamera cam2",
			"frame", "wait 9.98");
		Assert.Equal(10f, Find("MainCamera").transform.position.x, 2);
		Assert.Equal(0f, Find("MainCamera").transform.position.y, 2);
		Run("wait 10");
		Assert.Equal(10f, Find("MainCamera").transform.position.y, 2);
		Assert.Equal(10f, Find("cam2").transform.position.y, 2);
	}

	[Fact]
	public void ModeSelectStoresTheModeAndSwapsThePanels()
	{
		Run("add modes select_mode", "frame");
		Assert.True(Find("toggle[0]").activeSelf);
		Run("tap 800 450", "frame");
		Assert.Equal(1, menu.mood_id);
		Assert.False(Find("toggle[0]").activeSelf);
		Assert.True(Find("toggle[1]").activeSelf);
	}

	[Fact]
	public void ModeChosenAtModeSelectReachesThePicker()
	{
		// free is set to true before the first frame yet reads false afterwards, so the mode
		// stored by the earlier tap, not the set value, decides the picker's state.
		Run("add modes select_mode", "frame", "tap 800 450", "frame", "add picker multi_mood_cam", "set picker multi_mood_cam free true", "frame");
		Assert.False(Find("picker").GetComponent<multi_mood_cam>().free);
		Assert.True(Drawn("P1_B1_c"));
	}

	[Fact]
	public void PickerDrawsThePickedEngineBigThenBackAndPlay()
	{
		Run("add picker multi_mood_cam", "frame");
		Assert.True(Drawn("P1_B1_c"));
		Assert.True(Drawn("P1_B2"));
		// Both players move to id 1, and the large _c image switches from P1_B1 to P1_B2.
		Run("tap 350 350", "frame", "tap 350 600", "frame");
		Assert.Equal(1, multi_mood_cam.p1_enjine_id);
		Assert.Equal(1, multi_mood_cam.p2_enjine_id);
		Assert.True(Drawn("P1_B2_c"));
		Assert.False(Drawn("P1_B1_c"));
		Run("tap 60 510", "frame");
		Assert.False(Find("reverse[0]").activeSelf);
		Assert.True(Find("reverse[1]").activeSelf && Find("reverse[2]").activeSelf);
		Run("tap 950 520", "frame");
		Assert.True(Logged("loaded scene 'GamePlay'"));
	}

	[Fact]
	public void FreePickerHidesTheEngines()
	{
		Run("add picker multi_mood_cam", "set picker multi_mood_cam free true", "frame");
		Assert.False(Drawn("P1_B1_c"));
		Assert.True(Drawn("playgame"));
	}

	[Fact]
	public void FirstRunOpensLevelOneOnlyAndLockedLevelsIgnoreTaps()
	{
		Run("add levels level_selection", "frame");
		Assert.Equal(1, PlayerPrefs.GetInt("levelcompleted"));
		// A locked level's tap neither loads a scene nor sets currentlevel, which stays at 0; the
		// back tap then swaps the back2luv panels.
		Run("tap 430 540", "frame");
		Assert.DoesNotContain(Engine.Log, l => l.StartsWith("loaded scene"));
		Assert.Equal(0, PlayerPrefs.GetInt("currentlevel"));
		Run("tap 80 700", "frame");
		Assert.False(Find("back2luv[0]").activeSelf);
		Assert.True(Find("back2luv[1]").activeSelf);
		Run("tap 320 540", "frame");
		Assert.Equal(1, PlayerPrefs.GetInt("currentlevel"));
		Assert.True(Logged("loaded scene 'GamePlay'"));
	}

	[Fact]
	public void LevelsUpToTheCompletedOneAreOpen()
	{
		PlayerPrefs.SetInt("levelcompleted", 3);
		Run("add levels level_selection", "frame", "tap 540 540", "frame");
		Assert.Equal(3, PlayerPrefs.GetInt("currentlevel"));
		Assert.True(Logged("loaded scene 'GamePlay'"));
	}

	[Fact]
	public void EightLevelScreenClosesTheBannerAndLoadsTheLevel()
	{
		Run("add ads GoogleMobileAdsDemoScript", "add levels levelscript", "frame");
		Assert.True(Drawn("lockedbtnleft") && Drawn("lockedbtn"));
		// A locked button's tap loads nothing, while an open level's tap destroys the bottom
		// banner made by the ads script and loads the lowercase gameplay scene.
		Run("tap 470 240", "frame");
		Assert.DoesNotContain(Engine.Log, l => l.StartsWith("loaded scene"));
		Run("tap 280 200", "frame");
		Assert.True(Logged("banner banner at Bottom destroyed"));
		Assert.Equal(1, PlayerPrefs.GetInt("currentlevel"));
		Assert.True(Logged("loaded scene 'gameplay'"));
	}
}
