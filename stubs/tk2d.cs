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
/// A click on an enabled button sends messageName to targetObject once the next frame's scripts
/// have run their Update, as a button that plays its press first does: a level's button handler
/// that resets the statics its scripts poll in Update (nextLevel, home, replay) relies on that.
/// </summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	void OnMouseUpAsButton ()
	{
		if (enabled && targetObject != null && !string.IsNullOrEmpty (messageName))
			Invoke ("Send", 0f);
	}

	void Send ()
	{
		targetObject.SendMessage (messageName);
	}
}
