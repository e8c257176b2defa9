/*
 * Base for screens: Refresh gathers child Buttons and updates their rectangles from the UI camera,
 * and HandleInput then forwards a click point to each of them.
 */
using UnityEngine;

public abstract class BaseScreen : MonoBehaviour
{
	Button[] buttons;

	public virtual void HandleInput(Vector2 point)
	{
		foreach (Button b in buttons)
		{
			b.HandleInput(point);
		}
	}

	public void Refresh(Camera uiCam)
	{
		buttons = this.gameObject.GetComponentsInChildren<Button>();
		foreach (Button b in buttons)
		{
			b.UpdateRectangle(uiCam);
		}
	}		
}
