// Stands in for the Unity player: builds the scene in code, runs its frames and turns clicks into
// mouse input.
using System;
using UnityEngine;

public static class Player
{
	public static void Load()
	{
		GameObject.all.Clear();
		GameObject cam = new GameObject("Camera");
		cam.AddComponent<Camera>();
		cam.AddComponent<ScreenManager>();
		BlockColors palette = new GameObject("BlockColors").AddComponent<BlockColors>();
		palette.colPurple = new Color(0.5f, 0, 0.5f);
		palette.colRed = new Color(1, 0, 0);
		palette.colBlue = new Color(0, 0, 1);
		palette.colGreen = new Color(0, 1, 0);
		palette.colYellow = new Color(1, 1, 0);
		palette.colOrange = new Color(1, 0.5f, 0);
		Game game = new GameObject("Game").AddComponent<Game>();
		game.blocks = new Block[9];
		for (int i = 0; i < 9; i++)
		{
			GameObject block = Child(game.gameObject, "Block " + i, i % 3 - 1, i / 3 - 1);
			block.AddComponent<SpriteRenderer>();
			game.blocks[i] = block.AddComponent<Block>();
		}
		GameObject hud = new GameObject("HUD");
		AddButton(hud, 5, 4, "Pause", null);
		hud.AddComponent<HUD>();
		GameObject picker = new GameObject("LevelSelectionMenu");
		for (int level = 1; level <= 3; level++)
		{
			AddButton(picker, level * 2 - 4, 3, "LevelSelection", level.ToString());
		}
		picker.AddComponent<LevelSelectionMenu>();
		GameObject pause = new GameObject("PauseMenu");
		AddButton(pause, 0, 1, "Resume", null);
		AddButton(pause, 0, -1, "LevelSelect", null);
		pause.AddComponent<PauseMenu>();
		GameObject.Frame();
	}

	static GameObject Child(GameObject parent, string name, float x, float y)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		child.transform.position = new Vector2(x, y);
		return child;
	}

	static void AddButton(GameObject screen, float x, float y, string message, string argument)
	{
		Button button = Child(screen, argument ?? message, x, y).AddComponent<Button>();
		button.message = message;
		button.argument = argument;
	}

	public static void Click(Vector2 point)
	{
		Input.mousePosition = point;
		Input.mouseDown = true;
		GameObject.Frame();
		Input.mouseDown = false;
	}

	static void Show()
	{
		foreach (GameObject o in GameObject.all.FindAll(o => o.activeInHierarchy))
		{
			Vector2 p = ScreenManager.Instance.camera.WorldToScreenPoint(o.transform.position);
			Console.WriteLine($"{o.name}: {p.x} {p.y} {o.GetComponent<SpriteRenderer>()?.color}");
		}
		Console.WriteLine();
	}

	static void Main()
	{
		Load();
		Show();
		for (string line; (line = Console.ReadLine()) != null; )
		{
			string[] xy = line.Split(' ');
			Click(new Vector2(float.Parse(xy[0]), float.Parse(xy[1])));
			Show();
		}
	}
}
