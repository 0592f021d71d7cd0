// Stand-in for the 2D Toolkit types that src/ uses (tk2dSprite, tk2dButton,
// tk2dSpriteCollectionData), written for this project; it is not 2D Toolkit. Nothing is drawn: a
// sprite keeps its colour, sorting order and the name of the sprite it shows.
using UnityEngine;

public class tk2dSpriteCollectionData : MonoBehaviour
{
}

public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color (1f, 1f, 1f, 1f);
	public int SortingOrder;

	/// <summary>
	/// The name of the sprite last set, to read back.
	/// </summary>
	public string spriteName { get; private set; }

	public void SetSprite (string name)
	{
		spriteName = name;
	}
}

/// <summary>
/// A click sends messageName to targetObject, only while the button is enabled.
/// </summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	void OnMouseUpAsButton ()
	{
		if (enabled && targetObject != null && !string.IsNullOrEmpty (messageName))
			targetObject.SendMessage (messageName);
	}
}
