/*
 * Pause screen hidden in Start until pushed; Resume pops it, and LevelSelect pops it then pushes
 * the level selection menu.
 */
using UnityEngine;

public class PauseMenu : BaseScreen 
{
	public static PauseMenu Instance;
	
	void Awake()
	{
		Instance = this;
	}
	
	void Start()
	{
		gameObject.SetActive(false);
	}
	
	void Resume()
	{
		ScreenManager.Instance.PopScreen();
	}
	
	void LevelSelect()
	{
		ScreenManager.Instance.PopScreen();
		ScreenManager.Instance.AddScreen(LevelSelectionMenu.Instance);
	}
}
