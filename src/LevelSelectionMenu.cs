/*
 * LevelSelection pops this menu off the screen stack, then starts the level parsed from its
 * string, so "3" starts level 3.
 */
using UnityEngine;

public class LevelSelectionMenu : BaseScreen 
{
	public static LevelSelectionMenu Instance;
	
	void Awake()
	{
		Instance = this;
	}
	
	void LevelSelection(string level)
	{
		ScreenManager.Instance.PopScreen();
		Game.Instance.StartLevel(int.Parse(level));
	}
}
