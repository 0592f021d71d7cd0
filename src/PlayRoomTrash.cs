using UnityEngine;

/// <summary>
/// The play room's trash bin: dropped trash is held inside, and once the bin holds all four pieces
/// the rubbing cloth is handed in.
/// </summary>
public class PlayRoomTrash : MonoBehaviour {

	/// <summary>
	/// Static, so it survives scene loads; PlayRoomScript.home and replay set it back to true.
	/// </summary>
	public static bool isChild1 = true;

	void OnTriggerEnter (Collider other)
	{
		// Both the bin and the dropped piece carry "trashTag".
		if (gameObject.tag == "trashTag" && other.gameObject.tag == "trashTag")
		{
			other.gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;
			other.gameObject.transform.parent = gameObject.transform;
			other.gameObject.transform.localPosition = new Vector2(0, 1.58f);
			// Disabled so the held piece no longer triggers while it slides down into the bin.
			other.gameObject.GetComponent<BoxCollider>().enabled = false;
			iTween.MoveTo(other.gameObject, iTween.Hash("x", 0f, "y", -0.33f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
			// Removing the drag component keeps the player from pulling the trash back out.
			Destroy(other.gameObject.GetComponent<PlayRoomDrag>());
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			AudioScript.instance.playMusic(200);
			GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
			AudioScript.instance.playMusic(22);
		}
	}

	void Update ()
	{
		// The bin has one child of its own, so five children means all four pieces are in.
		if (GameObject.Find("DustBinFront").transform.childCount == 5 && isChild1)
		{
			iTween.MoveTo(GameObject.Find("DustBinFront"), iTween.Hash("x", -9.3f, "y", -2.89f, "time", 0.5f, "delay", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
			iTween.MoveTo(GameObject.Find("RubbingCloth"), iTween.Hash("x", -0.09f, "y", -2.74f, "time", 0.5f, "delay", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
			// The two-second wait outlasts the 1 s delay plus the 0.5 s slide of both tweens.
			GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("addDragToRubbingcloth", 2);
			// Cleared at once so the tweens and the invoke are queued only once.
			isChild1 = false;
			GameObject.Find("barBg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
			GameObject.Find("bar1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
		}
	}
}
