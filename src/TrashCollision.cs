/*
 * Turns trash objects into a stack inside the dust bin and, once the bin is full, brings the
 * rubbing cloth in. When this object and the one entering its trigger both carry "trashTag", the
 * newcomer is parented under this object, its collider and drag component are removed, and it
 * slides into place while sounds and a hit particle play. Update polls "DustBinFront" every frame,
 * and the static isChild flag, shared by every instance, lets the bin-full sequence run just once.
 */
using UnityEngine;

public class TrashCollision : MonoBehaviour
{

    public static bool isChild = true;
    // Use this for initialization
    void Start()
    {

    }

    public void particle()
    {
        // The integer Range excludes its upper bound, so this picks 1 to 4 and plays "Hit_01" to
        // "Hit_04".
        int ranNum = Random.Range(1, 5);
        GameObject.Find("Hit_0" + ranNum.ToString()).GetComponent<ParticleSystem>().Play();
    }



    void OnTriggerEnter(Collider other)
    {

        if (this.gameObject.tag == "trashTag" && other.gameObject.tag == "trashTag")
        {
            other.gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;
            other.gameObject.transform.parent = this.gameObject.transform;
            // The object first snaps just above its new parent; the tween below then drops it to y
            // -0.33 over one second.
            other.gameObject.transform.localPosition = new Vector2(0, 1.58f);

            // With its collider off, the stacked object can no longer enter other triggers.
            other.gameObject.GetComponent<BoxCollider>().enabled = false;

            iTween.MoveTo(other.gameObject, iTween.Hash("x", 0.0f, "y", -0.33f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompleteTarget", this.gameObject));

            Destroy(other.GetComponent<BedRoomDrag>());
            GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.0f);
            AudioScript.instance.playMusic(200);
            particle();
            AudioScript.instance.playMusic(22);
        }

    }

    void Update()
    {
        // Counts only direct children, so the sequence starts when five pieces sit under the bin.
        if (GameObject.Find("DustBinFront").transform.childCount == 5&&isChild)
        {

            iTween.MoveTo(GameObject.Find("DustBinFront"), iTween.Hash("x", -9.30f, "y", -2.89f, "time", 0.5f, "delay",1f,"islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompleteTarget", this.gameObject));
            iTween.MoveTo(GameObject.Find("RubbingCloth"), iTween.Hash("x", -0.09f, "y", -2.74f, "time", 0.5f, "delay", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", this.gameObject));
            // Two seconds covers the one-second delay plus the half-second move before the cloth
            // becomes draggable.
            GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("addDragToRubbingcloth",2);
            print("rubbingCloth....");
            isChild = false;
        GameObject.Find("barBg1").GetComponent<SpriteRenderer>().color=new Color(1,1,1,1);
            


        }

    }
}
