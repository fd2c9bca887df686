/*
 * Drives the game's menu components through the Host harness. Make<T> builds a component, Send
 * calls a Unity message such as Start or OnMouseDown by name, and Time.Advance moves game time so
 * that delayed loads fire. The assertions then read faked engine state: Application.loadedLevel
 * and loadedLevelName, PlayerPrefs, the quit and URL fields, and GUI.drawn. They also read static
 * fields that several components share, such as loadingmanager.loading, playlevel.levelcode and
 * nextpage.page. A loadedLevel of -1 means nothing has been loaded.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// From the splash through the menus to a level's start.
/// </summary>
public class MenuTests : Host
{
	[Fact]
	public void SplashWaitsOneSecondOfGameTimeThenOpensIndexTwo()
	{
		Send(Make<BASLA>(), "Start");
		// This is half of the one-second wait, so no level has loaded yet.
		Time.Advance(0.5f);
		Assert.Equal(-1, Application.loadedLevel);
		Time.Advance(0.5f);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void SavedLanguageRoutesToItsMenuAndOtherValuesStay()
	{
		var router = Make<dilkontrol>();
		// Each pair is a saved "dil" value and the scene name expected; the value 3 should load
		// nothing, so it expects null.
		foreach (var (dil, scene) in new[] { (0, "dilsec"), (1, "menuturk"), (2, "menu"), (3, null) })
		{
			PlayerPrefs.SetInt("dil", dil);
			// The name is cleared on each pass so that a scene left by the previous value can't
			// satisfy the check for a value that loads nothing.
			Application.loadedLevelName = null;
			Send(router, "Start");
			Assert.Equal(scene, Application.loadedLevelName);
		}
	}

	[Fact]
	public void LanguageButtonsSaveTheChoiceThatTheNextLaunchFollows()
	{
		// Routing here yields dilsec, the same result as a saved 0.
		Send(Make<dilkontrol>(), "Start");
		Assert.Equal("dilsec", Application.loadedLevelName);

		var english = Make<dilsec>();
		english.dil = 2;
		Send(english, "OnMouseDown");
		Assert.Equal(2, PlayerPrefs.GetInt("dil"));
		Assert.Equal("menu", Application.loadedLevelName);

		// The name is reset so that the next check shows the router chose "menu", not the button.
		Application.loadedLevelName = null;
		Send(Make<dilkontrol>(), "Start");
		Assert.Equal("menu", Application.loadedLevelName);

		var turkish = Make<dilsec>();
		turkish.dil = 1;
		Send(turkish, "OnMouseDown");
		Assert.Equal(1, PlayerPrefs.GetInt("dil"));
		Assert.Equal("menuturk", Application.loadedLevelName);
	}

	[Fact]
	public void MenuButtonsOpenTheirScenes()
	{
		Send(Make<start>(), "OnMouseDown");
		Assert.Equal("carselect", Application.loadedLevelName);
		// start raises the shared loading flag that loadingmanager draws from; option leaves it
		// false, so the flag is cleared first to tell the two apart.
		Assert.True(loadingmanager.loading);

		loadingmanager.loading = false;
		Send(Make<option>(), "OnMouseDown");
		Assert.Equal("levelmenu", Application.loadedLevelName);
		Assert.False(loadingmanager.loading);

		Send(Make<InfoButton>(), "OnMouseDown");
		Assert.Equal("info", Application.loadedLevelName);
		Assert.True(loadingmanager.loading);

		// A click elsewhere on the menu does not start.
		var menu = Make<menustart>();
		// Holding the left button during Update must not load anything; only OnMouseDown on the
		// menu object loads index 1.
		Input.heldMouseButtons.Add(0);
		Send(menu, "Update");
		Assert.Equal(-1, Application.loadedLevel);
		Send(menu, "OnMouseDown");
		Assert.Equal(1, Application.loadedLevel);

		Send(Make<home>(), "OnMouseDown");
		Assert.Equal(0, Application.loadedLevel);

		// With game time paused, MenuButton must set timeScale back to 1 as it returns to index 1.
		Time.timeScale = 0;
		Send(Make<MenuButton>(), "OnMouseDown");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void QuitButtonsAskTheApplicationToQuit()
	{
		var exit = Make<menuexit>();
		Input.heldMouseButtons.Add(0);
		Send(exit, "Update");
		Assert.False(Application.quitAsked);
		Send(exit, "OnMouseDown");
		Assert.True(Application.quitAsked);

		Application.quitAsked = false;
		Send(Make<QuitButton>(), "OnMouseDown");
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void LinkButtonsOpenThePageAndTheMail()
	{
		Send(Make<facebook>(), "OnMouseDown");
		// Only the prefix is checked, so the page path and the mail address can change without
		// breaking the test.
		Assert.StartsWith("https://www.facebook.com/", Application.openedURL);
		Send(Make<mail>(), "OnMouseDown");
		Assert.StartsWith("mailto:", Application.openedURL);
	}

	[Fact]
	public void CarSelectPlaysTheDoorAndOnlyTheFirstCarGoesOn()
	{
		var first = Make<select01>();
		first.kapi.AddComponent<Animation>();
		Send(first, "OnMouseDown");
		Assert.True(first.CarOneSound.isPlaying);
		Assert.True(first.kapi.animation.IsPlaying("car01"));
		// At 2.5 s the door sequence is still running; the load of index 1 fires between 2.5 s and
		// 3 s.
		Time.Advance(2.5f);
		Assert.Equal(-1, Application.loadedLevel);
		Time.Advance(0.5f);
		Assert.Equal(1, Application.loadedLevel);

		// The level is reset so that the second car's missing load shows as -1; it plays its sound
		// and the car01 clip but never loads, even after 5 s.
		Application.loadedLevel = -1;
		var second = Make<select02>();
		second.kapi2.AddComponent<Animation>();
		Send(second, "OnMouseDown");
		Assert.True(second.CarTwoSound.isPlaying);
		Assert.True(second.kapi2.animation.IsPlaying("car01"));
		Time.Advance(5);
		Assert.Equal(-1, Application.loadedLevel);
	}

	[Fact]
	public void LevelMenuShowsThePickedLevelLockedUntilTheScoreReachesIt()
	{
		var menu = Make<levelnamemanager>();
		// levelnamemanager writes the title into a TextMesh on its own object, so one is added
		// before Start.
		menu.gameObject.AddComponent<TextMesh>();
		Send(menu, "Start");
		Send(menu, "Update");
		Assert.Equal("1 - Driving", menu.GetComponent<TextMesh>().text);
		Assert.True(menu.play.active);
		Assert.False(menu.locked.enabled);

		// Level triggers set playlevel.levelcode, which Update turns into the title, the picture
		// and the play or lock state.
		Send(Make<LevelTwoTrigger>(), "OnMouseDown");
		Send(menu, "Update");
		Assert.Equal("2 - Driving 2", menu.GetComponent<TextMesh>().text);
		Assert.Same(menu.pic2, menu.pic.texture);
		Assert.Equal(2, playlevel.levelcode);
		Assert.False(menu.play.active);
		Assert.True(menu.locked.enabled);

		// Running kayit.Start unlocks level 2 but leaves level 3 locked.
		Send(Make<kayit>(), "Start");
		Send(menu, "Update");
		Assert.True(menu.play.active);
		Assert.False(menu.locked.enabled);
		Send(Make<LevelThreeTrigger>(), "OnMouseDown");
		Send(menu, "Update");
		Assert.False(menu.play.active);

		Send(Make<LevelTwentyTwoSelector>(), "OnMouseDown");
		Send(menu, "Update");
		Assert.Equal("22 - Attention 2", menu.GetComponent<TextMesh>().text);
		// Level code 22 loads scene index 23, one more than the code.
		Send(Make<playlevel>(), "OnMouseDown");
		Assert.True(loadingmanager.loading);
		Assert.Equal(23, Application.loadedLevel);
	}

	[Fact]
	public void LoadingScreenCoversTheScreenInTheSavedLanguage()
	{
		var screen = Make<loadingmanager>();
		loadingmanager.loading = true;
		// After Start, OnGUI draws nothing although the flag was set beforehand, so the flag is
		// set again below.
		Send(screen, "Start");
		Send(screen, "OnGUI");
		Assert.Empty(GUI.drawn);

		loadingmanager.loading = true;
		Send(screen, "OnGUI");
		// The draw just before this one used loadingekranturk; once dil is 2, loadingekran fills
		// the whole Screen rect.
		PlayerPrefs.SetInt("dil", 2);
		Send(screen, "OnGUI");
		Assert.Same(screen.loadingekranturk, GUI.drawn[0].texture);
		Assert.Same(screen.loadingekran, GUI.drawn[1].texture);
		Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), GUI.drawn[1].rect);
	}

	[Fact]
	public void InfoPagesStepWithinTheirRange()
	{
		var next = Make<nextpage>();
		var prev = Make<prevpage>();
		// page is static and shared by nextpage and prevpage, so it starts from a known value.
		nextpage.page = 1;
		// Five clicks from page 1 would overshoot, but the counter stops at 4, and Update then
		// shows only the fourth panel.
		for (int i = 0; i < 5; i++)
			Send(next, "OnMouseDown");
		Send(next, "Update");
		Assert.Equal(4, nextpage.page);
		Assert.True(next.dorduncu.active);
		Assert.False(next.FirstPanel.active);
		// Five back clicks stop at 1 and bring FirstPanel back.
		for (int i = 0; i < 5; i++)
			Send(prev, "OnMouseDown");
		Send(next, "Update");
		Assert.Equal(1, nextpage.page);
		Assert.True(next.FirstPanel.active);
		Assert.False(next.dorduncu.active);

		// geri keeps its own page counter on the instance, apart from nextpage.page.
		var back = Make<geri>();
		back.page = 3;
		Send(back, "OnMouseDown");
		Send(back, "Update");
		Assert.True(back.ikinci.active);
		Assert.False(back.ucuncu.active);
		// Two more clicks from page 2 would go below 1, but page stops at 1 and ilk is shown.
		Send(back, "OnMouseDown");
		Send(back, "OnMouseDown");
		Send(back, "Update");
		Assert.Equal(1, back.page);
		Assert.True(back.ilk.active);
		Assert.False(back.ikinci.active);
	}
}
