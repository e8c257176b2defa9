/*
 * Tints a block's sprite: SetColor stores the enum value, then a switch copies the matching shared
 * color from BlockColors.Instance onto the SpriteRenderer fetched in Awake.
 */
using UnityEngine;

public class Block : MonoBehaviour
{
	public BlockColor blockColor;
	
	SpriteRenderer sprite;
	
	void Awake()
	{
		sprite = GetComponent<SpriteRenderer>();
	}
	
	public void SetColor(BlockColor c)
	{
		blockColor = c;
		SetCurrentColor();
	}
	
	void SetCurrentColor()
	{
		// For example, Red sets colRed; a value outside these six cases leaves the sprite's color
		// unchanged.
		switch(blockColor)
		{
			case BlockColor.Blue:
				sprite.color = BlockColors.Instance.colBlue;
				break;
			case BlockColor.Green:
				sprite.color = BlockColors.Instance.colGreen;
				break;
			case BlockColor.Purple: 
				sprite.color = BlockColors.Instance.colPurple;				
				break;
			case BlockColor.Red:
				sprite.color = BlockColors.Instance.colRed;
				break;
			case BlockColor.Yellow:
				sprite.color = BlockColors.Instance.colYellow;
				break;
			case BlockColor.Orange:
				sprite.color = BlockColors.Instance.colOrange;
				break;
		}
	}
}
