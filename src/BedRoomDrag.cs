/*
 * Drives drag-and-drop cleaning and tidying in the bedroom scene. Each draggable object carries
 * one instance of this component, and its mouse callbacks branch on the object's own name and on
 * the static dragCounter stage. While an object is dragged it follows the pointer and is tested
 * against the sprite bounds of named targets. Each hit lowers a target's alpha by 0.05 and may
 * widen a progress bar. When a set of targets is cleared, the component destroys itself, tweens
 * the tool away and adds BedRoomDrag to the next objects, which chains the scene from one task to
 * the next, with static check flags and dragCounter carrying progress between instances and
 * BedRoomScript on "BedRoom_Scene" supplying arrows, particles and delayed follow-up steps.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using System.Linq;

//Draggable Script to Drag Objects in Bedroom scene
//In this scene, We have Drag game objects (mop, broom and Rubbing cloth)
//which are dragged on other game objects (mudstain, spiderweb) to remove from them and vice-versa

//Attached on Broom, RubbingCloth, mop, Spray, Dustbin, Cloths and shoes

[RequireComponent(typeof(BoxCollider))]
public class BedRoomDrag : MonoBehaviour {
	/// <summary>
	/// Width added to a progress bar per cleaning hit. It is overwritten right before each use
	/// (0.0925 for webs and water, 0.0317 for mud), so an Inspector value has no effect on those
	/// bars.
	/// </summary>
	public float scaling;//Used to increase size of relative progress bar of task completed for removal of cloth or mudstain or water or spider web
	/// <summary>
	/// Local position snapshot used only by the broom's stage-1 re-arm logic in OnMouseDrag; it is
	/// rewritten whenever flag1 is 0.
	/// </summary>
	public Vector3 myPos;
	/// <summary>
	/// 0 means myPos is re-captured on the next drag frame; it is set back to 0 whenever the object
	/// is found away from myPos.
	/// </summary>
	int flag1;
	/// <summary>
	/// Broom stage-1 hit latch: it becomes 1 after a web hit, and no further alpha is removed until
	/// the object has moved and the latch is cleared.
	/// </summary>
	int flag2;
	int flagb;
	/// <summary>
	/// Static progress flags, one per indicator: check1-2 for spiderWeb0/1, check3-8 for
	/// MudStain1-6 and check9-10 for water1/2. Each is set to a non-zero value when its target is
	/// cleared, and OnMouseDown only tests it against 0 to decide whether that indicator is lit
	/// again. Being static, the flags are shared by every instance and keep their values across
	/// scene loads.
	/// </summary>
	public static int check1;
	public static int check2;
	public static int check3;
	public static int check4;
	public static int check5;
	public static int check6;
	public static int check7;
	public static int check8;
	public static int check9;
	public static int check10;
	BedRoomScript Bed = new BedRoomScript();
	private Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the pointer at press time. It is added on each drag
	/// frame so the object keeps its grab point instead of centring on the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Home position restored by OnMouseUp for every draggable group; it is captured once in Start.
	/// </summary>
	private Vector3 myPosition;
	/// <summary>
	/// Task stage shared by all instances. The broom and RubbingCloth pick their targets by it: 1
	/// is spiderWeb0/1 and MudStain1-6, 2 is spiderWeb3 and MudStain8, 3 is spiderWeb2 and
	/// MudStain7. Within this class it is only raised, from 2 to 3 and from 3 to 4, and being
	/// static it is not reset when the scene reloads.
	/// </summary>
	public static int dragCounter=1;//Used to know when broom or RubbingCloth is required or spray required at what stage of game

	/// <summary>
	/// Hooks for other components. Down fires after the grab offset is computed but before the name
	/// branches, Move fires after all drag branches on each frame, and Up fires last in OnMouseUp.
	/// Each is null-checked, so having no subscriber is fine.
	/// </summary>
	public event System.Action ActionDownEvent;
	public event System.Action ActionMoveEvent;
	public event System.Action ActionUpEvent;

	// Use this for initialization
	void Start () 
	{
		print(check10+","+check1);
		// For components added at runtime with AddComponent, Start runs before their first frame,
		// so the home position is wherever the object sits when the component is added, not where
		// it was at scene load.
		myPosition=transform.localPosition;//Storing position at start
	}

	//Functions stored here get called when Drag Objects are clicked
	//For example, when Broom is clicked in OnMouseDown() function, circular arrow pops on spider web objects
	//When we drag the broom on spider web using OnMouseDrag() function, the spider web disappears along with progress bar on top
	//OnMouseUp() stores the gameObject at its native place in case it releases anywhere else other than specific game object (to drag broom to spiderweb, mudstain and RubbingCloth to mudStain)
	void OnMouseDown()
	{
		// Object position minus pointer world point. For example, an object at (2,1) with the
		// pointer at (1.5,1) gives an offset of (0.5,0), so the object stays half a unit right of
		// the cursor while dragged.
		offset=gameObject.transform.position-Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z));	
		if (ActionDownEvent != null)
		{
			ActionDownEvent();
		}

		// Names are compared as exact, case-sensitive strings, so renaming a scene object silently
		// drops its behaviour. For any name and dragCounter value, at most one of the branches
		// below matches. GameObject.Find only returns active objects, so every object named here
		// must exist and be active when its branch runs.
		if (transform.name=="Trash1" || transform.name=="Trash2" || transform.name=="Trash3" || transform.name=="Trash4") 
		{
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(-4.09f,-0.6f);
			// A higher SortingOrder draws on top, so the held item renders over its neighbours
			// while carried.
			gameObject.GetComponent<tk2dSprite>().SortingOrder=16;
			AudioScript.instance.playMusic(11);
			// Removing ScaleBtnEffect and stopping iTween keeps any running tween from moving the
			// object while it is held; OnMouseUp adds a fresh ScaleBtnEffect. Most branches below
			// open with the same pair of steps.
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
		}

		// Stage-1 broom: lights the indicator of each spider web whose check flag is still 0, so
		// already-cleared webs stay unmarked.
		if (transform.name=="broom" && dragCounter==1) 
		{
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			if(check1==0)
				GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			if(check2==0)
				GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=16;
			AudioScript.instance.playMusic(11);
		}

		// Stage-1 cloth: the same pattern over the six mud indicators and check3 to check8.
		if (transform.name=="RubbingCloth" && dragCounter==1) 
		{
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			// All six mud indicators are hidden first, then only those whose flag is still 0 are
			// shown, so a cleared stain never gets its indicator back.
			for(int j=1;j<=6;j++)
				GameObject.Find("indicator2"+j).GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			if(check3==0)
				GameObject.Find("indicator21").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			if(check4==0)
				GameObject.Find("indicator22").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			if(check5==0)
				GameObject.Find("indicator23").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			if(check6==0)
				GameObject.Find("indicator24").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			if(check7==0)
				GameObject.Find("indicator25").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			if(check8==0)
				GameObject.Find("indicator26").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			AudioScript.instance.playMusic(11);
		}

		// The mop branch does not test dragCounter, so it runs whenever this component is on the
		// mop. indicator31/32 are reset, then re-shown by check9 and check10, in the same pattern
		// as the mud stains.
		if (transform.name=="mop") 
		{
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			if(check9==0)
				GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			if(check10==0)
				GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			AudioScript.instance.playMusic(11);
		}

		// The Trash, Pant, Cloth, shoe and book groups each call downArrow1 on BedRoomScript with
		// their own fixed pair of values.
		if (transform.name=="Pant1" || transform.name=="Pant2" || transform.name=="Pant3" || transform.name=="Pant4")
		{
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(3.75f,1.65f);
			AudioScript.instance.playMusic(11);
			AudioScript.instance.playMusic(11);
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=16;
		}

		// Cloth items also have their scale reset to 1 on each press, unlike the other groups.
		if (transform.name=="Cloth1" || transform.name=="Cloth2" || transform.name=="Cloth3" || transform.name=="Cloth4")
		{
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(2.65f,1.65f);
			AudioScript.instance.playMusic(11);
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=16;
		}

		// The six shoe-group items share this branch. Their drop zone in OnMouseDrag is "close
		// door right side Lower".
		if (transform.name=="Polish" || transform.name=="ShoeBrush" || transform.name=="shoes1" || transform.name=="shoes2" || transform.name=="sock1" || transform.name=="sock2")
		{
			AudioScript.instance.playMusic(11);
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(3.78f,0.01f);
			AudioScript.instance.playMusic(11);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=16;
		}

		// Books share this branch. Their drop zone in OnMouseDrag is "close door left side Lower".
		if (transform.name=="book1" || transform.name=="book2" || transform.name=="book3" || transform.name=="book4")
		{
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(2.53f,0.01f);
			AudioScript.instance.playMusic(11);
			AudioScript.instance.playMusic(11);
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=16;
		}

		// Stages 2 and 3 draw the broom and cloth at order 14 instead of 16. Instead of lighting
		// indicators, they point downArrow1 at the single target of that stage.
		if (transform.name=="broom" && dragCounter==2) 
		{
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(2.7f,1.65f);
			AudioScript.instance.playMusic(11);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=14;
		}

		if (transform.name=="RubbingCloth" && dragCounter==2) 
		{
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(3.8f,1.65f);
			AudioScript.instance.playMusic(11);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=14;
		}

		// At stage 3 the broom and RubbingCloth pass the same values to downArrow1.
		if (transform.name=="broom" && dragCounter==3) 
		{
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(3.75f,0.16f);
			AudioScript.instance.playMusic(11);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=14;
		}

		if (transform.name=="RubbingCloth" && dragCounter==3) 
		{
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().downArrow1(3.75f,0.16f);
			AudioScript.instance.playMusic(11);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=14;
		}

		// Spray has no stage test and no arrow. Its effect starts while dragging over GermsBG and
		// stops in OnMouseUp.
		if(transform.name=="Spray")
		{
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			AudioScript.instance.playMusic(11);
		}
	}
	/// <summary>
	/// Unity calls this on each frame while the button stays held after a press on this object's
	/// collider. It first moves the object, then runs the name branches that test the new position
	/// against target bounds.
	/// </summary>
	void OnMouseDrag()
	{
		Vector3 curScreenPoints = new Vector3(Input.mousePosition.x, Input.mousePosition.y,screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoints) + offset;
		// flag1 and flag2 re-arm the broom's stage-1 hit. myPos is recorded on a frame where flag1
		// is 0, and a later frame that finds the object away from myPos clears both flags. Because
		// this test runs before the current frame's move, it sees movement from an earlier frame.
		// When the broom moves on every frame, a web loses 0.05 alpha on every second frame; when
		// the broom is held still after a hit, the web loses nothing more.
		if(flag1==0)
		{
			myPos=transform.localPosition;
			flag1=1;
		}
		if(myPos!=transform.localPosition)
		{
			flag1=0;
			flag2=0;
		}
		// z is forced to 0 on every frame. The bounds checks below test this pivot point in 3D, so
		// a target's bounds must include z 0 for a hit to register.
		gameObject.transform.position=new Vector3(curPosition.x,curPosition.y,0f);

		// Stage-1 broom: spiderWeb0 and spiderWeb1 are both tested on every frame. Once a hit on
		// one sets flag2, the other cannot also be hit in the same frame.
		if (transform.name=="broom" && dragCounter==1) 
		{
			for(int n=0;n<=1;n++)
			{
				// SpriteRenderer.bounds is an axis-aligned box, so a hit means the broom's pivot
				// lies inside the web sprite's enclosing rectangle, not on its visible pixels.
				if(GameObject.Find("spiderWeb"+n).GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position) && flag2==0)
				{
					AudioScript.instance.playMusic(19);
					flag2=1;
					if(GameObject.Find("spiderWeb"+n).GetComponent<SpriteRenderer>().color.a>0)
					{
						// Example from a full alpha of 1: a web takes about 20 hits to reach 0 and
						// widens "bar" by about 20 × 0.0925 = 1.85, so the two webs together add
						// about 3.7. The height is always reset to 0.26.
						scaling=0.0925f;
						GameObject.Find("spiderWeb"+n).GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, GameObject.Find("spiderWeb"+n).GetComponent<SpriteRenderer>().color.a-0.05f);
						GameObject.Find("bar").GetComponent<SpriteRenderer>().size=new Vector2(GameObject.Find("bar").GetComponent<SpriteRenderer>().size.x+scaling,0.26f);
					}
					else
					{
						// This branch runs only when the broom is over a web whose alpha is
						// already at or below 0. Finishing the task therefore needs one more pass
						// over a cleared web after the last stroke. At that point, each cleared
						// web's indicator is hidden and its check flag is set.
						if(GameObject.Find("spiderWeb0").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-19);
							check1=1;
						}
						if(GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-19);
							check2=1;
						}
						// The stage ends only when both webs are at or below 0 alpha.
						if(GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().color.a<=0)
						{
							if(GameObject.Find("spiderWeb0").GetComponent<SpriteRenderer>().color.a<=0)
							{
								// Destroy is deferred to the end of the frame, so the rest of this
								// handler still runs. Afterwards Unity no longer calls OnMouseUp
								// on this component, so the tween below takes the place of the
								// snap-back.
								Destroy(GameObject.Find("broom").GetComponent<BedRoomDrag>());
								
								GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
								GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
								
								// Moves the broom over 0.5 s to a fixed spot given in local
								// coordinates.
								iTween.MoveTo(GameObject.Find("broom"),iTween.Hash("x",2.552928f,"y",-0.15f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete","","oncompleteTarget",gameObject));
								AudioScript.instance.playMusic(200);
								GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
								AudioScript.instance.playMusic(-19);
								// Hands the next task to the four Trash objects by adding this
								// component and ScaleBtnEffect to each. RequireComponent adds a
								// BoxCollider to any of them that lacks one.
								for(int i=1;i<=4;i++)
								{
									GameObject.Find("Trash"+i).AddComponent<BedRoomDrag>();
									GameObject.Find("Trash"+i).AddComponent<ScaleBtnEffect>();
									print("j"+i);
								}
								for(int i=0;i<=1;i++)
								{
									GameObject.Find("spiderWeb"+i).GetComponent<BoxCollider>().enabled=false;
								}
								// The bar and its background are hidden by setting alpha to 0
								// rather than by deactivating them, so GameObject.Find can still
								// locate them later.
								GameObject.Find("barBg").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
								GameObject.Find("bar").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);

							}
						}
					}
				}
				else
				{
					// Reached when the broom is outside a web or the latch is set. It keeps the
					// indicators of already-cleared webs hidden, since OnMouseDown lights any web
					// whose check flag is still 0.
					if(GameObject.Find("spiderWeb0").GetComponent<SpriteRenderer>().color.a<=0)
					{
						GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					}
					if(GameObject.Find("spiderWeb1").GetComponent<SpriteRenderer>().color.a<=0)
					{
						GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					}
				}
			}

		}

		// Stage-1 cloth: unlike the broom there is no latch, so every drag frame spent inside a
		// stain's bounds removes 0.05 alpha and plays cue 20.
		if (transform.name=="RubbingCloth" && dragCounter==1) 
		{
			for(int n=1;n<=6;n++)
			{
				if(GameObject.Find("MudStain"+n).GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
				{
					AudioScript.instance.playMusic(20);
					if(GameObject.Find("MudStain"+n).GetComponent<SpriteRenderer>().color.a>0)
					{
						// Example: six stains of about 20 hits each widen "bar1" by about 120 ×
						// 0.0317 ≈ 3.8.
						scaling=0.0317f;
						GameObject.Find("bar1").GetComponent<SpriteRenderer>().size=new Vector2(GameObject.Find("bar1").GetComponent<SpriteRenderer>().size.x+scaling,0.26f);
						GameObject.Find("MudStain"+n).GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, GameObject.Find("MudStain"+n).GetComponent<SpriteRenderer>().color.a-0.05f);
					}
					else
					{
						// As with the webs, this block runs only while the cloth is over an
						// already-cleared stain. It hides the indicator of each cleared stain and
						// sets that stain's check flag.
						if(GameObject.Find("MudStain1").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator21").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-20);
							check3=1;
						}
						if(GameObject.Find("MudStain2").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator22").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-20);
							check4=1;
						}
						if(GameObject.Find("MudStain3").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator23").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-20);
							// Only whether a flag is non-zero is ever tested, so a stored 5 or 6
							// behaves like 1.
							check5=5;
						}
						if(GameObject.Find("MudStain4").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator24").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-20);
							check6=6;
						}
						if(GameObject.Find("MudStain5").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator25").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-20);
							check7=1;
						}
						if(GameObject.Find("MudStain6").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator26").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-20);
							check8=1;
						}
						// The stage ends only when all six stains are at or below 0 alpha.
						if(GameObject.Find("MudStain1").GetComponent<SpriteRenderer>().color.a<=0)
						{
							if(GameObject.Find("MudStain2").GetComponent<SpriteRenderer>().color.a<=0)
							{
								if(GameObject.Find("MudStain3").GetComponent<SpriteRenderer>().color.a<=0)
								{
									if(GameObject.Find("MudStain4").GetComponent<SpriteRenderer>().color.a<=0)
									{
										if(GameObject.Find("MudStain5").GetComponent<SpriteRenderer>().color.a<=0)
										{
											if(GameObject.Find("MudStain6").GetComponent<SpriteRenderer>().color.a<=0)
											{
												// Same deferred-destroy pattern as the broom: the
												// cloth is tweened away and OnMouseUp will not reset
												// it.
												Destroy(GameObject.Find("RubbingCloth").GetComponent<BedRoomDrag>());
												
												iTween.MoveTo(GameObject.Find("RubbingCloth"),iTween.Hash("x",2.352928f,"y",-0.15f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
												// The mop is tweened into view at the same moment.
												// BedRoomScript's addDragToMop is invoked one second
												// later, after both 0.5 s tweens have ended.
												iTween.MoveTo(GameObject.Find("mop"),iTween.Hash("x", -3.18f,"y", -3.48f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
												GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("addDragToMop",1.0f);
												
												AudioScript.instance.playMusic(200);
												GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
												AudioScript.instance.playMusic(-20);
												for(int i=1;i<=6;i++)
												{
													GameObject.Find("MudStain"+i).GetComponent<BoxCollider>().enabled=false;
												}
												GameObject.Find("barBg1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
												GameObject.Find("bar1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
												// The mop's progress bar is revealed here, while the
												// mud bar is hidden.
												GameObject.Find("barBg2").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
												GameObject.Find("bar2").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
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

		// Mop: no stage test and no hit latch. water1 and water2 are handled the same way as the
		// mud stains.
		if (transform.name=="mop") 
		{
			for(int n=1;n<=2;n++)
			{
				if(GameObject.Find("water"+n).GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
				{
					if(GameObject.Find("water"+n).GetComponent<SpriteRenderer>().color.a>0)
					{
						// Example: two puddles of about 20 hits each add about 40 × 0.0925 = 3.7
						// to "bar2".
						scaling=0.0925f;
						GameObject.Find("bar2").GetComponent<SpriteRenderer>().size=new Vector2(GameObject.Find("bar2").GetComponent<SpriteRenderer>().size.x+scaling,0.26f);
						GameObject.Find("water"+n).GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, GameObject.Find("water"+n).GetComponent<SpriteRenderer>().color.a-0.05f);
					}
					else
					{
						if(GameObject.Find("water1").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-20);
							// Non-zero check flags; the values 5 and 10 are only tested against 0.
							check9=5;
						}
						if(GameObject.Find("water2").GetComponent<SpriteRenderer>().color.a<=0)
						{
							GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							AudioScript.instance.playMusic(-20);
							check10=10;
						}
						// Completion again needs the mop over an already-cleared puddle while both
						// puddles are at or below 0 alpha.
						if(GameObject.Find("water1").GetComponent<SpriteRenderer>().color.a<=0)
						{
							if(GameObject.Find("water2").GetComponent<SpriteRenderer>().color.a<=0)
							{
								Destroy(GameObject.Find("mop").GetComponent<BedRoomDrag>());
								GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
								GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
								iTween.MoveTo(GameObject.Find("mop"),iTween.Hash("x",2.352928f,"y",-0.15f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
								// Finishing the water enables both door tk2dButtons and lights
								// indicator41 and indicator42.
								GameObject.Find("close door right side").GetComponent<tk2dButton>().enabled=true;
								GameObject.Find("close door left side").GetComponent<tk2dButton>().enabled=true;
								GameObject.Find("indicator41").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
								GameObject.Find("indicator42").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
								AudioScript.instance.playMusic(200);
								GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
								for(int i=1;i<=2;i++)
								{
									GameObject.Find("water"+i).GetComponent<BoxCollider>().enabled=false;
								}
								AudioScript.instance.playMusic(-20);
								GameObject.Find("barBg2").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
								GameObject.Find("bar2").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
							}
						}
					}
				}
			}
			
		}

		// Stage-2 broom: a single target, spiderWeb3, with no latch and no progress bar. Every
		// frame inside its bounds removes 0.05 alpha.
		if (transform.name=="broom" && dragCounter==2) 
		{
			if(GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				if(GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().color.a>0)
				{
					GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, GameObject.Find("spiderWeb3").GetComponent<SpriteRenderer>().color.a-0.05f);
				}
				else
				{
					// Destroys this component, which is the broom's own, then brings the cloth in.
					// The cloth's tween waits 1 s so it starts after the broom's 0.5 s move, and
					// addDragToRubbingcloth is invoked at 2 s, after the cloth's 1.5 s tween has
					// ended.
					Destroy(gameObject.GetComponent<BedRoomDrag>());
					GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					iTween.MoveTo(GameObject.Find("broom"),iTween.Hash("x",2.552928f,"y",-0.15f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
					iTween.MoveTo(GameObject.Find("RubbingCloth"),iTween.Hash("x", -0.09f,"y", -2.74f,"time",0.5f,"delay",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
					GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("addDragToRubbingcloth",2f);
					AudioScript.instance.playMusic(200);
					GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
					GameObject.Find("spiderWeb3").GetComponent<BoxCollider>().enabled=false;
					AudioScript.instance.playMusic(-19);
				}
			}

		}

		// Stage-2 cloth: a single target, MudStain8, handled like the stage-2 web.
		if (transform.name=="RubbingCloth" && dragCounter==2) 
		{
			if(GameObject.Find("MudStain8").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				AudioScript.instance.playMusic(20);
				if(GameObject.Find("MudStain8").GetComponent<SpriteRenderer>().color.a>0)
				{
					GameObject.Find("MudStain8").GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, GameObject.Find("MudStain8").GetComponent<SpriteRenderer>().color.a-0.05f);
				}
				else
				{
					Destroy(gameObject.GetComponent<BedRoomDrag>());
					GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					iTween.MoveTo(GameObject.Find("RubbingCloth"),iTween.Hash("x",2.552928f,"y",-0.15f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
					AudioScript.instance.playMusic(200);
					GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
					// Hands the next task to Pant1-4 and Cloth1-4, each getting this component and
					// ScaleBtnEffect.
					for(int i=1;i<=4;i++)
					{
						GameObject.Find("Pant"+i).AddComponent<BedRoomDrag>();
						GameObject.Find("Cloth"+i).AddComponent<BedRoomDrag>();
						GameObject.Find("Pant"+i).AddComponent<ScaleBtnEffect>();
						GameObject.Find("Cloth"+i).AddComponent<ScaleBtnEffect>();
					}
					GameObject.Find("MudStain8").GetComponent<BoxCollider>().enabled=false;
					// Because the stage-3 cloth branch further down runs in this same call, it
					// tests MudStain7 right away using the new counter value.
					dragCounter=3;
					AudioScript.instance.playMusic(-20);
				}
			}
			
		}

		// The stage-3 broom mirrors stage 2 with spiderWeb2 and ends with the same cloth handoff
		// and timings.
		if (transform.name=="broom" && dragCounter==3) 
		{
			if(GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				if(GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().color.a>0)
				{
					GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, GameObject.Find("spiderWeb2").GetComponent<SpriteRenderer>().color.a-0.05f);
				}
				else
				{
					Destroy(gameObject.GetComponent<BedRoomDrag>());
					GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					iTween.MoveTo(GameObject.Find("broom"),iTween.Hash("x",2.552928f,"y",-0.15f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
					iTween.MoveTo(GameObject.Find("RubbingCloth"),iTween.Hash("x", -0.09f,"y", -2.74f,"time",0.5f,"delay",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
					GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("addDragToRubbingcloth",2f);
					AudioScript.instance.playMusic(200);
					GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
					GameObject.Find("spiderWeb2").GetComponent<BoxCollider>().enabled=false;
					AudioScript.instance.playMusic(-19);
				}
			}
		}

		// Stage-3 cloth: MudStain7. On completion, the cloth is also made invisible and its own
		// collider is disabled.
		if (transform.name=="RubbingCloth" && dragCounter==3) 
		{
			if(GameObject.Find("MudStain7").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				AudioScript.instance.playMusic(20);
				if(GameObject.Find("MudStain7").GetComponent<SpriteRenderer>().color.a>0)
				{
					GameObject.Find("MudStain7").GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, GameObject.Find("MudStain7").GetComponent<SpriteRenderer>().color.a-0.05f);
				}
				else
				{
					Destroy(gameObject.GetComponent<BedRoomDrag>());
					// Disabling its collider and zeroing its tk2dSprite alpha take the cloth out
					// of play, even though it is still tweened to its resting spot.
					gameObject.GetComponent<BoxCollider>().enabled=false;
					gameObject.GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
					GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
					iTween.MoveTo(GameObject.Find("RubbingCloth"),iTween.Hash("x",2.552928f,"y",-0.15f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
					// Hands off to the six shoe-group objects, each getting this component plus
					// ScaleBtnEffect, and then moves the stage to 4.
					GameObject.Find("Polish").AddComponent<BedRoomDrag>();
					GameObject.Find("ShoeBrush").AddComponent<BedRoomDrag>();
					GameObject.Find("shoes1").AddComponent<BedRoomDrag>();
					GameObject.Find("shoes2").AddComponent<BedRoomDrag>();
					GameObject.Find("sock1").AddComponent<BedRoomDrag>();
					GameObject.Find("sock2").AddComponent<BedRoomDrag>();
					GameObject.Find("Polish").AddComponent<ScaleBtnEffect>();
					GameObject.Find("ShoeBrush").AddComponent<ScaleBtnEffect>();
					GameObject.Find("shoes1").AddComponent<ScaleBtnEffect>();
					GameObject.Find("shoes2").AddComponent<ScaleBtnEffect>();
					GameObject.Find("sock1").AddComponent<ScaleBtnEffect>();
					GameObject.Find("sock2").AddComponent<ScaleBtnEffect>();
					AudioScript.instance.playMusic(200);
					GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
					dragCounter=4;
					GameObject.Find("MudStain7").GetComponent<BoxCollider>().enabled=false;
					AudioScript.instance.playMusic(-20);
				}
			}
			
		}

		// Pant drop: a pant counts as stored once its pivot lies inside the bounds of "close door
		// right side".
		if (transform.name=="Pant1") 
		{
			if(GameObject.Find("close door right side").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				// Once its component is destroyed the item is no longer draggable. It jumps to a
				// fixed local start point with its rotation reset, then springs over 1 s to the
				// local position of its slot object "Pant11".
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,0.6375078f);
				gameObject.transform.localEulerAngles = new Vector3(0,0,0);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Pant11").transform.localPosition.x,"y",GameObject.Find("Pant11").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				// Order 4 puts the stored item below the 14 and 16 used while it waits or is held.
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				// clothCounterIncreament is invoked on BedRoomScript 2 s later, after the 1 s
				// tween. Each stored pant or cloth triggers exactly one such call because its
				// component is gone afterwards.
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("clothCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Same as Pant1, using slot "Pant22".
		if (transform.name=="Pant2") 
		{
			if(GameObject.Find("close door right side").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,0.6375078f);
				gameObject.transform.localEulerAngles = new Vector3(0,0,0);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Pant22").transform.localPosition.x,"y",GameObject.Find("Pant22").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("clothCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}
		
		// Same as Pant1, using slot "Pant33".
		if (transform.name=="Pant3") 
		{
			if(GameObject.Find("close door right side").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,0.6375078f);
				gameObject.transform.localEulerAngles = new Vector3(0,0,0);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Pant33").transform.localPosition.x,"y",GameObject.Find("Pant33").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("clothCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}
		
		// Same as Pant1, using slot "Pant44".
		if (transform.name=="Pant4") 
		{
			if(GameObject.Find("close door right side").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,0.6375078f);
				gameObject.transform.localEulerAngles = new Vector3(0,0,0);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Pant44").transform.localPosition.x,"y",GameObject.Find("Pant44").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("clothCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Cloth drops mirror the pants but use "close door left side", start point (-0.69, 0.64)
		// and slot "Cloth11".
		if (transform.name=="Cloth1") 
		{
			if(GameObject.Find("close door left side").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(-0.69f,0.64f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Cloth11").transform.localPosition.x,"y",GameObject.Find("Cloth11").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("clothCounterIncreament",2f);
				gameObject.transform.localEulerAngles = new Vector3(0,0,0);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Same as Cloth1, using slot "Cloth22".
		if (transform.name=="Cloth2") 
		{
			if(GameObject.Find("close door left side").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(-0.69f,0.64f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Cloth22").transform.localPosition.x,"y",GameObject.Find("Cloth22").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("clothCounterIncreament",2f);
				gameObject.transform.localEulerAngles = new Vector3(0,0,0);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}
		
		// Same as Cloth1, using slot "Cloth33".
		if (transform.name=="Cloth3") 
		{
			if(GameObject.Find("close door left side").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(-0.69f,0.64f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Cloth33").transform.localPosition.x,"y",GameObject.Find("Cloth33").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("clothCounterIncreament",2f);
				gameObject.transform.localEulerAngles = new Vector3(0,0,0);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}
		
		// Same as Cloth1, using slot "Cloth44".
		if (transform.name=="Cloth4") 
		{
			if(GameObject.Find("close door left side").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(-0.69f,0.64f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Cloth44").transform.localPosition.x,"y",GameObject.Find("Cloth44").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				gameObject.transform.localEulerAngles = new Vector3(0,0,0);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("clothCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Spray is never destroyed here. Inside GermsBG it starts a 0.5 s rotation to z 100 and
		// plays sprayParticle, and a new RotateTo is issued on each frame the spray stays inside.
		if (transform.name=="Spray") 
		{
			if(GameObject.Find("GermsBG").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				iTween.RotateTo(gameObject,iTween.Hash("x",0f,"y",0f,"z",100f,"time",0.5f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("sprayParticle").GetComponent<ParticleSystem>().Play();
			}
		}

		// Shoe-group items drop into "close door right side Lower" and start from (0.55, -0.99).
		// They call objCounterIncreament rather than clothCounterIncreament.
		if (transform.name=="Polish") 
		{
			if(GameObject.Find("close door right side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,-0.99f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("Polish1").transform.localPosition.x,"y",GameObject.Find("Polish1").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Same as Polish, using slot "ShoeBrush1".
		if (transform.name=="ShoeBrush") 
		{
			if(GameObject.Find("close door right side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,-0.99f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("ShoeBrush1").transform.localPosition.x,"y",GameObject.Find("ShoeBrush1").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Same as Polish, using slot "shoes11".
		if (transform.name=="shoes1") 
		{
			if(GameObject.Find("close door right side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,-0.99f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("shoes11").transform.localPosition.x,"y",GameObject.Find("shoes11").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Same as Polish, using slot "shoes22".
		if (transform.name=="shoes2") 
		{
			if(GameObject.Find("close door right side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,-0.99f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("shoes22").transform.localPosition.x,"y",GameObject.Find("shoes22").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Same as Polish, using slot "sock11".
		if (transform.name=="sock1") 
		{
			if(GameObject.Find("close door right side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,-0.99f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("sock11").transform.localPosition.x,"y",GameObject.Find("sock11").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Same as Polish, using slot "sock22".
		if (transform.name=="sock2") 
		{
			if(GameObject.Find("close door right side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(0.55f,-0.99f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("sock22").transform.localPosition.x,"y",GameObject.Find("sock22").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Books use "close door left side Lower" and start point (-0.37, -0.71), and are also
		// counted through objCounterIncreament.
		if (transform.name=="book1") 
		{
			if(GameObject.Find("close door left side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(-0.37f,-0.71f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("book11").transform.localPosition.x,"y",GameObject.Find("book11").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		if (transform.name=="book2") 
		{
			if(GameObject.Find("close door left side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(-0.37f,-0.71f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("book22").transform.localPosition.x,"y",GameObject.Find("book22").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// book3 ends at sorting order 5, one above the other books.
		if (transform.name=="book3") 
		{
			if(GameObject.Find("close door left side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(-0.37f,-0.71f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("book33").transform.localPosition.x,"y",GameObject.Find("book33").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=5;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Same as book1, using slot "book44".
		if (transform.name=="book4") 
		{
			if(GameObject.Find("close door left side Lower").GetComponent<SpriteRenderer>().bounds.Contains(gameObject.transform.position))
			{
				Destroy(gameObject.GetComponent<BedRoomDrag>());
				gameObject.transform.localPosition = new Vector2(-0.37f,-0.71f);
				iTween.MoveTo(gameObject,iTween.Hash("x",GameObject.Find("book44").transform.localPosition.x,"y",GameObject.Find("book44").transform.localPosition.y,"time",1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
				GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder=4;
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("objCounterIncreament",2f);
				AudioScript.instance.playMusic(200);
				GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();
			}
		}

		// Raised even on a frame where this component was just destroyed, since Destroy takes
		// effect only at the end of the frame.
		if (ActionMoveEvent != null)
		{
			ActionMoveEvent();
		}
	}
	/// <summary>
	/// Runs on release only while this component still exists, so items that completed a drop or a
	/// task are not sent back.
	/// </summary>
	void OnMouseUp()
	{
		// Cursor visibility is restored on every release; nothing in this class hides it.
		Cursor.visible = true;

		// Each group returns to the position captured in Start and gets a new ScaleBtnEffect,
		// replacing the one destroyed on press.
		if (transform.name=="Trash1" || transform.name=="Trash2" || transform.name=="Trash3" || transform.name=="Trash4") 
		{
			transform.localPosition=myPosition;
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		// Broom release hides all three of its possible indicators, whatever the stage.
		if (transform.name=="broom") 
		{
			transform.localPosition=myPosition;
			GameObject.Find("indicator11").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			GameObject.Find("indicator12").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		// Cloth release hides all six mud indicators, whatever the stage.
		if (transform.name=="RubbingCloth") 
		{
			transform.localPosition=myPosition;
			for(int j=1;j<=6;j++)
			{
				GameObject.Find("indicator2"+j).GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			}
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		if (transform.name=="mop") 
		{
			transform.localPosition=myPosition;
			GameObject.Find("indicator31").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			GameObject.Find("indicator32").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		// Pants, cloths and shoe items drop back to order 14, while trash and books keep the order
		// they were given on press.
		if (transform.name=="Pant1" || transform.name=="Pant2" || transform.name=="Pant3" || transform.name=="Pant4")
		{
			transform.localPosition=myPosition;
			gameObject.GetComponent<tk2dSprite>().SortingOrder=14;
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			gameObject.AddComponent<ScaleBtnEffect>();
		}
		
		if (transform.name=="Cloth1" || transform.name=="Cloth2" || transform.name=="Cloth3" || transform.name=="Cloth4")
		{
			transform.localPosition=myPosition;
			gameObject.AddComponent<ScaleBtnEffect>();
			gameObject.GetComponent<tk2dSprite>().SortingOrder=14;
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
		}

		if (transform.name=="Polish" || transform.name=="ShoeBrush" || transform.name=="shoes1" || transform.name=="shoes2" || transform.name=="sock1" || transform.name=="sock2")
		{
			transform.localPosition=myPosition;
			gameObject.GetComponent<tk2dSprite>().SortingOrder=14;
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			gameObject.AddComponent<ScaleBtnEffect>();
		}
		
		if (transform.name=="book1" || transform.name=="book2" || transform.name=="book3" || transform.name=="book4")
		{
			transform.localPosition=myPosition;
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		// Spray release rotates it back to z 0 over 0.3 s, stops sprayParticle and plays cue -21.
		if(transform.name=="Spray")
		{
			transform.localPosition=myPosition;
			iTween.RotateTo(gameObject,iTween.Hash("x",0f,"y",0f,"z",0f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","","oncompleteTarget",gameObject));
			GameObject.Find("sprayParticle").GetComponent<ParticleSystem>().Stop();
			AudioScript.instance.playMusic(-21);
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,0f);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		// Raised after the snap-back, so listeners see the restored position.
		if (ActionUpEvent != null)
		{
			ActionUpEvent();
		}
	}

}
