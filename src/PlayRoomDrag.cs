/*
 * Lets the player drag named scene items and runs the room's cleaning and tidying steps, with each
 * behaviour chosen by comparing the GameObject's name. OnMouseDown records the grab offset, raises
 * the item's sorting order, stops its tweens, removes its ScaleBtnEffect, and lights the markers
 * of spots not yet cleaned. On each OnMouseDrag frame the item follows the pointer. A tool fades
 * the dirt under it and widens a progress bar, and a carried item that enters its drop rectangle
 * is snapped into place and loses this component. OnMouseUp sends any item that still has the
 * component back to its Start position.
 */
using System;
using UnityEngine;
 
 
/// <summary>
/// The OnMouse callbacks below only fire on objects with a collider. Requiring one here means that
/// AddComponent&lt;PlayRoomDrag&gt;, as used for the Trash items during a drag, also gives the
/// object a BoxCollider if it has none.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
 
public class PlayRoomDrag : MonoBehaviour
{
 
	/// <summary>
	/// Raised at the start of every press, before any name-specific work, so subscribers always see
	/// the press even for items that match no branch.
	/// </summary>
	public event Action ActionDownEvent; 	
 
	/// <summary>
	/// Raised on every drag frame, after the item has been moved, so subscribers read the updated
	/// position.
	/// </summary>
	public event Action ActionMoveEvent; 	
 
	/// <summary>
	/// Raised on every release, after the cursor is made visible and before the item is sent back.
	/// </summary>
	public event Action ActionUpEvent;	
 
    /// <summary>
    /// Only its z is read, as the depth passed to ScreenToWorldPoint on press and on drag. Both
    /// calls use the same depth, so the grab offset and the later drag points agree.
    /// </summary>
    private Vector3 screenPoint;												
	/// <summary>
	/// World-space gap between the item and the pointer at press time. It is added back on every
	/// drag frame so the item does not jump to centre on the pointer.
	/// </summary>
	private Vector3 offset;														
    /// <summary>
    /// Local position captured in Start. OnMouseUp writes it back, so an item released outside its
    /// target returns to where it began.
    /// </summary>
    Vector3 myPosition;
	/// <summary>
	/// Static, so every instance shares it. The broom and RubbingCloth press branches act only
	/// while it equals 1. Nothing in this class changes it.
	/// </summary>
	public static int dragCounter=1;
    /// <summary>
    /// Per-frame width added to a progress bar while a tool is over dirt. It is reassigned before
    /// each use, so its value only matters inside one drag frame.
    /// </summary>
    public float scaling;
    /// <summary>
    /// check1 to check10 are static cleaning flags shared by all instances. Each one starts at 0
    /// and is set when its dirt spot has fully faded. A press relights a spot's marker only while
    /// its flag is still 0. check1 and check2 follow spiderWeb0 and spiderWeb1, check3 to check8
    /// follow MudStain1 to MudStain6, and check9 and check10 follow water1 and water2. Nothing in
    /// this class resets them.
    /// </summary>
    public static int check1;
    public static int check2;
    /// <summary>
    /// Set to 3 rather than 1 when MudStain1 clears. The press branch only tests for 0, so any
    /// nonzero value hides the marker.
    /// </summary>
    public static int check3;
    public static int check4;
    public static int check5;
    public static int check6;
    public static int check7;
    public static int check8;
    public static int check9;
    public static int check10;
	
 
	/// <summary>
	/// Runs once before the component's first frame, including when the component is added during a
	/// drag, as happens for the Trash items.
	/// </summary>
	void Start()
	{
        // Captured as a local position, which OnMouseUp restores. This stays correct only while
        // the item keeps the same parent.
        myPosition = transform.localPosition;
	}
 
