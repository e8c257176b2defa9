/*
 * Holds inspector-set colors for each block color, published in Awake as a static instance that
 * Block reads.
 */
using UnityEngine;

public class BlockColors : MonoBehaviour {
	public static BlockColors Instance;
	
	public Color colBlue; 
	public Color colGreen; 
	public Color colOrange;
	public Color colPurple; 
	public Color colRed; 
	public Color colYellow;
	
	void Awake() {
		Instance = this;
	}
}
