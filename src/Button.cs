using UnityEngine;

/// <summary>
/// A click inside its rectangle sends message, with argument, up to its screen.
/// </summary>
public class Button : MonoBehaviour
{
	public string message;
	public string argument;
	
	Vector2 min;
	Vector2 max;
	
	public void UpdateRectangle(Camera uiCam)
	{
		Vector2 p = transform.position, s = transform.localScale;
		min = uiCam.WorldToScreenPoint(new Vector2(p.x - s.x / 2, p.y - s.y / 2));
		max = uiCam.WorldToScreenPoint(new Vector2(p.x + s.x / 2, p.y + s.y / 2));
	}
	
	public void HandleInput(Vector2 point)
	{
		if (point.x >= min.x && point.x <= max.x && point.y >= min.y && point.y <= max.y)
		{
			gameObject.SendMessageUpwards(message, argument);
		}
	}
}
