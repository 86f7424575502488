/*
 * Plays menu, level and checkpoint commands through Host and checks the printed scene state,
 * panels, sound, timer, and the ads and analytics each step fires. Output index i is command i's
 * output. LevelTests.Level prepends a level load and a wait, so its own commands start at o[3].
 * Timed checks lean on a loading phase shorter than three seconds and a delay of about five
 * seconds between a level's end and its announcement.
 */
using Xunit;
using static Host;

public class MenuTests
{
	[Fact]
	public void M1_MenuStartShowsLoadingThenSoundAndLocks()
	{
		// At 1 s the loading panel shows with sound paused. By 3 s the panel is gone, sound is on
		// and all nine locks show on fresh prefs.
		var o = Play("wait 1", "show", "wait 2", "MainMenuManager.PlayBtn", "show");
		Assert.Contains("LoadingPanel", o[2]);
		Assert.Contains("sound paused", o[2]);
		Assert.DoesNotContain("LoadingPanel", o[5]);
		Assert.Contains("sound on", o[5]);
		for (var i = 1; i <= 9; i++) Assert.Contains("Lock" + i, o[5]);
	}

	[Fact]
	public void LockOverlayIsHiddenOnlyForItsOwnKey()
	{
		// Prefs L03 and L09 hide Lock3 and Lock9 only, so the keys use two digits.
		var o = PlayIn(Folder("L03=1", "L09=1"), "wait 0.1", "MainMenuManager.PlayBtn", "show");
		Assert.DoesNotContain("Lock3", o[3]);
		Assert.DoesNotContain("Lock9", o[3]);
		foreach (var shown in new[] { 1, 2, 4, 5, 6, 7, 8 }) Assert.Contains("Lock" + shown, o[3]);
	}

	[Fact]
	public void M2_PanelsSwitchAndShowTheirAds()
	{
		// Opening settings fires analytics, a Facebook event and a Unity ad. Going back shows an
		// AdMob ad and leaves only the main menu panel.
		var o = Play("wait 3", "MainMenuManager.PlayBtn", "show", "MainMenuManager.Settings", "show", "MainMenuManager.BackBtn", "show");
		Assert.Contains("LevelSelection", o[3]);
		Assert.DoesNotContain("MainMenuPanel", o[3]);
		Assert.Contains("Analytics: Settings {Settings # - : MainMenu}", o[4]);
		Assert.Contains("Facebook event: fb_achieved_level {fb_description: LevelMainMenu  Settings}", o[4]);
		Assert.Contains("AdsManager : Unity Ad was successfully shown", o[4]);
		Assert.Contains("SettingsPanel", o[5]);
		Assert.Contains("AdsManager : Admob Ad was successfully shown", o[6]);
		Assert.Contains("MainMenuPanel", o[7]);
		Assert.DoesNotContain("SettingsPanel", o[7]);
		Assert.DoesNotContain("LevelSelection", o[7]);
	}

	[Fact]
	public void M3_SoundButtonFlipsTextAndPause()
	{
		// Each SoundBtn press flips both the label and the pause state.
		var o = Play("wait 3", "MainMenuManager.Settings", "MainMenuManager.SoundBtn", "show", "MainMenuManager.SoundBtn", "show");
		Assert.Contains("SoundStatus \"SOUND: OFF\"", o[4]);
		Assert.Contains("sound paused", o[4]);
		Assert.Contains("SoundStatus \"SOUND: ON\"", o[6]);
		Assert.Contains("sound on", o[6]);
	}

	[Fact]
	public void M4_LinksOpenTheirUrls()
	{
		var o = Play("MainMenuManager.RateUs", "MainMenuManager.MoreGames", "MainMenuManager.FacebookBtn");
		Assert.Contains("Open URL: https://play.google.com/store/apps/details?id=com.example.fighting.game", o[1]);
		Assert.Contains("Open URL: https://play.google.com/store/apps/developer?id=Example+Studio", o[2]);
		Assert.Contains("Open URL: https://www.facebook.com/examplestudio", o[3]);
	}

	[Fact]
	public void M5_LevelToLoadLoadsTheBuildIndex()
	{
		// The show output opens with scene 05, the build index padded to two digits.
		var o = Play("MainMenuManager.LevelToLoad 5", "wait 0.1", "show");
		Assert.StartsWith("show\nscene 05\n", o[3]);
		Assert.Contains("Player", o[3]);
	}
}

public class LevelTests
{
	/// <summary>
	/// The 3.1 second wait clears the loading phase, so the countdown is running when the given
	/// commands start.
	/// </summary>
	static string[] Level(params string[] commands) => Play(new[] { "MainMenuManager.LevelToLoad 1", "wait 3.1" }.Concat(commands).ToArray());

