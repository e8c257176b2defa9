/*
 * On Start the HUD pushes itself, then the level selection menu above it so the menu takes clicks
 * first; Pause pushes the pause menu.
 */
using UnityEngine;

public class HUD : BaseScreen 
{
	public static HUD Instance;
	
	public TextMesh movesText;
	
	void Awake()
	{
		Instance = this;
	}
	
	void Start()
	{
		ScreenManager.Instance.AddScreen(this);	
		ScreenManager.Instance.AddScreen(LevelSelectionMenu.Instance);	
	}

	void Pause()
	{
		ScreenManager.Instance.AddScreen(PauseMenu.Instance);
	}
}
