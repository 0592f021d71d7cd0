/*
 * Handles one trashTag object meeting this trashTag object: the arriving one is parented here,
 * stops colliding and dragging, and slides into place with a particle and a sound. Update watches
 * DustBinFront1, and when it holds exactly four children, it moves the bin and the broom away and
 * shows barBg and bar once.
 */
using UnityEngine;

public class toyCollision : MonoBehaviour {

	/// <summary>
	/// Static, so every toyCollision shares this one flag, and nothing here sets it back to true.
	/// </summary>
	public static bool isChild = true;
	public static bool isChild1 = true;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(this.gameObject.tag == "trashTag" && other.gameObject.tag == "trashTag")
		{
			other.gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;
			
			// After reparenting, the localPosition below and the tween's islocal coordinates are
			// relative to this object.
			other.gameObject.transform.parent = this.gameObject.transform;
			
			other.gameObject.transform.localPosition = new Vector2(0.0f,1.58f);
			
			// Disabling the collider stops the placed object from firing further trigger entries.
			other.gameObject.GetComponent<BoxCollider>().enabled = false;
			
			iTween.MoveTo(other.gameObject,iTween.Hash("x",0.0f,"y",-.33f,"time",1.0f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompleteTarget",gameObject));
			
			Destroy(other.gameObject.GetComponent<PlayRoomDrag>());
			
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0.0f);
			
			GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
			
			AudioScript.instance.playMusic(200);
			
		}
	
	}
	void Update()
	{
		// Checked every frame; the isChild gate means the tweens start only once, on the first
		// frame the count equals four.
		if(GameObject.Find("DustBinFront1").transform.childCount == 4 && isChild)
		{
			iTween.MoveTo(GameObject.Find("DustBinFront1"),iTween.Hash("x",6.16f,"y",-1.193119f,"time",0.5f,"delay" ,0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompleteTarget",gameObject));
			
			iTween.MoveTo(GameObject.Find("broom"),iTween.Hash("x",0.12f,"y",-1.11f,"time",1.0f,"delay",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","addDragTobroom","oncompleteTarget",gameObject));
			
			GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("addDragTobroom",2.5f);
			
			isChild = false;
			
			GameObject.Find("barBg").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1.0f);
			
			GameObject.Find("bar").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1.0f);
		}
	}
}