	[Fact]
	public void G1_LoadingThenCountdownAsMinutesAndSeconds()
	{
		// Setting 65.5 and then waiting 0.1 leaves 65.4, shown as 1:05: whole minutes, then
		// seconds padded to two digits with the fraction dropped.
		var o = Play("MainMenuManager.LevelToLoad 1", "wait 0.1", "show", "wait 3.5", "show", "set GameplayManager.levelTimer 65.5", "wait 0.1", "show");
		Assert.Contains("scene 01", o[3]);
		Assert.Contains("LoadingPanel", o[3]);
		Assert.Contains("sound paused", o[3]);
		Assert.DoesNotContain("LoadingPanel", o[5]);
		Assert.Contains("LevelTimerText \"0:59\"", o[5]);
		Assert.Contains("sound on", o[5]);
		Assert.Contains("LevelTimerText \"1:05\"", o[8]);
	}

	[Fact]
	public void G2_CountdownAtZeroFailsTheLevelThenShowsTheAd()
	{
		// The timer runs out about 0.5 s in, yet failure is not announced by 5 s and is by 6 s.
		// The failed panel offers the video, and after the AdMob ad the button is gone.
		var o = Level("set GameplayManager.levelTimer 0.5", "wait 5", "show", "wait 1", "show", "wait 6", "show");
		Assert.DoesNotContain("LevelFailedPanel", o[5]);
		Assert.Contains("Analytics: Level Failed {Level Failed & Level # - : 01}", o[6]);
		Assert.Contains("Facebook event: fb_achieved_level", o[6]);
		Assert.Contains("LevelFailedPanel", o[7]);
		Assert.Contains("WatchVideoButton", o[7]);
		Assert.Contains("sound paused", o[7]);
		Assert.Contains("AdsManager : Admob Ad was successfully shown", o[8]);
		Assert.DoesNotContain("WatchVideoButton", o[9]);
	}

	[Fact]
	public void G3_TargetKillsCompleteTheLevelAndUnlockItsSlot()
	{
		// Three kills complete level 1 before the 1 second timer can fail it. After returning
		// home, Lock1 is hidden while Lock2 stays.
		var o = Level("set GameplayManager.levelTimer 1", "GameplayManager.EnemiesKillCounter", "GameplayManager.EnemiesKillCounter",
			"GameplayManager.EnemiesKillCounter", "wait 7", "show", "GameplayManager._HomeBtn", "wait 0.1", "MainMenuManager.PlayBtn", "show");
		Assert.Contains("Analytics: Level Complete {Level Complte & Level # - : 01}", o[7]);
		Assert.Contains("Facebook event: fb_achieved_level", o[7]);
		Assert.Contains("AdsManager : Admob Ad was successfully shown", o[7]);
		Assert.DoesNotContain("Level Failed", o[7]);
		Assert.Contains("LevelCompletePanel", o[8]);
		Assert.DoesNotContain("LevelFailedPanel", o[8]);
		Assert.Contains("scene MainMenu", o[12]);
		Assert.DoesNotContain("Lock1", o[12]);
		Assert.Contains("Lock2", o[12]);
	}

	[Fact]
	public void CompletionStartsOnceOnTheKillThatReachesTheTarget()
	{
		// Two kills are not enough; the third reaches the target and starts completion, and the
		// fourth does not start it again.
		var o = Level("GameplayManager.EnemiesKillCounter", "GameplayManager.EnemiesKillCounter", "wait 5.1",
			"GameplayManager.EnemiesKillCounter", "GameplayManager.EnemiesKillCounter", "wait 5.1");
		Assert.DoesNotContain("Level Complete", o[5]);
		Assert.Equal(1, Count(string.Join("", o), "Analytics: Level Complete"));
	}

	[Fact]
	public void G4_RevivePlaysRewardedAdAndRestartsTheCountdown()
	{
		// Reviving after the failure sets health to 100 and the timer to 300, and no ad follows.
		// Six seconds later the timer reads about 294, shown as 4:5x.
		var o = Level("set GameplayManager.levelTimer 0.5", "wait 5.6", "GameplayManager._RewardedAdVideo",
			"vCharacter.currentHealth", "GameplayManager.levelTimer", "show", "wait 6", "show");
		Assert.Contains("Unity Ads: rewardedVideo shown", o[5]);
		Assert.Equal("100", Line(o[6]));
		Assert.Equal("300", Line(o[7]));
		Assert.DoesNotContain("LevelFailedPanel", o[8]);
		Assert.DoesNotContain("successfully shown", o[9]);
		Assert.Contains("LevelTimerText \"4:5", o[10]);
	}

