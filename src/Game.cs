using UnityEngine;

public class Game : MonoBehaviour
{
	public static Game Instance;
	
	public Block[] blocks;
	
	void Awake()
	{
		Instance = this;
	}
	
	/// <summary>
	/// Seeded with the level, so a level always starts with the same board.
	/// </summary>
	public void StartLevel(int level)
	{
		System.Random random = new System.Random(level);
		BlockColor[] colors = System.Enum.GetValues<BlockColor>();
		foreach (Block b in blocks)
		{
			b.SetColor(colors[random.Next(colors.Length)]);
		}
	}
}
