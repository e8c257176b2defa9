/*
 * Keeps a stack of screens: pushing activates and refreshes a screen with this object's camera,
 * popping deactivates the top one, and Update sends left-click positions only to the top screen.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class ScreenManager : MonoBehaviour {
	public static ScreenManager Instance;

	Stack<BaseScreen> screens = new Stack<BaseScreen>();
	
	void Awake()
	{
		Instance = this;
	}
	
	public void AddScreen(BaseScreen screen)
	{
		screen.gameObject.SetActive(true);
		screens.Push(screen);
		
		// Refresh comes after activation because GetComponentsInChildren skips inactive objects by
		// default, so the buttons would not be found otherwise.
		screen.Refresh(camera);
	}
	
	public void PopScreen()
	{
		screens.Pop().gameObject.SetActive(false);
	}

	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0) && screens.Count > 0)
		{
			screens.Peek().HandleInput(Input.mousePosition);
		}
	}
}