	[Fact]
	public void FailureFromAnotherScriptStopsTheCountdown()
	{
		// The timer is parsed with the invariant culture and compared within 0.05.
		var o = Level("GameplayManager.OtherClassCalling", "wait 5.1", "GameplayManager._RewardedAdVideo", "wait 1", "GameplayManager.levelTimer");
		Assert.Equal(299.5, double.Parse(Line(o[7]), System.Globalization.CultureInfo.InvariantCulture), 0.05);
	}

	[Fact]
	public void G5_PauseSlowsTimeAndResumeRestoresIt()
	{
		// Pause fires analytics, a Facebook event and a Chartboost ad and sets time scale 0.01.
		// The comma after 1 pins resume's check to exactly 1.
		var o = Level("GameplayManager._PauseBtn", "show", "GameplayManager._ResumeBtn", "show");
		Assert.Contains("Analytics: Level Paused {Level Paused & Level # - : 01}", o[3]);
		Assert.Contains("Facebook event: fb_achieved_level", o[3]);
		Assert.Contains("AdsManager : Chartboost Ad was successfully shown", o[3]);
		Assert.Contains("PausePanel", o[4]);
		Assert.Contains("time scale 0.01", o[4]);
		Assert.DoesNotContain("PausePanel", o[6]);
		Assert.Contains("time scale 1,", o[6]);
	}

	[Fact]
	public void G6_RestartNextAndHomeLoadTheirScenes()
	{
		// Restart reloads scene 01 through loading, Next loads 02, and Home shows a Heyzap ad
		// before the main menu.
		var o = Level("GameplayManager._RestartBtn", "wait 0.1", "show", "GameplayManager._NextBtn", "wait 0.1", "show",
			"GameplayManager._HomeBtn", "wait 0.1", "show");
		Assert.Contains("scene 01", o[5]);
		Assert.Contains("LoadingPanel", o[5]);
		Assert.Contains("scene 02", o[8]);
		Assert.Contains("AdsManager : Heyzap Ad was successfully shown", o[9]);
		Assert.Contains("scene MainMenu", o[11]);
	}

	[Fact]
	public void G7_OkayClosesDialogueAndInfoToggles()
	{
		// Okay closes the dialogue panel, and each Info press toggles its panel.
		var o = Level("GameplayManager._OkayBtn", "GameplayManager._InfoButton", "show", "GameplayManager._InfoButton", "show");
		Assert.DoesNotContain("DialoguePanel", o[5]);
		Assert.Contains("InfoPanel", o[5]);
		Assert.DoesNotContain("InfoPanel", o[7]);
	}
}

public class CheckpointTests
{
	[Fact]
	public void C1_SpawnPointMovesOnAtEachTouchedCheckpoint()
	{
		// The first touch moves the spawn point and leaves the checkpoint without a collider, so a
		// second touch reports the error.
		var o = Play("MainMenuManager.LevelToLoad 1", "wait 0.1", "vGameController.spawnPoint", "touch Checkpoint1",
			"vGameController.spawnPoint", "touch Checkpoint1", "touch Checkpoint2", "vGameController.spawnPoint");
		Assert.Equal("StartPoint", Line(o[3]));
		Assert.Equal("Checkpoint1", Line(o[5]));
		Assert.Contains("error: Checkpoint1 has no collider", o[6]);
		Assert.Equal("Checkpoint2", Line(o[8]));
	}

	[Fact]
	public void SpawnPointFollowsChildOrderNotTheCheckpointTouched()
	{
		// Touching Checkpoint2 first still moves the spawn to Checkpoint1, the next child in
		// order.
		var o = Play("MainMenuManager.LevelToLoad 1", "wait 0.1", "touch Checkpoint2", "vGameController.spawnPoint");
		Assert.Equal("Checkpoint1", Line(o[4]));
	}

	[Fact]
	public void C2_WaterZeroesTheTimerAndFailsTheLevel()
	{
		// Water sets the timer to 0, and the usual delay then leads to the failure.
		var o = Play("MainMenuManager.LevelToLoad 1", "wait 3.1", "touch Water", "GameplayManager.levelTimer", "wait 5.1", "show");
		Assert.Equal("0", Line(o[4]));
		Assert.Contains("Analytics: Level Failed", o[5]);
		Assert.Contains("LevelFailedPanel", o[6]);
	}

	[Fact]
	public void C3_SlashSoundCopyAtThePlayerGoneAfterASecond()
	{
		// The sound copy spawns at the player's position and is gone within 1.1 s.
		var o = Play("MainMenuManager.LevelToLoad 1", "wait 0.1", "Checkpointmanager.Sound", "show", "wait 1.1", "show");
		Assert.Contains("SlashSound(Clone) at (2.0, 0.0, 5.0)", o[4]);
		Assert.DoesNotContain("SlashSound(Clone)", o[6]);
	}
}
