// The menus' jobs, played through the start as a user would, clicking the rects it prints; one class, since the engine's state is shared.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the menus through Player.Frame exactly as the player loop would, then reads what they
/// printed and what they drew. Because the engine state is static and shared (console writer,
/// GUI.drawn, the menu flags, Application.quitCalled), Load resets it before each test and scenes
/// are switched only through Player.
/// </summary>
public class MenuTests
{
	/// <summary>
	/// Click points in GUI coordinates, origin top left, on the 800 by 480 screen the engine
	/// reports.
	/// </summary>
	const string Mission = "click 400 200", QuitLeft = "click 260 300", QuitRight = "click 530 300";
	const string Back = "click 60 30", Next = "click 760 240", Previous = "click 24 240";
	readonly StringWriter console = new StringWriter();

	void Load(int level)
	{
		Console.SetOut(console);
		// These statics outlive a test, so a quit or play left set by an earlier test would leak
		// into the next.
		menu.isQuit = menu.isPlay = Application.quitCalled = false;
		Player.LoadLevel(level);
	}

	/// <summary>
	/// Names from the last frame only, since Frame clears GUI.drawn before Update and OnGUI.
	/// </summary>
	static string[] Drawn() { return GUI.drawn.Select(d => d.name).ToArray(); }

	[Fact]
	public void MainMenuOpens()
	{
		Load(0);
		Player.Frame("");
		Assert.Contains("banner requested", console.ToString());
		Assert.Contains("banner shown", console.ToString());
		Assert.All(typeof(menu).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
			.Where(f => typeof(Texture).IsAssignableFrom(f.FieldType) && f.Name != "startBtn" && f.Name != "backText"),
			f => Assert.NotNull(f.GetValue(Player.script)));
		Assert.Equal(new[] { "bg", "button missionBtn" }, Drawn());
	}

	[Fact]
	public void MissionButtonOpensLevelPages()
	{
		Load(0);
		Player.Frame(Mission);
		Assert.Contains("activity indicator started", console.ToString());
		Assert.Equal(1, Player.scene);
		Assert.True(menu.isPlay);
	}

	[Fact]
	public void QuitDialog()
	{
		Load(0);
		Player.Frame("esc");
		// A button drawn with a null texture records "button " plus null, which gives "button ".
		Assert.Equal(new[] { "bg", "texQuit", "button ", "button " }, Drawn());
		Player.Frame("esc");
		Assert.Equal(new[] { "bg", "button missionBtn" }, Drawn());
		Player.Frame("esc");
		Player.Frame(QuitRight);
		Assert.False(menu.isQuit);
		Player.Frame("esc");
		Player.Frame(QuitLeft);
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void LevelPagesOpen()
	{
		Load(1);
		Player.Frame("");
		Assert.Contains("interstitial shown", console.ToString());
		Assert.Contains("show ads", console.ToString());
		Assert.Equal("GameLevel1", Drawn()[0]);
	}

	[Fact]
	public void PagingStopsAtFirstAndLastPage()
	{
		Load(1);
		for (int page = 1; page <= 30; page++)
		{
			Player.Frame(Next);
			// Compared in lower case, so only the page number and prefix must match.
			Assert.Equal("gamelevel" + page, Drawn()[0].ToLower());
		}
		for (int page = 30; page >= 1; page--)
		{
			Player.Frame(Previous);
			Assert.Equal("gamelevel" + page, Drawn()[0].ToLower());
		}
		Player.Frame("");
		Assert.Equal(new[] { "GameLevel1", "button ", "button " }, Drawn());
		Assert.Equal(1, Player.scene);
	}

	[Theory]
	[InlineData(Back)]
	[InlineData("esc")]
	public void BackToMainMenuShowsInterstitial(string input)
	{
		Load(1);
		// Cleared so "show ads" must come from this frame rather than from Start.
		console.GetStringBuilder().Clear();
		Player.Frame(input);
		Assert.Equal(0, Player.scene);
		Assert.Contains("show ads", console.ToString());
	}
}
