/*
 * Checks the station level's scripts: the pause2 menu, the arrival popups, the platform stop check
 * and the two ways to fail, overrunning the stop and running out of time. The static flags
 * counter.gameover and horn.horne are asserted alongside Time.timeScale, as pause and fail screens
 * are expected to set them together and resume to put them back.
 */
using UnityEngine;
using Xunit;

public class StationTests : GameTest
{
	[Fact]
	public void StationPauseStopsTheRunUntilResumeAndMenuLeaves()
	{
		Run("add hud pause2", "add hud counter", "add hud horn", "frame", "tap 950 30", "frame");
		Assert.True(Drawn("front"));
		Assert.Equal(0f, Time.timeScale);
		Assert.True(counter.gameover);
		Assert.False(horn.horne);
		Run("tap 450 400", "frame");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(counter.gameover);
		Assert.True(horn.horne);
		Run("tap 950 30", "frame", "tap 450 260", "frame");
		Assert.True(Logged("loaded scene 'new_menu'"));
	}

	[Theory]
	[InlineData(5, true)]
	[InlineData(9, false)]
	public void RestartReloadsOnlySavedLevelsOneToEight(int level, bool loads)
	{
		// Restart reloads only for a saved level from 1 to 8: level 5 loads gameplay and level 9
		// loads nothing.
		PlayerPrefs.SetInt("currentlevel", level);
		Run("add hud pause2", "frame", "tap 950 30", "frame", "tap 450 560", "frame");
		Assert.Equal(loads, Logged("loaded scene 'gameplay'"));
	}

	[Fact]
	public void StationPopupsShowAndHideAfterTwoSeconds()
	{
		Run("add popup stationpopup", "add popup2 station2", "add sign popups2", "frame", "send popup OnTriggerEnter Player", "send sign OnTriggerEnter Player", "frame");
		Assert.True(Drawn("Station is ahead. Stop the Train.") && Drawn("poup2"));
		// Entering station2's trigger clears popups2.two and hides poup2 at once, while the first
		// message stays until two seconds pass.
		Run("send popup2 OnTriggerEnter Player", "frame", "frame");
		Assert.False(popups2.two);
		Assert.False(Drawn("poup2"));
		Run("wait 2");
		Assert.False(Drawn("Station is ahead. Stop the Train."));
		Assert.False(stationpopup.one1 || station2.ctwo);
	}

	[Fact]
	public void OnlyASlowPlayerStopsAtTheStation()
	{
		// At 5 the stop flag stays false and at 0.5 it is set, so only a slow stay counts; leaving
		// the platform clears it again.
		Run("add platform option", "frame", "send platform OnTriggerStay Player 5");
		Assert.False(option.stop);
		Run("send platform OnTriggerStay Player 0.5");
		Assert.True(option.stop);
		Run("send platform OnTriggerExit Player");
		Assert.False(option.stop);
	}

	[Fact]
	public void PlayerOverrunningTheStopFailsTheMission()
	{
		PlayerPrefs.SetInt("currentlevel", 3);
		// Only the Player entering stop2 fails the mission; people passing through change nothing.
		Run("add end stop2", "frame", "send end OnTriggerEnter people", "frame");
		Assert.False(Drawn("missionfails"));
		Run("send end OnTriggerEnter Player", "frame");
		Assert.True(Drawn("missionfails"));
		Assert.True(counter.gameover);
		Assert.Equal(0f, Time.timeScale);
		Run("tap 450 580", "frame");
		Assert.True(Logged("loaded scene 'gameplay'"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void RunningOutOfTimeFailsTheMission()
	{
		PlayerPrefs.SetInt("currentlevel", 2);
		// With three seconds left the fail screen waits for the full 3 s: absent at 2.9, then
		// shown with timeo set.
		Run("add hud horn", "set hud horn timeremianing 3", "add hud timerscript", "frame", "wait 2.9");
		Assert.False(Drawn("missionfails"));
		Run("wait 0.1");
		Assert.True(horn.timeo);
		Assert.True(Drawn("missionfails"));
		Assert.Equal(0f, Time.timeScale);
		Run("tap 450 580", "frame");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Logged("loaded scene 'gameplay'"));
	}

	[Fact]
	public void OverFailScreenHidesThePopupAndMenuLeaves()
	{
		Run("add over overpop2", "add sign popups2", "frame", "send sign OnTriggerEnter Player", "set over overpop2 over2 true", "frame");
		Assert.True(Drawn("missionfails"));
		Assert.False(Drawn("poup2"));
		Assert.True(counter.gameover);
		Run("tap 450 460", "frame");
		Assert.True(Logged("loaded scene 'new_menu'"));
	}
}