    /// <summary>
    /// Fires once when a press lands on this object's collider. Every name branch also stops the
    /// item's iTween and destroys its ScaleBtnEffect, so no running tween or scale effect fights
    /// the drag. OnMouseUp adds the effect back for the names it handles.
    /// </summary>
    void OnMouseDown()
	{
		 // Example: an item at world (1, 2) pressed where the pointer maps to (0.5, 1.5) gives
		 // offset (0.5, 0.5). OnMouseDrag then keeps the item that far from the pointer.
		 offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)); 
		 // The null check skips the call when nothing has subscribed.
		 if (ActionDownEvent != null) {	 	ActionDownEvent();		} 		 
		// Toys 1, 2 and 55 show the arrow, raise the sorting order and play the pick-up sound,
		// and drop their ScaleBtnEffect and iTween like the other items.
		if (transform.name == ("toy1") || transform.name == ("toy2") || transform.name == ("toy55"))
        {
            // The two numbers are passed straight to PlayRoomScript.downArrow1. Each item group
            // below passes its own pair. GameObject.Find only returns active objects, so
            // "PlayRoom" must be active or this line throws.
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(2.2f, 0.07f);
            // Raising the sorting order draws the held item above neighbouring sprites on the same
            // layer while it is dragged. OnMouseUp lowers it again for the names it handles.
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // The Trash items only gain this component when the broom finishes the spider webs in
        // OnMouseDrag, so this branch cannot run before that.
        if (transform.name == ("Trash1") || transform.name == ("Trash2") || transform.name == ("Trash3") || transform.name == ("Trash4"))
        {
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(-3.78f, -1);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 34;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Runs only while the shared dragCounter is 1. Unlike the other tools, the broom does not
        // hide its markers first; it only lights those whose flag is still 0.
        if (transform.name == ("broom") && dragCounter == 1)
        {
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
            // check1 stays 0 until spiderWeb0 fades out in OnMouseDrag, so the marker is shown
            // only for a web that still needs sweeping.
            if (check1 == 0)
            {
                GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            if (check2 == 0)
            {
                GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            AudioScript.instance.playMusic(11);
        }
        // Runs only while dragCounter is 1. All six markers are hidden first and then the
        // uncleaned ones are turned back on, so every marker ends in the right state whatever an
        // earlier press left.
        if (transform.name == ("RubbingCloth") && dragCounter == 1)
        {
            for (int i = 1; i <= 6; i++)
            {
                // Builds the names indicator21 to indicator26. Each must exist and be active, or
                // Find returns null and GetComponent throws.
                GameObject.Find("indicator2" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            }
            if (check3 == 0)
            {
                GameObject.Find("indicator21").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            if (check4 == 0)
            {
                GameObject.Find("indicator22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            if (check5 == 0)
            {
                GameObject.Find("indicator23").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            if (check6 == 0)
            {
                GameObject.Find("indicator24").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            if (check7 == 0)
            {
                GameObject.Find("indicator25").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            if (check8 == 0)
            {
                GameObject.Find("indicator26").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // The mop branch has no dragCounter check. Like the cloth, it hides both markers and then
        // lights the ones whose water spot is still visible.
        if (transform.name == ("mop"))
        {
            GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color = new Color(1, 1,1,0);
            GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            if (check9 == 0)
            {
                GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            if (check10 == 0)
            {
                GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Cells whose names end in 2 also appear in the broader cell list below. A press on one of
        // them therefore runs both blocks and calls downArrow1 twice, and the later call's values
        // are the last passed.
        if (transform.name == ("cell12") || transform.name == ("cell22") || transform.name == ("cell32") || transform.name == ("cell42"))
        {
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(-0.34f, 0.1f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 34;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Cells ending in 3 also match the broader list below, so the same double call of
        // downArrow1 happens, with the later pair last.
        if (transform.name == ("cell43") || transform.name == ("cell23") || transform.name == ("cell33") || transform.name == ("cell13"))
        {
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(0.45f, 0.18f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 34;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Covers all twelve cells. For cells ending in 1 this is the only cell branch that runs.
        if (transform.name == ("cell41") || transform.name == ("cell21") || transform.name == ("cell31") || transform.name == ("cell11") || transform.name == ("cell12") || transform.name == ("cell22") || transform.name == ("cell32") || transform.name == ("cell42") || transform.name == ("cell13") || transform.name == ("cell23") || transform.name == ("cell33") || transform.name == ("cell43"))
        {
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(0.3f, -0.33f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 34;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Books are lifted to sorting order 16 and, unlike the other groups, play no pick-up
        // sound.
        if (transform.name == ("book1") || transform.name == ("book2") || transform.name == ("book3") || transform.name == ("book4"))
        {
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(-0.47f,0.76f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Clothes get their own arrow position and are lifted to 30.
        if (transform.name == ("Cloth1") || transform.name == ("Cloth2") || transform.name == ("Cloth3") || transform.name == ("Cloth4"))
        {
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(-2.71f,1.59f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Stationary items are lifted to 30 and point the arrow near their drop area.
        if (transform.name == ("Stationary1") || transform.name == ("Stationary2") || transform.name == ("Stationary3") || transform.name == ("Stationary4"))
        {
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(-3.6f, -0.33f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // toy4 does not move the arrow. Instead it shows its target outline "toy44" at alpha 0.8
        // while held. OnMouseUp, or a drop in OnMouseDrag, sets that alpha back to 0.
        if (transform.name == ("toy4"))
        {
            GameObject.Find("toy44").GetComponent<tk2dSprite>().color= new Color(1,1,1,0.8f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Same pattern as toy4, with "toy551" as the outline.
        if (transform.name == ("toy5"))
        {
            GameObject.Find("toy551").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.8f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
        // Same pattern again, with "toy66" as the outline.
        if (transform.name == ("toy6"))
        {
            GameObject.Find("toy66").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.8f);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 30;
            AudioScript.instance.playMusic(11);
            Destroy(gameObject.GetComponent<ScaleBtnEffect>());
            iTween.Stop(gameObject);
        }
    }
 
	/// <summary>
	/// Fires on every frame the press is held, after OnMouseDown. It first moves the item, then
	/// runs the cleaning or drop-zone test for the item's name against the new position. A drop is
	/// therefore detected while the pointer is still down, not on release.
	/// </summary>
	void OnMouseDrag()
	{
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		// Continuing the press example: if the pointer now maps to (2, 1), the item goes to (2.5,
		// 1.5).
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// Depth is forced to 0 so the item stays on the scene's plane. The sprite-bounds and
		// rectangle tests below compare against this position.
		gameObject.transform.position = new Vector3(curPosition.x,curPosition.y,0);		
		
		
		if (ActionMoveEvent != null) {		ActionMoveEvent();		} 
        // Sweeping works frame by frame. Each drag frame with the broom's position inside a web's
        // sprite bounds lowers that web's alpha by 0.05. The completion checks run only when the
        // broom is over a web that has already faded to 0 or below. Finishing is therefore noticed
        // on a later frame spent over a cleared web, not on the frame that clears the last one.
        if (transform.name == "broom")
        {
            // Iterates spiderWeb0 and spiderWeb1. If the broom sits inside both bounds at once,
            // both are processed in the same frame.
            for (int i = 0; i <= 1; i++)
            {
                if (GameObject.Find("spiderWeb" + i).GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
                {
                    // Alpha 1 needs about twenty frames inside a web to reach 0. Each of those
                    // frames widens "bar" by 0.0925, so one web adds about 1.85 and both together
                    // about 3.7.
                    if (GameObject.Find("spiderWeb" + i).GetComponent<SpriteRenderer>().color.a > 0)
                    {
                        scaling = 0.0925f;
                        // The height is fixed at 0.26 while the width grows. This relies on the
                        // bar's SpriteRenderer using a draw mode that honours size.
                        GameObject.Find("bar").GetComponent<SpriteRenderer>().size = new Vector2(GameObject.Find("bar").GetComponent<SpriteRenderer>().size.x + scaling, 0.26f);
                        // The new colour is white with reduced alpha, so any tint on the web is
                        // replaced by white.
                        GameObject.Find("spiderWeb" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("spiderWeb" + i).GetComponent<SpriteRenderer>().color.a - 0.05f);
                    }
                    else
                    {
                        // Each web is checked on its own here, so clearing one already hides its
                        // marker and sets its flag, even while the other web remains.
                        if (GameObject.Find("spiderWeb0").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-19);
                            check1 = 1;
                        }
                        if (GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-19);
                            check2 = 1;
                        }
                        // Both webs must be at 0 alpha before the sweeping stage ends.
                        if (GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            if (GameObject.Find("spiderWeb0").GetComponent<SpriteRenderer>().color.a <= 0)
                            {
                                // Refers to this same object, since this block only runs for the
                                // broom. Unity destroys the component at the end of the frame, so
                                // the rest of this method still runs. After that, OnMouseUp no
                                // longer reaches this script, so the broom is not sent back to
                                // myPosition and stays where the tween takes it.
                                Destroy(GameObject.Find("broom").GetComponent<PlayRoomDrag>());
                                GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                // Slides the broom within half a second to a fixed spot in its
                                // parent's space.
                                iTween.MoveTo(GameObject.Find("broom"), iTween.Hash("x", 6.152134f, "y", -2.717912f, "time", .5f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                AudioScript.instance.playMusic(-19);
                                // Enables the next stage by making Trash1 to Trash4 draggable and
                                // pulsing. Their press and release branches above and below only
                                // have effect once these components exist.
                                for (int j = 1; j <= 4; j++)
                                {
                                    // A repeat completion, such as a later frame over a cleared
                                    // web if the destroy had not yet happened, would add a second
                                    // pair of components.
                                    GameObject.Find("Trash" + j).AddComponent<PlayRoomDrag>();
                                    GameObject.Find("Trash" + j).AddComponent<ScaleBtnEffect>();
                                }
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                                for (int j = 0; j <= 1; j++)
                                {
                                    // Turning off the web colliders stops them from catching
                                    // presses meant for the items behind them.
                                    GameObject.Find("spiderWeb" + j).GetComponent<BoxCollider>().enabled = false;
                                }
                                // Hides the sweeping progress bar and its background once the
                                // stage is done.
                                GameObject.Find("barBg").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("bar").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                        }
                    }
                }
            }
        }
        // Same fade-and-grow pattern as the broom, over six mud stains. Each frame inside a
        // visible stain lowers its alpha by 0.05 and widens "bar1" by 0.0317. About twenty frames
        // per stain makes roughly 0.634 each, or about 3.8 for all six.
        if (transform.name == "RubbingCloth")
        {
            // MudStain1 to MudStain6 must all exist and be active. A missing one throws on every
            // drag frame of the cloth.
            for (int i = 1; i <= 6; i++)
            {
                if (GameObject.Find("MudStain" + i).GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
                {
                    if (GameObject.Find("MudStain" + i).GetComponent<SpriteRenderer>().color.a > 0)
                    {
                        scaling = 0.0317f;
                        GameObject.Find("bar1").GetComponent<SpriteRenderer>().size = new Vector2(GameObject.Find("bar1").GetComponent<SpriteRenderer>().size.x + scaling, 0.26f);
                        GameObject.Find("MudStain" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("MudStain" + i).GetComponent<SpriteRenderer>().color.a - 0.05f);
                    }
                    else
                    {
                        // As with the webs, each stain's marker and flag are updated on their own
                        // whenever the cloth is over any cleared stain.
                        if (GameObject.Find("MudStain1").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator21").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
                            check3 = 3;
                        }
                        if (GameObject.Find("MudStain2").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator22").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
                            check4 = 1;
                        }
                        if (GameObject.Find("MudStain3").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator23").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
                            check5 = 1;
                        }
                        if (GameObject.Find("MudStain4").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator24").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
                            check6 = 1;
                        }
                        if (GameObject.Find("MudStain5").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator25").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
                            check7 = 1;
                        }
                        if (GameObject.Find("MudStain6").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator26").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
                            check8 = 1;
                        }
                        // The cloth stage ends only when all six stains are at 0 alpha or below.
                        if (GameObject.Find("MudStain1").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            if (GameObject.Find("MudStain2").GetComponent<SpriteRenderer>().color.a <= 0)
                            {
                                if (GameObject.Find("MudStain3").GetComponent<SpriteRenderer>().color.a <= 0)
                                {
                                    if (GameObject.Find("MudStain4").GetComponent<SpriteRenderer>().color.a <= 0)
                                    {
                                        if (GameObject.Find("MudStain5").GetComponent<SpriteRenderer>().color.a <= 0)
                                        {
                                            if (GameObject.Find("MudStain6").GetComponent<SpriteRenderer>().color.a <= 0)
                                            {
                                                // Removes this same component, deferred to the end
                                                // of the frame, so the cloth keeps the tween
                                                // position below instead of being returned by
                                                // OnMouseUp.
                                                Destroy(GameObject.Find("RubbingCloth").GetComponent<PlayRoomDrag>());
                                                // Sends the cloth to a fixed local spot with a
                                                // spring ease over half a second.
                                                iTween.MoveTo(GameObject.Find("RubbingCloth"), iTween.Hash("x", 6.65f, "y", -2.14f, "time", .5f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                                // Brings the mop into place. No "time" key is given,
                                                // so iTween's default duration applies.
                                                iTween.MoveTo(GameObject.Find("mop"), iTween.Hash("x", -0.26f, "y", -2.858668f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                                // Invoke calls the PlayRoomScript method with
                                                // exactly this name after one second, so the name
                                                // must match that method. The delay lets the mop
                                                // tween play before the mop becomes draggable.
                                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("addDragToMop", 1);
                                                AudioScript.instance.playMusic(-20);
                                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                                AudioScript.instance.playMusic(200);
                                                // Turns off the stain colliders so presses go
                                                // through to the items behind them.
                                                for (int j = 1; j <= 6; j++)
                                                {
                                                    GameObject.Find("MudStain" + j).GetComponent<BoxCollider>().enabled = false;
                                                }
                                                // Swaps the cloth's progress bar for the mop's, so
                                                // bar2 is visible before the mop is first dragged.
                                                GameObject.Find("barBg1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                                GameObject.Find("bar1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                                GameObject.Find("barBg2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                                                GameObject.Find("bar2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Same fade-and-grow pattern with two water puddles. Each frame inside a visible puddle
        // widens "bar2" by 0.0925, about 1.85 per puddle and 3.7 for both.
        if (transform.name == "mop")
        {
            // Only water1 and water2 are checked, so the mop stage needs exactly these two
            // objects.
            for (int i = 1; i <= 2; i++)
            {
                if (GameObject.Find("water" + i).GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
                {
                    if (GameObject.Find("water" + i).GetComponent<SpriteRenderer>().color.a > 0)
                    {
                        scaling = 0.0925f;
                        GameObject.Find("bar2").GetComponent<SpriteRenderer>().size = new Vector2(GameObject.Find("bar2").GetComponent<SpriteRenderer>().size.x + scaling, 0.26f);
                        GameObject.Find("water" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("water" + i).GetComponent<SpriteRenderer>().color.a - 0.05f);
                    }
                    else
                    {
                        // As with the other tools, each puddle's marker and flag update on their
                        // own, here only when the mop is over a puddle that has already dried.
                        if (GameObject.Find("water1").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
                            AudioScript.instance.playMusic(-20);
                            check9 = 1;
                        }
                        if (GameObject.Find("water2").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1,0);
                            AudioScript.instance.playMusic(-20);
                            check10 = 1;
                        }
                        // The mop stage ends once both puddles are at 0 alpha or below.
                        if (GameObject.Find("water1").GetComponent<SpriteRenderer>().color.a <= 0)
                        {
                            if (GameObject.Find("water2").GetComponent<SpriteRenderer>().color.a <= 0)
                            {
                                // Deferred removal of this same component. The mop then stays at
                                // the tween target rather than being reset by OnMouseUp.
                                Destroy(GameObject.Find("mop").GetComponent<PlayRoomDrag>());
                                GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                // Parks the mop at a fixed local spot with a spring ease over half
                                // a second.
                                iTween.MoveTo(GameObject.Find("mop"), iTween.Hash("x", 7.012782f, "y", -1.125593f, "time", .5f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                // Points the arrow at the next task with these two values.
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(2.85f, -1.64f);
                                // Enabling the tk2dButton on toy4 opens the next step once mopping
                                // is finished.
                                GameObject.Find("toy4").GetComponent<tk2dButton>().enabled=true;
                                AudioScript.instance.playMusic(-20);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                                // Turns off the puddle colliders so they no longer catch presses.
                                for (int j = 1; j <= 2; j++)
                                {
                                    GameObject.Find("water" + j).GetComponent<BoxCollider>().enabled = false;
                                }
                                // Hides the mop's progress bar and background at the end of the
                                // stage.
                                GameObject.Find("barBg2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                GameObject.Find("bar2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                            }
                        }
                    }
                }
            }
        }
        // Drop test for the first group of cells, in world coordinates. For example, cell41 at
        // (0.2, -1.0) passes all four bounds, -0.45 < x < 1.001 and -1.897 < y < -0.437, and is
        // placed. At (0.2, -0.3) it fails the upper y bound and keeps following the pointer.
        if (transform.name == "cell41" || transform.name == "cell21" || transform.name == "cell31" || transform.name == "cell11")
        {
            // The bounds are strict, so a position exactly on an edge counts as outside.
            if (gameObject.transform.position.x>-0.45)
            {
                if (gameObject.transform.position.y > -1.897)
                {
                    if (gameObject.transform.position.x < 1.001)
                    {
                        if (gameObject.transform.position.y < -0.437)
                        {
                            // Each cell has its own slot: cell41 goes to cell4, cell31 to cell3,
                            // cell21 to cell2 and cell11 to cell1. All four run the same steps.
                            if (transform.name == "cell41")
                            {
                                // Clears any rotation so the cell sits upright in its slot.
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                // The parent is changed before the tween starts. The local-space
                                // target below is therefore applied in cellCircuit's space, and
                                // the cell moves along with that object afterwards.
                                gameObject.transform.parent = GameObject.Find("cellCircuit").transform;
                                // Deferred removal of this component. It ends dragging for this
                                // cell and stops OnMouseUp from sending it back to myPosition.
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                // Tweens to the slot object's local coordinates over one second
                                // with a spring ease.
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell4").transform.localPosition.x, "y", GameObject.Find("cell4").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                // Hides the shared marker "indicator1" once a cell is placed.
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                // Fixes the placed cell at order 33, which OnMouseUp also uses for
                                // cells.
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                // Invoke runs the PlayRoomScript method with this exact name after
                                // two seconds, once per placed cell, so that method sees one call
                                // per cell dropped.
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                // Plays the PlayRoomScript particle effect and the shared success
                                // sound, as every completed drop does.
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            // Same steps as cell41, here with cell3 as the slot.
                            if (transform.name == "cell31")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                gameObject.transform.parent = GameObject.Find("cellCircuit").transform;
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell3").transform.localPosition.x, "y", GameObject.Find("cell3").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            // Same steps, here with cell2 as the slot.
                            if (transform.name == "cell21")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                gameObject.transform.parent = GameObject.Find("cellCircuit").transform;
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell2").transform.localPosition.x, "y", GameObject.Find("cell2").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            // Same steps, here with cell1 as the slot.
                            if (transform.name == "cell11")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                gameObject.transform.parent = GameObject.Find("cellCircuit").transform;
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell1").transform.localPosition.x, "y", GameObject.Find("cell1").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                        }
                    }
                }
            }
        }
        // Drop test for the second cell group: -1.15 < x < 0.51 and -1.22 < y < 0.37 in world
        // space. Matches reparent to cellCircuit1 and tween to cell44, cell333, cell2222 or
        // cell111.
        if (transform.name == "cell42" || transform.name == "cell22" || transform.name == "cell32" || transform.name == "cell12")
        {
            if (gameObject.transform.position.x >-1.15)
            {
                if (gameObject.transform.position.y > -1.22)
                {
                    if (gameObject.transform.position.x < 0.51)
                    {
                        if (gameObject.transform.position.y < 0.37)
                        {
                            // cell42 goes to the slot cell44. It is reparented first, so the local
                            // target is taken in cellCircuit1's space.
                            if (transform.name == "cell42")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                gameObject.transform.parent = GameObject.Find("cellCircuit1").transform;
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell44").transform.localPosition.x, "y", GameObject.Find("cell44").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "cell32")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                gameObject.transform.parent = GameObject.Find("cellCircuit1").transform;
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell333").transform.localPosition.x, "y", GameObject.Find("cell333").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "cell22")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                gameObject.transform.parent = GameObject.Find("cellCircuit1").transform;
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell2222").transform.localPosition.x, "y", GameObject.Find("cell2222").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "cell12")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                gameObject.transform.parent = GameObject.Find("cellCircuit1").transform;
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell111").transform.localPosition.x, "y", GameObject.Find("cell111").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                        }
                    }
                }
            }
        }
        // Drop test for the third cell group: -0.34 < x < 1.04 and -1.2 < y < 0.3. Matches
        // reparent to cellCircuit2 and tween to cell_4, cell_3, cell_2 or cell_1.
        if (transform.name == "cell43" || transform.name == "cell23" || transform.name == "cell33" || transform.name == "cell13")
        {
            if (gameObject.transform.position.x > -0.34f)
            {
                if (gameObject.transform.position.y > -1.2f)
                {
                    if (gameObject.transform.position.x < 1.04f)
                    {
                        if (gameObject.transform.position.y < 0.3f)
                        {
                            // cell43 goes to the slot cell_4, with the same steps as the other
                            // groups.
                            if (transform.name == "cell43")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                gameObject.transform.parent = GameObject.Find("cellCircuit2").transform;
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell_4").transform.localPosition.x, "y", GameObject.Find("cell_4").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "cell33")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                gameObject.transform.parent = GameObject.Find("cellCircuit2").transform;
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell_3").transform.localPosition.x, "y", GameObject.Find("cell_3").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "cell23")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                gameObject.transform.parent = GameObject.Find("cellCircuit2").transform;
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell_2").transform.localPosition.x, "y", GameObject.Find("cell_2").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "cell13")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                gameObject.transform.parent = GameObject.Find("cellCircuit2").transform;
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("cell_1").transform.localPosition.x, "y", GameObject.Find("cell_1").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("cellCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                        }
                    }
                }
            }
        }
        // Drop rectangle for the clothes: -4.06 < x < -1.12 and 0.22 < y < 1.48. Clothes are not
        // reparented, so their tween targets are read in the cloth's current parent space.
        if (transform.name == "Cloth1" || transform.name == "Cloth2" || transform.name == "Cloth3" || transform.name == "Cloth4")
        {
            if (gameObject.transform.position.x >-4.06)
            {
                if (gameObject.transform.position.y > 0.22)
                {
                    if (gameObject.transform.position.x < -1.12)
                    {
                        if (gameObject.transform.position.y < 1.48)
                        {
                            // Cloth1 to Cloth4 tween toward Cloth11, Cloth22, Cloth33 and Cloth44.
                            if (transform.name == "Cloth1")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                // The x target is read from the marker's world position while y
                                // uses its local position, and both are passed as local values.
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("Cloth11").transform.position.x, "y", GameObject.Find("Cloth11").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
                                // Clothes, books, stationary items and toys count through the
                                // PlayRoomScript method of this name, two seconds after each drop,
                                // rather than through the cell counter.
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "Cloth2")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("Cloth22").transform.position.x, "y", GameObject.Find("Cloth22").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "Cloth3")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("Cloth33").transform.localPosition.x, "y", GameObject.Find("Cloth33").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "Cloth4")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("Cloth44").transform.localPosition.x, "y", GameObject.Find("Cloth44").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                // Cloth4 is placed at sorting order 16 while the other three
                                // clothes use 15.
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                        }
                    }
                }
            }
        }
        // Drop rectangle for the books: -0.96 < x < -0.08 and -0.31 < y < 0.57. Only book1 to
        // book3 have placement blocks, so book4 can enter the rectangle without being placed.
        if (transform.name == "book1" || transform.name == "book2" || transform.name == "book3" || transform.name == "book4")
        {
            if (gameObject.transform.position.x > -0.96)
            {
                if (gameObject.transform.position.y > -0.31)
                {
                    if (gameObject.transform.position.x < -0.08)
                    {
                        if (gameObject.transform.position.y < 0.57)
                        {
                            // book1 runs the placement steps but plays no particle or sound.
                            if (transform.name == "book1")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("book11").transform.position.x, "y", GameObject.Find("book11").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
                                // Like the other items, the counter call is delayed two seconds
                                // through Invoke.
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                            }
                            if (transform.name == "book2")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("book22").transform.position.x, "y", GameObject.Find("book22").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "book3")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("book33").transform.localPosition.x, "y", GameObject.Find("book33").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                        }
                    }
                }
            }
        }
        // Drop rectangle for the stationary items: -3.94 < x < -3.338 and -0.543 < y < -0.016. It
        // is the smallest of the drop areas here, about 0.6 by 0.53 units.
        if (transform.name == "Stationary1" || transform.name == "Stationary2" || transform.name == "Stationary3" || transform.name == "Stationary4")
        {
            if (gameObject.transform.position.x > -3.94)
            {
                if (gameObject.transform.position.y > -0.543)
                {
                    if (gameObject.transform.position.x < -3.338)
                    {
                        if (gameObject.transform.position.y < -0.016)
                        {
                            // Stationary1 to Stationary4 tween toward Stationary11, Stationary22,
                            // Stationary33 and Stationary44.
                            if (transform.name == "Stationary1")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                // The item first jumps to a fixed local point, and the tween then
                                // starts from there. The Vector2 converts to a Vector3 with z set
                                // to 0.
                                gameObject.transform.localPosition = new Vector2(-3.65f,-.15f);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                // As with Cloth1 and Cloth2, x is read from the marker's world
                                // position and y from its local position.
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("Stationary11").transform.position.x, "y", GameObject.Find("Stationary11").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "Stationary2")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                gameObject.transform.localPosition = new Vector2(-3.65f, -.15f);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("Stationary22").transform.position.x, "y", GameObject.Find("Stationary22").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "Stationary3")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                gameObject.transform.localPosition = new Vector2(-3.65f, -.15f);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("Stationary33").transform.localPosition.x, "y", GameObject.Find("Stationary33").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                            if (transform.name == "Stationary4")
                            {
                                gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                                gameObject.transform.localPosition = new Vector2(-3.65f, -.15f);
                                Destroy(gameObject.GetComponent<PlayRoomDrag>());
                                iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("Stationary44").transform.localPosition.x, "y", GameObject.Find("Stationary44").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                                GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                                gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                                GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                                AudioScript.instance.playMusic(200);
                            }
                        }
                    }
                }
            }
        }
        // Drop rectangle for toy4: -1.06 < x < 0.1 and 0.57 < y < 1.44.
        if (transform.name == "toy4")
        {
            if (gameObject.transform.position.x>-1.06f)
            {
                if (gameObject.transform.position.y > .57f)
                {
                    if (gameObject.transform.position.x<.1f)
                    {
                        if (gameObject.transform.position.y < 1.44f)
                        {
                            gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                            Destroy(gameObject.GetComponent<PlayRoomDrag>());
                            iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("toy44").transform.localPosition.x, "y", GameObject.Find("toy44").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                            // Hides the outline "toy44" once the toy takes its place. The press
                            // branch showed it at alpha 0.8.
                            GameObject.Find("toy44").GetComponent<tk2dSprite>().color= new Color(1,1,1,0);
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                            AudioScript.instance.playMusic(200);
                        }
                    }
                }
            }
        }
        // Drop rectangle for toy5: -2.93 < x < -1.15 and -1.41 < y < 0.14. toy6 uses the same
        // rectangle.
        if (transform.name == "toy5")
        {
            if (gameObject.transform.position.x > -2.93f)
            {
                if (gameObject.transform.position.y > -1.41f)
                {
                    if (gameObject.transform.position.x < -1.15f)
                    {
                        if (gameObject.transform.position.y < .14f)
                        {
                            gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                            Destroy(gameObject.GetComponent<PlayRoomDrag>());
                            iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("toy551").transform.localPosition.x, "y", GameObject.Find("toy551").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                            // Hides the outline "toy551" that the press made visible.
                            GameObject.Find("toy551").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                            AudioScript.instance.playMusic(200);
                        }
                    }
                }
            }
        }
        // Uses the same rectangle as toy5. Which toy is placed depends only on which one is being
        // dragged.
        if (transform.name == "toy6")
        {
            if (gameObject.transform.position.x > -2.93f)
            {
                if (gameObject.transform.position.y > -1.41f)
                {
                    if (gameObject.transform.position.x < -1.15f)
                    {
                        if (gameObject.transform.position.y < .14f)
                        {
                            gameObject.transform.localEulerAngles = new Vector3(0, 0, 0);
                            Destroy(gameObject.GetComponent<PlayRoomDrag>());
                            iTween.MoveTo(gameObject, iTween.Hash("x", GameObject.Find("toy66").transform.localPosition.x, "y", GameObject.Find("toy66").transform.localPosition.y, "time", 1f, "Islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
                            // Hides the outline "toy66" that the press made visible.
                            GameObject.Find("toy66").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
                            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().Invoke("objCounterIncreament", 2);
                            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().particle();
                            AudioScript.instance.playMusic(200);
                        }
                    }
                }
            }
        }
    }
	
    /// <summary>
    /// Fires on release for any item that still has this component. Items placed or finished during
    /// OnMouseDrag have already lost it, so they skip this and stay where their tween put them.
    /// </summary>
    void OnMouseUp()
	{
        // Makes the cursor visible on every release, whichever item was held.
        Cursor.visible = true;
        if (ActionUpEvent != null) { ActionUpEvent(); }
		
		// Toys 1, 2 and 55 get back the ScaleBtnEffect that their press removed.
		if (transform.name == ("toy1") || transform.name == ("toy2") || transform.name == ("toy55"))
        {
            // Puts the toy back at its Start position and lowers its sorting order to 15.
            transform.localPosition = myPosition;
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
            gameObject.AddComponent<ScaleBtnEffect>();
        }

        // Returns the broom to its Start position and hides its two spot markers and the shared
        // "indicator1", then gives back the ScaleBtnEffect removed on press.
        if (transform.name == ("broom"))
        {
            transform.localPosition = myPosition;
            // Markers are hidden on every release, so they only show while the broom is held.
            GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // Returns an unfinished Trash item to its Start position, which Start captured when the
        // component was added during the drag.
        if (transform.name == ("Trash1") || transform.name == ("Trash2") || transform.name == ("Trash3") || transform.name == ("Trash4"))
        {
            transform.localPosition = myPosition;
            GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // Hides "indicator1" and all six stain markers on release. The next press relights only
        // the stains whose flags are still 0.
        if (transform.name == ("RubbingCloth"))
        {
            GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            transform.localPosition = myPosition;
            // Builds indicator21 to indicator26 the same way as the press branch.
            for (int i = 1; i <= 6; i++)
            {
                GameObject.Find("indicator2" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            }
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // Hides both puddle markers on release. The next press relights only the puddles whose
        // flags are still 0.
        if (transform.name == ("mop"))
        {
            transform.localPosition = myPosition;
            GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            gameObject.AddComponent<ScaleBtnEffect>();
           
        }
        // Runs for any of the twelve cells that was let go outside its drop rectangle.
        if (transform.name == ("cell41") || transform.name == ("cell21") || transform.name == ("cell31") || transform.name == ("cell11") || transform.name == ("cell12") || transform.name == ("cell22") || transform.name == ("cell32") || transform.name == ("cell42") || transform.name == ("cell13") || transform.name == ("cell23") || transform.name == ("cell33") || transform.name == ("cell43"))
        {
            // Cells stay at sorting order 33 after release, unlike most other items, which return
            // to 15.
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 33;
            // Points the arrow to a spot that is the same for every cell, using these two values.
            GameObject.Find("PlayRoom").GetComponent<PlayRoomScript>().downArrow1(-3.19f, -0.08f);
            transform.localPosition = myPosition;
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // Books return to their Start position and drop back to sorting order 15.
        if (transform.name == ("book1") || transform.name == ("book2") || transform.name == ("book3") || transform.name == ("book4"))
        {
            transform.localPosition = myPosition;
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // Clothes return to their Start position at sorting order 15.
        if (transform.name == ("Cloth1") || transform.name == ("Cloth2") || transform.name == ("Cloth3") || transform.name == ("Cloth4"))
        {
            transform.localPosition = myPosition;
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // Stationary items return to their Start position at sorting order 15.
        if (transform.name == ("Stationary1") || transform.name == ("Stationary2") || transform.name == ("Stationary3") || transform.name == ("Stationary4"))
        {
            transform.localPosition = myPosition;
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // toy4 returns to its Start position and its outline is hidden again, undoing the 0.8
        // alpha set on press.
        if (transform.name == ("toy4"))
        {
            transform.localPosition = myPosition;
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
            GameObject.Find("toy44").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // toy5 returns to its Start position and its outline "toy551" is hidden again.
        if (transform.name == ("toy5"))
        {
            transform.localPosition = myPosition;
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
            GameObject.Find("toy551").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // toy6 returns to its Start position and its outline "toy66" is hidden again.
        if (transform.name == ("toy6"))
        {
            transform.localPosition = myPosition;
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 15;
            GameObject.Find("toy66").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            gameObject.AddComponent<ScaleBtnEffect>();
        }
        // Set on every release, for every item, after the name-specific restores.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
 
	
}
