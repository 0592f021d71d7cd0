using UnityEngine;

// Please only add to the end of these, to preserve backwards compatibility.

/// <summary>
/// Tile flags. These are placed in the high nibble of the sprite id.
/// Limiting the number of tiles means there has to be space
/// for some flags left over. 
/// </summary>
[System.Flags]
public enum tk2dTileFlags
{
	None 	= 0,
	/// <summary>
	/// Flags use bits 24 to 26, leaving the low 24 bits for the sprite id.
	/// </summary>
	FlipX 	= 1 << 24,
	FlipY 	= 1 << 25,
	Rot90 	= 1 << 26,
}
