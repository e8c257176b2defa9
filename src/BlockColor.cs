/*
 * Names the six block colors that Block maps to BlockColors fields.
 */
using UnityEngine;

public enum BlockColor
{
	Purple,
	Red,
	Blue,
	Green,
	Yellow,
	Orange
}
