/*
 * Xunit tests drive the stub scene through Player: each test builds it with Player.Load, clicks
 * buttons where the camera puts their world positions, then checks the screens' activeSelf flags
 * or the colours Game gave the nine blocks.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
	static GameObject Find(string name) => GameObject.all.Find(o => o.name == name);

	static bool Shown(string name) => Find(name).activeSelf;

	/// <summary>
	/// Pause sits at world (5, 4); with unit 600 / 10 = 60 that becomes screen (700, 540).
	/// </summary>
	static void Click(string name) => Player.Click(ScreenManager.Instance.camera.WorldToScreenPoint(Find(name).transform.position));

	static Color[] Pick(string level)
	{
		// Load clears GameObject.all first, so each Pick colours a fresh board in a new scene.
		Player.Load();
		Click(level);
		return Game.Instance.blocks.Select(b => b.GetComponent<SpriteRenderer>().color).ToArray();
	}

	[Fact]
	public void OnlyTheTopScreensButtonsAnswer()
	{
		Player.Load();
		Click("Pause");
		Assert.False(Shown("PauseMenu"));
		Assert.True(Shown("HUD") && Shown("LevelSelectionMenu"));
	}

	[Fact]
	public void LevelColoursBoardFromPaletteBySeed()
	{
		Color[] board = Pick("1");
		Assert.False(Shown("LevelSelectionMenu"));
		BlockColors p = BlockColors.Instance;
		Assert.All(board, c => Assert.Contains(c, new[] { p.colPurple, p.colRed, p.colBlue, p.colGreen, p.colYellow, p.colOrange }));
		Assert.Equal(board, Pick("1"));
		Assert.NotEqual(board, Pick("2"));
	}

	[Fact]
	public void PauseResumeAndLevelSelect()
	{
		Pick("1");
		Click("Pause");
		Assert.True(Shown("PauseMenu"));
		Click("Resume");
		Assert.False(Shown("PauseMenu"));
		Click("Pause");
		Click("LevelSelect");
		Assert.False(Shown("PauseMenu"));
		Assert.True(Shown("LevelSelectionMenu"));
	}
}
