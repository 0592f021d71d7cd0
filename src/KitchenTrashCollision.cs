/*
 * Trash objects are caught in the bin and animated into place, and the next step starts once the
 * bin is full. When an object tagged trashTag enters this trigger, it is parented under this
 * object and tweened down. Update watches DustBinFront and, the first time it holds exactly five
 * children, moves the bin and the rubbing cloth.
 */
using UnityEngine;

public class KitchenTrashCollision : MonoBehaviour {

    /// <summary>
    /// Static, so every instance shares it. It is cleared after the five-child step so those tweens
    /// start only once.
    /// </summary>
    public static bool isChild = true;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter (Collider other) {
	
        if(gameObject.tag == "trashTag" && other.gameObject.tag=="trashTag")
        {
            other.gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;;
            // The object is parented first, so the local position and the later local tween are
            // measured from this object.
            other.gameObject.transform.parent = this.gameObject.transform;
            other.gameObject.transform.localPosition = new Vector2(0, 1.58f);
            
            // Disabling the collider stops the caught object from triggering again while it
            // animates.
            other.gameObject.GetComponent<BoxCollider>().enabled = false;
            iTween.MoveTo(other.gameObject, iTween.Hash("x", 0f, "y", -0.33f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompleteTarget", this.gameObject));
            Destroy(other.gameObject.GetComponent<KitchenDrag>());
            GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            AudioScript.instance.playMusic(200);
            GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
            AudioScript.instance.playMusic(22);
            other.gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;

        }
	}

    void Update()
    {
        // GameObject.Find runs every frame, but the body acts only when the count is exactly five
        // and isChild is still true.
        if (GameObject.Find("DustBinFront").transform.childCount == 5)
        {
            if (isChild)
            {
                iTween.MoveTo(GameObject.Find("DustBinFront"), iTween.Hash("x", -9.3f, "y", -2.89f, "time", 0.5f, "delay", 1f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompleteTarget", this.gameObject));
                iTween.MoveTo(GameObject.Find("RubbingCloth"), iTween.Hash("x", -0.09f, "y", -2.74f, "time", 0.5f, "delay", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", this.gameObject));
                // The 2 s delay matches the tweens' 1 s delay plus their 0.5 s duration, plus 0.5
                // s more.
                GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().Invoke("addDragToRubbingcloth", 2);
                print("rubbingCloth....");
                isChild = false;
                GameObject.Find("barBg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                GameObject.Find("bar1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
            }
        }
    }
}
