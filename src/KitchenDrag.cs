/*
 * Lets the player drag kitchen objects to clean them or put them away, and picks every behaviour
 * by comparing the object's name. OnMouseDown stores the pointer offset, stops the object's
 * tweens, and either shows guide markers or calls KitchenScene.downArrow1. OnMouseDrag moves the
 * object and, depending on its name, fades target sprites, widens progress bars or snaps the
 * object into a cabinet. OnMouseUp returns an unfinished object to its starting spot. The static
 * check flags and dragCounter carry progress between instances. A finished step destroys its own
 * component and makes the next objects draggable, either directly or through a delayed
 * KitchenScene method.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// RequireComponent makes Unity add a BoxCollider whenever this script is added, including the
/// AddComponent&lt;KitchenDrag&gt; calls below. The OnMouse callbacks fire only on objects that
/// have a collider.
/// </summary>
[RequireComponent (typeof(BoxCollider))]

public class KitchenDrag : MonoBehaviour {
	
	/// <summary>
	/// Only its z is read in this class, as the depth passed to ScreenToWorldPoint in OnMouseDown
	/// and OnMouseDrag.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the pointer at press time. It is added back on every
	/// drag frame, so the object keeps its grip point instead of jumping to centre on the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Local position captured in Start. OnMouseUp restores it, so an object released before its
	/// step is done goes back to where it became draggable.
	/// </summary>
	private Vector3 myPosition;
	/// <summary>
	/// Each bar-filling drag branch sets this to a fixed step before using it, so any value set in
	/// the Inspector never reaches the bars.
	/// </summary>
	public float scaling;
	/// <summary>
	/// Static completion flags, shared by every instance and kept across scene loads as C# statics
	/// are. check1 and check2 map to indicator11 and indicator12, check3 to check8 to indicator21
	/// to indicator26, and check9 and check10 to indicator31 and indicator32. OnMouseDown compares
	/// each with 0, so a finished spot's marker is not shown again. Any nonzero value counts as
	/// done, which is why some flags are set to 6, 7, 8 or 10. Nothing in this class resets them to
	/// 0.
	/// </summary>
	public static int check1=0;
	public static int check2=0;
	public static int check3=0;
	public static int check4=0;
	public static int check5=0;
	public static int check6=0;
	public static int check7=0;
	public static int check8=0;
	public static int check9=0;
	public static int check10=0;
	/// <summary>
	/// Stage selector for the multi-use broom and RubbingCloth. Broom branches run at 1 and 2, and
	/// RubbingCloth branches at 1 to 4. This class starts it at 1 and writes only 4, after the
	/// spray step, and 5, after the last cloth step. Because it is static, one value is shared by
	/// every instance.
	/// </summary>
	public static int dragCounter=1;

	/// <summary>
	/// Raised at the start of OnMouseDown, OnMouseDrag and OnMouseUp respectively, before any
	/// name-specific handling. The null checks let them stay unsubscribed.
	/// </summary>
	public event System.Action ActionDownEvent;
	public event System.Action ActionMoveEvent;
	public event System.Action ActionUpEvent;
	/// <summary>
	/// Start runs once per component, including components added at runtime. So myPosition is the
	/// object's local position at the moment it became draggable, not its position at scene load.
	/// </summary>
	void Start () {
		myPosition = transform.localPosition;
	}

	void OnMouseDown() {
		// The pointer is converted to world space at depth screenPoint.z and subtracted from the
		// object's position, and OnMouseDrag adds the difference back. Example: object at (1, 2)
		// and pointer world point (0.5, 2.5) give an offset of (0.5, -0.5).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z));	
		if (this.ActionDownEvent != null) { this.ActionDownEvent (); }
		// Trash items get sorting order 20 while held, and OnMouseUp lowers it to 13. No
		// OnMouseDrag branch handles them, so they only follow the pointer and return to
		// myPosition on release.
		if(transform.name=="Trash1" || transform.name=="Trash2" || transform.name=="Trash3" || transform.name=="Trash4")
		{
			// Each GameObject.Find in this class needs the named object to be active in the scene.
			// Otherwise Find returns null and the chained GetComponent call throws.
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(-4.09f,-0.6f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 20;
			// ScaleBtnEffect is removed while the object is held and re-added in OnMouseUp.
			// iTween.Stop halts any tween still running on this object so it cannot fight the
			// drag. The same pair recurs in most branches below.
			Destroy(gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop(gameObject);
			AudioScript.instance.playMusic(11);
		}

		// The broom has two stages selected by dragCounter. This block handles stage 1, in which
		// it clears spiderWeb0 and spiderWeb1; the block further down handles stage 2.
		if(transform.name=="broom")
		{
			if (dragCounter == 1) {
				// indicator11 and indicator12 mark the two webs. Each is shown only while its flag
				// is still 0, so webs cleared in an earlier drag stay unmarked.
				if(check1==0)
				{
					GameObject.Find ("indicator11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				}
				if(check2==0)
				{
					GameObject.Find ("indicator12").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				}
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
				AudioScript.instance.playMusic(11);
				Destroy (gameObject.GetComponent<ScaleBtnEffect>());
				iTween.Stop (gameObject);
			}
		}
		if(transform.name=="RubbingCloth")
		{
			if (dragCounter == 1) {
				// All six stain markers are hidden first, then shown again one by one for stains
				// whose flag is still 0, so the visible markers match the stains left.
				for (int j = 1; j <= 6; j++) {
					GameObject.Find ("indicator2" + j).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				}
				if (check3 == 0) {
					GameObject.Find ("indicator21").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				}
				if (check4 == 0) {
					GameObject.Find ("indicator22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				}
				if (check5 == 0) {
					GameObject.Find ("indicator23").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				}
				if (check6 == 0) {
					GameObject.Find ("indicator24").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				}
				if (check7 == 0) {
					GameObject.Find ("indicator25").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			
				}
				if (check8 == 0) {
					GameObject.Find ("indicator26").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				}
				AudioScript.instance.playMusic(11);
				Destroy (gameObject.GetComponent<ScaleBtnEffect>());
				iTween.Stop (gameObject);
			}
		}

		// The mop has no stage check. indicator31 and indicator32 are hidden, then shown again for
		// whichever puddle still has check9 or check10 at 0.
		if(transform.name=="mop")
		{
			GameObject.Find ("indicator31").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("indicator32").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			if (check9 == 0) {
				GameObject.Find ("indicator31").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			}
			if (check10 == 0) {
				GameObject.Find ("indicator32").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			}
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}

		// soap, sponge, soap1 and sponge1 each pass their own fixed coordinates to downArrow1 on
		// the Kitchen_Scene object's KitchenScene component.
		if(transform.name=="soap")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(-0.75f,-1.83f);
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}

		if(transform.name=="sponge")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(0.48f,1.15f);
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}

		if(transform.name=="soap1")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(3.62f,-1.18f);
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}

		if(transform.name=="sponge1")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(0.6f,-0.34f);
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}

		// All four stove markers are shown on every press, whatever was cleared before. The spark
		// particle starts here as well as during the drag, and OnMouseUp stops it.
		if(transform.name=="welder")
		{
			GameObject.Find ("indicator121").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("indicator122").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("indicator123").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("indicator124").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			AudioScript.instance.playMusic(11);
			GameObject.Find ("SparkParticle").GetComponent<ParticleSystem> ().Play ();
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}

		// Broom stage 2 handles the press like stage 1, but calls downArrow1 at (-3.44, 1.69)
		// instead of showing the web markers.
		if(transform.name=="broom")
		{
			if (dragCounter == 2) {
				GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(-3.44f,1.69f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
				AudioScript.instance.playMusic(11);
				Destroy (gameObject.GetComponent<ScaleBtnEffect>());
				iTween.Stop (gameObject);
			}
		}

		// On press, RubbingCloth stages 2, 3 and 4 differ only in the downArrow1 x coordinate:
		// -3.44, 0.29 and 3.81, each at y 1.69.
		if(transform.name=="RubbingCloth")
		{
			if (dragCounter == 2) {
				GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(-3.44f,1.69f);
				AudioScript.instance.playMusic(11);
				Destroy (gameObject.GetComponent<ScaleBtnEffect>());
				iTween.Stop (gameObject);
			}
		}

		// Cutlery reuses the stage 2 coordinates. These objects get their KitchenDrag from the
		// RubbingCloth stage 2 completion in OnMouseDrag.
		if(transform.name=="spoon1" || transform.name=="spoon2" || transform.name=="spoon3" || transform.name=="spoon4" || transform.name=="fork1" || transform.name=="fork2" || transform.name=="fork3" || transform.name=="fork4")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(-3.44f,1.69f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}
			

		if(transform.name=="RubbingCloth")
		{
			if (dragCounter == 3) {
				GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(0.29f,1.69f);
				AudioScript.instance.playMusic(11);
				Destroy (gameObject.GetComponent<ScaleBtnEffect>());
				iTween.Stop (gameObject);
			}
		}

		// plate2 and plate3 get KitchenDrag from the RubbingCloth stage 3 completion and use the
		// same downArrow1 point as that stage.
		if(transform.name=="plate2" || transform.name=="plate3")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(0.29f,1.69f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}	

		// piece11, piece22, glue bottel and paint-rack all point downArrow1 at (2.17, 1.69).
		if(transform.name=="piece11" || transform.name=="piece22")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(2.17f,1.69f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}	

		// glue bottel and paint-rack raise their order through a Unity SpriteRenderer's
		// sortingOrder, unlike the other branches, which use tk2dSprite.SortingOrder.
		if(transform.name=="glue bottel")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(2.17f,1.69f);
			gameObject.GetComponent<SpriteRenderer>().sortingOrder = 16;
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}	

		if(transform.name=="paint-rack")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(2.17f,1.69f);
			gameObject.GetComponent<SpriteRenderer>().sortingOrder = 16;
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}	

		// Spray, RubbingCloth stage 4 and the four dishes all share (3.81, 1.69).
		if(transform.name=="Spray")
		{
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(3.81f,1.69f);
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}

		if(transform.name=="RubbingCloth")
		{
			if (dragCounter == 4) {
				GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(3.81f,1.69f);
				AudioScript.instance.playMusic(11);
				Destroy (gameObject.GetComponent<ScaleBtnEffect>());
				iTween.Stop (gameObject);
			}
		}

		if(transform.name=="Dish1" || transform.name=="Dish2" || transform.name=="Dish3" || transform.name=="Dish4")
		{
			GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(3.81f,1.69f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 16;
			AudioScript.instance.playMusic(11);
			Destroy (gameObject.GetComponent<ScaleBtnEffect>());
			iTween.Stop (gameObject);
		}



	}
	/// <summary>
	/// Runs every frame while the button is held on this object. The object follows the pointer
	/// plus the press offset, with z pinned to 0. Then the branch matching its name tests where its
	/// pivot lands. Bounds.Contains tests only the pivot point against a target sprite's bounds,
	/// not whether the two sprites overlap.
	/// </summary>
	void OnMouseDrag() {
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint)+ offset;
		gameObject.transform.position = new Vector3(curPosition.x,curPosition.y,0);

		if (ActionMoveEvent != null) { this.ActionMoveEvent (); }

		// Broom stage 1: each frame over a web with alpha above 0 lowers that web's alpha by 0.05
		// and widens bar by scaling. From alpha 1 this takes about 20 frames per web, so the two
		// webs add about 40 × 0.0925 = 3.7 to the bar's width; the height stays fixed at 0.26.
		if(transform.name=="broom")
		{
			if (dragCounter == 1) {
				
				for (int i = 0; i <= 1; i++) {
					if (GameObject.Find ("spiderWeb" + i).GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
						if (GameObject.Find ("spiderWeb" + i).GetComponent<SpriteRenderer> ().color.a > 0) {
							scaling = 0.0925f;
							GameObject.Find ("bar").GetComponent<SpriteRenderer> ().size = new Vector2 (GameObject.Find ("bar").GetComponent<SpriteRenderer> ().size.x + scaling, 0.26f);
							GameObject.Find ("spiderWeb" + i).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("spiderWeb" + i).GetComponent<SpriteRenderer> ().color.a-0.05f);
						} else {
							if (GameObject.Find ("spiderWeb0").GetComponent<SpriteRenderer> ().color.a <= 0) {
								GameObject.Find ("indicator11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                                AudioScript.instance.playMusic(-19);
								// Setting the flag stops OnMouseDown from showing indicator11
								// again on a later press.
								check1 = 1;
							}
							if(GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().color.a <= 0)
							{
								GameObject.Find ("indicator12").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                                AudioScript.instance.playMusic(-19);
								check2 = 1;
							}
							// Both webs gone ends broom stage 1. This component removes itself,
							// the broom tweens to a fixed local point, and each Trash object
							// becomes draggable. The web colliders are disabled, and the progress
							// bar and its background are hidden.
							if (GameObject.Find ("spiderWeb1").GetComponent<SpriteRenderer> ().color.a <= 0) {
								if (GameObject.Find ("spiderWeb0").GetComponent<SpriteRenderer> ().color.a <= 0) {
									// Destroy is deferred to the end of the frame, so the rest of
									// this method still runs for this call. Once the component is
									// gone, its OnMouseUp no longer fires, so the broom is not
									// snapped back to myPosition over the tween below.
									Destroy (GameObject.Find ("broom").GetComponent<KitchenDrag> ());
									GameObject.Find ("indicator12").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
									GameObject.Find ("indicator11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
									iTween.MoveTo (GameObject.Find ("broom"), iTween.Hash ("x", 7.012782f, "y", -1.125593f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompleteTarget", this.gameObject));
									for (int j = 1; j <= 4; j++) {
										// Each new KitchenDrag records the trash item's current
										// position in its own Start. RequireComponent adds a
										// BoxCollider if the item lacks one.
										GameObject.Find ("Trash" + j).AddComponent<KitchenDrag> ();
										GameObject.Find ("Trash" + j).AddComponent<ScaleBtnEffect> ();
										print ("j" + j);
									}
                                    AudioScript.instance.playMusic(-19);
									GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
									AudioScript.instance.playMusic (200);
									for(int j = 0; j <= 1; j++)
									{
										GameObject.Find ("spiderWeb"+j).GetComponent<BoxCollider> ().enabled = false;
									}
									GameObject.Find ("barBg").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
									GameObject.Find ("bar").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
								}
							}
						}
					}
				}
			}

		}
		// RubbingCloth stage 1: six mud stains, each fading by 0.05 per frame while bar1 widens by
		// 0.0317. From alpha 1 a stain needs about 20 frames, so all six add about 120 × 0.0317 ≈
		// 3.8 to the bar's width.
		if(transform.name=="RubbingCloth")
		{
			if (dragCounter == 1) {
				
				for (int j = 1; j <= 6; j++) {
					if (GameObject.Find ("MudStain" + j).GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
						if (GameObject.Find ("MudStain" + j).GetComponent<SpriteRenderer> ().color.a > 0) {
							scaling = 0.0317f;
							GameObject.Find ("bar1").GetComponent<SpriteRenderer> ().size = new Vector2 (GameObject.Find ("bar1").GetComponent<SpriteRenderer> ().size.x + scaling, 0.26f);
							GameObject.Find ("MudStain" + j).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("MudStain" + j).GetComponent<SpriteRenderer> ().color.a-0.05f);
						} else {
							if (GameObject.Find ("MudStain1").GetComponent<SpriteRenderer> ().color.a <= 0) {
								GameObject.Find ("indicator21").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                                AudioScript.instance.playMusic(-20);
								check3 = 1;
							}
							if (GameObject.Find ("MudStain2").GetComponent<SpriteRenderer> ().color.a <= 0) {
								GameObject.Find ("indicator22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                                AudioScript.instance.playMusic(-20);
								check4 = 1;
							}
							if (GameObject.Find ("MudStain3").GetComponent<SpriteRenderer> ().color.a <= 0) {
								GameObject.Find ("indicator23").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                                AudioScript.instance.playMusic(-20);
								check5 = 1;
							}
							if (GameObject.Find ("MudStain4").GetComponent<SpriteRenderer> ().color.a <= 0) {
								GameObject.Find ("indicator24").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                                AudioScript.instance.playMusic(-20);
								check6 = 6;
							}
							if (GameObject.Find ("MudStain5").GetComponent<SpriteRenderer> ().color.a <= 0) {
								GameObject.Find ("indicator25").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                                AudioScript.instance.playMusic(-20);
								check7 = 7;
							}
							if (GameObject.Find ("MudStain6").GetComponent<SpriteRenderer> ().color.a <= 0) {
								GameObject.Find ("indicator26").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
								check8 = 8;
							}
							// All six stains at 0 or below ends stage 1. The cloth moves off and
							// the mop moves in; bar1 and its background are hidden, and bar2 and
							// barBg2 are shown for the mop step.
							if (GameObject.Find ("MudStain1").GetComponent<SpriteRenderer> ().color.a <= 0) {
								if (GameObject.Find ("MudStain2").GetComponent<SpriteRenderer> ().color.a <= 0) {
									if (GameObject.Find ("MudStain3").GetComponent<SpriteRenderer> ().color.a <= 0) {
										if (GameObject.Find ("MudStain4").GetComponent<SpriteRenderer> ().color.a <= 0) {
											if (GameObject.Find ("MudStain5").GetComponent<SpriteRenderer> ().color.a <= 0) {
												if (GameObject.Find ("MudStain6").GetComponent<SpriteRenderer> ().color.a <= 0) {
													Destroy (GameObject.Find ("RubbingCloth").GetComponent<KitchenDrag> ());
													iTween.MoveTo (GameObject.Find ("RubbingCloth"), iTween.Hash ("x", 6.53f, "y", -0.57f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
													iTween.MoveTo (GameObject.Find ("mop"), iTween.Hash ("x", -0.18f, "y", -2.658668f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
													// Invoke finds addDragToMop on KitchenScene by name
													// one second later, once the mop's tween has had
													// time to settle. Renaming that method breaks this
													// call without a compile error, and the same holds
													// for every Invoke in this class.
													GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("addDragToMop", 1f);
                                                    AudioScript.instance.playMusic(-20);
													GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
													AudioScript.instance.playMusic (200);
													for(int k = 1; k <= 6; k++)
													{
														GameObject.Find ("MudStain"+k).GetComponent<BoxCollider> ().enabled = false;
													}
													GameObject.Find ("barBg1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
													GameObject.Find ("bar1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
													GameObject.Find ("barBg2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
													GameObject.Find ("bar2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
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
		}
			

		// The mop has no stage check and acts whenever it has this component. Two puddles fade by
		// 0.05 per frame while bar2 widens by 0.0925, which from alpha 1 is about 20 frames and
		// 1.85 of width per puddle.
		if(transform.name=="mop")
		{
			for (int i = 1; i <= 2; i++) {
				if (GameObject.Find ("water" + i).GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
					if (GameObject.Find ("water" + i).GetComponent<SpriteRenderer> ().color.a > 0) {
						scaling = 0.0925f;
						GameObject.Find ("bar2").GetComponent<SpriteRenderer> ().size = new Vector2 (GameObject.Find ("bar2").GetComponent<SpriteRenderer> ().size.x + scaling, 0.26f);
						GameObject.Find ("water" + i).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("water" + i).GetComponent<SpriteRenderer> ().color.a-0.05f);
					} else {
						// Flags are set here so a later press does not show a finished puddle's
						// marker again.
						if (GameObject.Find ("water1").GetComponent<SpriteRenderer> ().color.a <= 0) {
							GameObject.Find ("indicator31").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
							check9 = 1;
						}
						if (GameObject.Find ("water2").GetComponent<SpriteRenderer> ().color.a <= 0) {
							GameObject.Find ("indicator32").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
                            AudioScript.instance.playMusic(-20);
							check10 = 10;
						}


						// Both puddles cleared ends the mop step. The mop leaves, downArrow1 moves
						// to (0.29, -0.08), and the tk2dButton on sinkButton is enabled, so the
						// next step starts from a button rather than a drag.
						if (GameObject.Find ("water1").GetComponent<SpriteRenderer> ().color.a <= 0) {
							if (GameObject.Find ("water2").GetComponent<SpriteRenderer> ().color.a <= 0) {
								Destroy (GameObject.Find ("mop").GetComponent<KitchenDrag> ());
								GameObject.Find ("indicator31").GetComponent<SpriteRenderer> ().color	= new Color (1, 1, 1, 0);
								GameObject.Find ("indicator32").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
								iTween.MoveTo (GameObject.Find ("mop"), iTween.Hash ("x", 7.012782f, "y", -1.125593f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
								GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().downArrow1 (0.29f, -0.08f);
								GameObject.Find ("sinkButton").GetComponent<tk2dButton> ().enabled = true; 
                                AudioScript.instance.playMusic(-20);
								GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
								AudioScript.instance.playMusic (200);
								for (int j = 1; j <= 2; j++) {
									GameObject.Find ("water" + j).GetComponent<BoxCollider> ().enabled = false;
								}
								GameObject.Find ("barBg2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
								GameObject.Find ("bar2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

							}
						}
					}
				}
			}

		}

		// Dropping the soap onto the sponge's bounds starts a timed sequence on the first frame of
		// overlap. The soap snaps to a fixed local point, rotates to 90° over one second, rotates
		// back after a 3 s delay and moves off after 4 s. KitchenScene starts its particle at 0.5
		// s and stops it at 3 s, and addDragToSponge runs at 4 s, as the soap begins to leave.
		if(transform.name=="soap")
		{
			if (GameObject.Find ("sponge").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				// Removing the component first means no later drag frame reaches this branch, so
				// the sequence starts once.
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition= new Vector2 (-0.19f,-1.85f);
				iTween.RotateTo (gameObject, iTween.Hash ("x", 0f, "y", 0f, "z",90f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				iTween.RotateTo (gameObject, iTween.Hash ("x", 0f, "y", 0f, "z",0f,"delay",3f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				iTween.MoveTo (gameObject, iTween.Hash ("x", -0.68f, "y", -4.26f, "z",0f,"delay",4f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("soupParticlePlay",0.5f);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("soupParticleStop",3f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("addDragToSponge",4f);
			}
		}

		// The sponge fades Dust1 by 0.01 per frame and raises bubbles by the same step, so from
		// full alpha it takes about 100 frames over the dust. The first frame over the cleared
		// dust finishes the step.
		if(transform.name=="sponge")
		{
			if (GameObject.Find ("Dust1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				if (GameObject.Find ("Dust1").GetComponent<SpriteRenderer> ().color.a > 0) {
					GameObject.Find ("Dust1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("Dust1").GetComponent<SpriteRenderer> ().color.a-0.01f);
					GameObject.Find ("bubbles").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("bubbles").GetComponent<SpriteRenderer> ().color.a+0.01f);
					AudioScript.instance.playMusic(20);
				} else {
					
					// Finishing hides the sponge sprite where it is instead of tweening it away,
					// disables Dust1's collider and enables the pipe tk2dButton, with downArrow1
					// moved to (0.5, 2.47).
					Destroy (gameObject.GetComponent<KitchenDrag> ());
					GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					gameObject.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(0.5f,2.47f);
					GameObject.Find ("pipe").GetComponent<tk2dButton> ().enabled = true;
                    AudioScript.instance.playMusic(-20);
					GameObject.Find ("Dust1").GetComponent<BoxCollider> ().enabled = false;
					AudioScript.instance.playMusic (200);
					GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
					AudioScript.instance.playMusic (-20);
				}
			}
		}

		// Same sequence as the soap, with sponge1 as the target, its own snap point, and the
		// numbered KitchenScene methods soupParticlePlay1, soupParticleStop1 and addDragToSponge1.
		if(transform.name=="soap1")
		{
			if (GameObject.Find ("sponge1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition= new Vector2 (4.15f,-0.87f);
				iTween.RotateTo (gameObject, iTween.Hash ("x", 0f, "y", 0f, "z",90f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				iTween.RotateTo (gameObject, iTween.Hash ("x", 0f, "y", 0f, "z",0f,"delay",3f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				iTween.MoveTo (gameObject, iTween.Hash ("x", -0.68f, "y", -4.26f, "z",0f,"delay",4f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("soupParticlePlay1",0.5f);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("soupParticleStop1",3f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("addDragToSponge1",4f);
			}
		}

		if(transform.name=="sponge1")
		{
			// Three stains at 0.01 per frame. Once all three are at 0 or below, the sponge over
			// any of them completes the step and every stain is hidden.
			for (int i = 1; i <= 3; i++) {
				if (GameObject.Find ("stain" + i).GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
					if (GameObject.Find ("stain" + i).GetComponent<SpriteRenderer> ().color.a > 0) {
						GameObject.Find ("stain" + i).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("stain" + i).GetComponent<SpriteRenderer> ().color.a-0.01f);
						AudioScript.instance.playMusic (20);
					} else if (GameObject.Find ("stain1").GetComponent<SpriteRenderer> ().color.a <= 0 && GameObject.Find ("stain2").GetComponent<SpriteRenderer> ().color.a <= 0 && GameObject.Find ("stain3").GetComponent<SpriteRenderer> ().color.a <= 0) {
						// Completion sends sponge1 away and brings the welder in after a 1 s
						// delay. KitchenScene's addDragToWelder runs at 2 s, once the welder's
						// one-second tween has ended.
						Destroy (gameObject.GetComponent<KitchenDrag> ());
						GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						GameObject.Find ("bubbles1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						iTween.MoveTo(gameObject, iTween.Hash("x", -0.68f, "y", -4.26f, "z", 0f,"time", 1f,"islocal",true,"easetype",iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
						iTween.MoveTo (GameObject.Find ("welder"), iTween.Hash ("x", 2.805074f, "y", -0.7793901f, "time", 1f, "delay", 1f, "islocal",true,"easetype",iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
						GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("addDragToWelder", 2f);
						for(int j = 1; j <= 3; j++)
						{
							GameObject.Find ("stain" + i).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						}
						GameObject.Find ("stain1").GetComponent<SpriteRenderer> ().color= new Color (1, 1, 1, 0);
						GameObject.Find ("stain2").GetComponent<SpriteRenderer> ().color= new Color (1, 1, 1, 0);
						GameObject.Find ("stain3").GetComponent<SpriteRenderer> ().color= new Color (1, 1, 1, 0);

						AudioScript.instance.playMusic (-20);
						GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
					}
				}
			}
		}

		// The welder fades each stove sprite by 0.05 per frame while raising, by 0.05, the object
		// named stove1 followed by the index; for i = 1 these are stove1 and stove11. The spark
		// particle and its sound restart on every frame the pivot is over any stove, faded or not.
		if(transform.name=="welder")
		{
			for (int i = 1; i <= 4; i++) {
				if (GameObject.Find ("stove" + i).GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
					AudioScript.instance.playMusic (23);
					GameObject.Find ("SparkParticle").GetComponent<ParticleSystem> ().Play ();
					if (GameObject.Find ("stove" + i).GetComponent<SpriteRenderer> ().color.a > 0) {
						GameObject.Find ("stove" + i).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("stove" + i).GetComponent<SpriteRenderer> ().color.a-0.05f);
						GameObject.Find ("stove1" + i).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("stove1" + i).GetComponent<SpriteRenderer> ().color.a+0.05f);
					} else {
						// These marker checks, like the all-clear test after them, run only on a
						// frame over a stove already at alpha 0 or below.
						if (GameObject.Find ("stove1").GetComponent<SpriteRenderer> ().color.a <= 0) {
							AudioScript.instance.playMusic (-23);
							GameObject.Find ("indicator121").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						}
						if (GameObject.Find ("stove2").GetComponent<SpriteRenderer> ().color.a <= 0) {
							AudioScript.instance.playMusic (-23);
							GameObject.Find ("indicator122").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						}
						if (GameObject.Find ("stove3").GetComponent<SpriteRenderer> ().color.a <= 0) {
							AudioScript.instance.playMusic (-23);
							GameObject.Find ("indicator123").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						}
						if (GameObject.Find ("stove4").GetComponent<SpriteRenderer> ().color.a <= 0) {
							AudioScript.instance.playMusic (-23);
							GameObject.Find ("indicator124").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						}
						// All four stoves cleared: the welder leaves and StoveBG scales to 0 over
						// one second. The cabinet1 tk2dButton is enabled, with downArrow1 at
						// (-3.44, 1.69).
						if (GameObject.Find ("stove1").GetComponent<SpriteRenderer> ().color.a <= 0) {
							if (GameObject.Find ("stove2").GetComponent<SpriteRenderer> ().color.a <= 0) {
								if (GameObject.Find ("stove3").GetComponent<SpriteRenderer> ().color.a <= 0) {
									if (GameObject.Find ("stove4").GetComponent<SpriteRenderer> ().color.a <= 0) {
										Destroy (gameObject.GetComponent<KitchenDrag> ());
										GameObject.Find ("indicator121").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
										GameObject.Find ("indicator122").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
										GameObject.Find ("indicator123").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
										GameObject.Find ("indicator124").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
										iTween.MoveTo(gameObject, iTween.Hash("x", -0.68f, "y", -4.26f, "z", 0f,"time", 1f,"islocal",true,"easetype",iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
										iTween.ScaleTo(GameObject.Find ("StoveBG"),iTween.Hash ("x",0f,"y",0f, "time", 1f,"islocal",true,"easetype",iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
										GameObject.Find ("cabinet1").GetComponent<tk2dButton> ().enabled = true;
										GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(-3.44f,1.69f);
                                        AudioScript.instance.playMusic(200);
										GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
										AudioScript.instance.playMusic (-23);
										GameObject.Find ("SparkParticle").GetComponent<ParticleSystem> ().Stop ();
									}
								}
							}
						}
					}
				}
			}

		}
		// Broom stage 2 clears one web, spiderWeb2, at 0.05 per frame, about 20 frames from alpha
		// 1, with no progress bar.
		if(transform.name=="broom")
		{
			if (dragCounter == 2) {
				if (GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
					if (GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().color.a > 0) {
						GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("spiderWeb2").GetComponent<SpriteRenderer> ().color.a-0.05f);
					} else {
						Destroy (gameObject.GetComponent<KitchenDrag> ());
						GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						iTween.MoveTo (GameObject.Find ("broom"), iTween.Hash ("x", 7.012782f, "y", -1.125593f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompleteTarget", this.gameObject));
						// The cloth tween starts after a 1 s delay and lasts 0.5 s, ending at 1.5
						// s. addDragToRubbingcloth, invoked at 2 s, therefore adds the drag after
						// the cloth has settled.
						iTween.MoveTo (GameObject.Find ("RubbingCloth"), iTween.Hash ("x", -0.09f, "y", -2.74f, "time", 0.5f, "delay", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
						GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("addDragToRubbingcloth", 2f);
                        AudioScript.instance.playMusic(-19);
						AudioScript.instance.playMusic (200);
						GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
						GameObject.Find ("spiderWeb2").GetComponent<BoxCollider> ().enabled = false;
					}
				}
			}
		}

		// RubbingCloth stage 2 cleans MudStain7 at 0.05 per frame. Completion makes all four forks
		// and all four spoons draggable.
		if(transform.name=="RubbingCloth")
		{
			if (dragCounter == 2) {
				if (GameObject.Find ("MudStain7").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
					if (GameObject.Find ("MudStain7").GetComponent<SpriteRenderer> ().color.a > 0) {
						GameObject.Find ("MudStain7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("MudStain7").GetComponent<SpriteRenderer> ().color.a-0.05f);
					} else {
						Destroy (gameObject.GetComponent<KitchenDrag> ());
						GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						iTween.MoveTo (GameObject.Find ("RubbingCloth"), iTween.Hash ("x", 7.012782f, "y", -1.125593f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompleteTarget", this.gameObject));
						for (int j = 1; j <= 4; j++) {
							GameObject.Find ("fork" + j).AddComponent<KitchenDrag> ();
							GameObject.Find ("fork" + j).AddComponent<ScaleBtnEffect> ();
							GameObject.Find ("spoon" + j).AddComponent<KitchenDrag> ();
							GameObject.Find ("spoon" + j).AddComponent<ScaleBtnEffect> ();
						}
                        AudioScript.instance.playMusic(-20);
						AudioScript.instance.playMusic (200);
						GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
						GameObject.Find ("MudStain7").GetComponent<BoxCollider> ().enabled = false;
					}
				}
			}
		}

		// Each fork and spoon completes as soon as its pivot enters cabinet1's bounds. It snaps to
		// (-2.99, 1.42), tweens over one second to the local position of its slot object (fork11
		// for fork1, and so on), drops to sorting order -4 and loses its rotation.
		// fortCounterIncreament is invoked 2 s later, once per item, so the eight items make eight
		// calls.
		if(transform.name=="fork1")
		{
			if (GameObject.Find ("cabinet1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				// The snap point gives every tween the same start, wherever in the cabinet the
				// item was dropped.
				gameObject.transform.localPosition = new Vector2 (-2.99f, 1.42f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("fork11").transform.localPosition.x, "y",GameObject.Find ("fork11").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));

				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("fortCounterIncreament", 2f);
				gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		// fork2 to fork4 and the spoons repeat fork1's handling, with slot objects fork22, fork33,
		// fork44 and spoon11 to spoon44.
		if(transform.name=="fork2")
		{
			if (GameObject.Find ("cabinet1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (-2.99f, 1.42f);
				gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("fork22").transform.localPosition.x, "y",GameObject.Find ("fork22").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));

				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("fortCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		if(transform.name=="fork3")
		{
			if (GameObject.Find ("cabinet1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (-2.99f, 1.42f);
				gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("fork33").transform.localPosition.x, "y",GameObject.Find ("fork33").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("fortCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		if(transform.name=="fork4")
		{
			if (GameObject.Find ("cabinet1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (-2.99f, 1.42f);
				gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("fork44").transform.localPosition.x, "y",GameObject.Find ("fork44").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("fortCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}
		if(transform.name=="spoon1")
		{
			if (GameObject.Find ("cabinet1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (-2.99f, 1.42f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("spoon11").transform.localPosition.x, "y",GameObject.Find ("spoon11").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));

				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("fortCounterIncreament", 2f);
				gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}
		if(transform.name=="spoon2")
		{
			if (GameObject.Find ("cabinet1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (-2.99f, 1.42f);
				gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("spoon22").transform.localPosition.x, "y",GameObject.Find ("spoon22").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));

				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("fortCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		if(transform.name=="spoon3")
		{
			if (GameObject.Find ("cabinet1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (-2.99f, 1.42f);
				gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("spoon33").transform.localPosition.x, "y",GameObject.Find ("spoon33").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("fortCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		if(transform.name=="spoon4")
		{
			if (GameObject.Find ("cabinet1").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (-2.99f, 1.42f);
				gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("spoon44").transform.localPosition.x, "y",GameObject.Find ("spoon44").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("fortCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		// RubbingCloth stage 3 fades MudStain8 at 0.01 per frame, about 100 frames from full
		// alpha, five times slower than stages 2 and 4. Completion makes plate2 and plate3
		// draggable.
		if(transform.name=="RubbingCloth")
		{
			if (dragCounter == 3) {
				if (GameObject.Find ("MudStain8").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
					if (GameObject.Find ("MudStain8").GetComponent<SpriteRenderer> ().color.a > 0) {
						GameObject.Find ("MudStain8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("MudStain8").GetComponent<SpriteRenderer> ().color.a-0.01f);
					} else {
						Destroy (gameObject.GetComponent<KitchenDrag> ());
						GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						iTween.MoveTo (GameObject.Find ("RubbingCloth"), iTween.Hash ("x", 7.012782f, "y", -1.125593f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompleteTarget", this.gameObject));
						GameObject.Find ("plate2").AddComponent<KitchenDrag> ();
						GameObject.Find ("plate2").AddComponent<ScaleBtnEffect> ();
						GameObject.Find ("plate3").AddComponent<KitchenDrag> ();
						GameObject.Find ("plate3").AddComponent<ScaleBtnEffect> ();
                        AudioScript.instance.playMusic(-20);
						AudioScript.instance.playMusic (200);
						GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
						GameObject.Find ("MudStain8").GetComponent<BoxCollider> ().enabled = false;
					}
				}
			}
		}

		// Plates complete on entering cabinet2. Each snaps to (0.83, 1.36) and tweens to plate22
		// or plate33, and PlateCounterIncreament runs 2 s later.
		if(transform.name=="plate2")
		{
			if (GameObject.Find ("cabinet2").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (0.83f, 1.36f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("plate22").transform.localPosition.x, "y",GameObject.Find ("plate22").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));

				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("PlateCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		if(transform.name=="plate3")
		{
			if (GameObject.Find ("cabinet2").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (0.83f, 1.36f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("plate33").transform.localPosition.x, "y",GameObject.Find ("plate33").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));

				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("PlateCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		// Dropping the glue bottle into cabinet3 plays a timeline built from iTween delays. The
		// bottle tilts to 110° in 0.3 s; GlueLayer1 grows to full scale from 0.3 s to 3.3 s; the
		// bottle lifts at 2 s; GlueLayer2 grows from 2.3 s to 5.3 s; the bottle exits at 4.3 s.
		// piece11 and piece22 move into place from 4.5 s to 5.5 s, and addDragToPieces runs at 5.5
		// s, when they have arrived.
		if(transform.name=="glue bottel")
		{
			if (GameObject.Find ("cabinet3").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				gameObject.transform.localPosition = new Vector2 (2.71f, 1.48f);
				iTween.RotateTo (gameObject, iTween.Hash ("x", 0f, "y", 0f, "z",110f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				iTween.ScaleTo (GameObject.Find("GlueLayer1"),iTween.Hash ("x",1f,"y",1f,"time",3f,"delay",0.3f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "addDragTobroom", "oncompleteTarget", this.gameObject));
				iTween.MoveTo (GameObject.Find("glue bottel"),iTween.Hash ("x",2.71f,"y",2.04f,"time",1f,"delay",2f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "addDragTobroom", "oncompleteTarget", this.gameObject));
				iTween.ScaleTo (GameObject.Find("GlueLayer2"),iTween.Hash ("x",1f,"y",1f,"time",3f,"delay",2.3f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "addDragTobroom", "oncompleteTarget", this.gameObject));
				iTween.MoveTo (GameObject.Find("glue bottel"),iTween.Hash ("x",6.08f,"y",2.32f,"time",1f,"delay",4.3f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "addDragTobroom", "oncompleteTarget", this.gameObject));
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene>().Invoke("gumParticlePlay",0.5f);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene>().Invoke("gumParticleStop",3f);
				iTween.MoveTo (GameObject.Find ("piece11"), iTween.Hash ("x",3.7f,"y",1.800053f,"time",1f,"delay",4.5f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "addDragTobroom", "oncompleteTarget", this.gameObject));
				iTween.MoveTo (GameObject.Find ("piece22"), iTween.Hash ("x",3.73f,"y",1.070943f,"time",1f,"delay",4.5f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "addDragTobroom", "oncompleteTarget", this.gameObject));
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("addDragToPieces", 5.5f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		// Each piece, once inside cabinet3, tweens to the position of piece1 or piece2 at sorting
		// order 10, and pieceCounterIncreament runs 2 s later.
		if(transform.name=="piece11")
		{
			if (GameObject.Find ("cabinet3").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 10;
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("piece1").transform.localPosition.x, "y",GameObject.Find ("piece1").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));

				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("pieceCounterIncreament", 2f);
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}

		if(transform.name=="piece22")
		{
			if (GameObject.Find ("cabinet3").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("piece2").transform.localPosition.x, "y",GameObject.Find ("piece2").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("pieceCounterIncreament", 2f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = 10;
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}
		// Inside cabinet3, the paint rack raises piece1's alpha by 0.01 per frame until it reaches
		// 1, which takes about 100 frames from 0. Meanwhile it raises piece2 by 0.05 and fades
		// piece11 and piece22 by 0.05. The glue layers and both cracks are hidden on the first
		// such frame.
		if(transform.name=="paint-rack")
		{
			if (GameObject.Find ("cabinet3").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				if (GameObject.Find ("piece1").GetComponent<SpriteRenderer> ().color.a < 1) {
					GameObject.Find ("piece1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("piece1").GetComponent<SpriteRenderer> ().color.a+0.01f);
					GameObject.Find ("piece2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("piece2").GetComponent<tk2dSprite> ().color.a+0.05f); 
					GameObject.Find ("piece11").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("piece11").GetComponent<tk2dSprite> ().color.a-0.05f);
					GameObject.Find ("piece22").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("piece22").GetComponent<tk2dSprite> ().color.a-0.05f);
					GameObject.Find ("GlueLayer1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("GlueLayer2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("crack 21").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("crack 1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("painParticle").GetComponent<ParticleSystem> ().Play ();
                    AudioScript.instance.playMusic(21);
				}
				else {
					Destroy (gameObject.GetComponent<KitchenDrag> ());
					GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("piece11").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("piece22").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("piece1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					GameObject.Find ("piece2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0); 
					GameObject.Find ("painParticle").GetComponent<ParticleSystem> ().Stop ();
					DG.Tweening.ShortcutExtensions.DOOrthoSize(Camera.main,3.2f,2f);
					DG.Tweening.ShortcutExtensions.DOMove(  Camera.main.transform,new Vector3(0,0,-10),2);
					iTween.MoveTo (GameObject.Find ("paint-rack"), iTween.Hash ("x", 7.012782f, "y", -1.125593f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompleteTarget", this.gameObject));
					GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(3.81f,1.69f);
					GameObject.Find ("caninet4").GetComponent<tk2dButton> ().enabled = true; 
                    AudioScript.instance.playMusic(-21);
					AudioScript.instance.playMusic(200);
					GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
					AudioScript.instance.playMusic(-21);
				}
			}
		}

		if(transform.name=="Spray")
		{
			// The spray acts only while it is inside caninet4's bounds and also over a bug. Each
			// bug loses 0.08 per frame, so 13 frames take it from 1 to below 0 (1 / 0.08 = 12.5).
			// Once all four bugs are clear, the spray over any of them hides them all and the
			// step ends.
			if (GameObject.Find ("caninet4").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				for (int i = 1; i <= 4; i++) {
					// The spray sound and particle restart on every frame over a bug, cleared or
					// not. OnMouseUp stops the particle.
					if (GameObject.Find ("bug" + i).GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
						AudioScript.instance.playMusic (21);
						GameObject.Find ("sprayParticle").GetComponent<ParticleSystem> ().Play ();
						if (GameObject.Find ("bug" + i).GetComponent<SpriteRenderer> ().color.a > 0) {
							GameObject.Find ("bug" + i).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("bug" + i).GetComponent<SpriteRenderer> ().color.a-0.08f);

						} else if (GameObject.Find ("bug1").GetComponent<SpriteRenderer> ().color.a <= 0 && GameObject.Find ("bug2").GetComponent<SpriteRenderer> ().color.a <= 0 && GameObject.Find ("bug3").GetComponent<SpriteRenderer> ().color.a <= 0 && GameObject.Find ("bug4").GetComponent<SpriteRenderer> ().color.a <= 0) {
							// Completion sets dragCounter to 4, so the RubbingCloth brought in
							// here runs its stage 4 branches. Its tween ends at 1 s, and
							// addDragToRubbingcloth runs at 2 s.
							iTween.MoveTo (GameObject.Find ("Spray"), iTween.Hash ("x", 6.53f, "y", -1.57f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
							GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("addDragToRubbingcloth", 2f);
							iTween.MoveTo (GameObject.Find ("RubbingCloth"), iTween.Hash ("x", 0.88f, "y", -2.44f, "time", 0.5f, "delay", 0.5f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
							for (int j = 1; j <= 4; j++) {
								GameObject.Find ("bug" + j).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
							}
							Destroy (gameObject.GetComponent<KitchenDrag> ());
							dragCounter = 4;
                            AudioScript.instance.playMusic(-21);
							AudioScript.instance.playMusic(200);
							GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
							GameObject.Find ("sprayParticle").GetComponent<ParticleSystem> ().Stop ();
							AudioScript.instance.playMusic (-21);
						}
					}
				}
			}
		}
		// RubbingCloth stage 4 cleans MudStain9 at 0.05 per frame. Completion disables the cloth's
		// own BoxCollider and hides its tk2dSprite, so it can no longer be pressed. It also sets
		// dragCounter to 5, a value no branch in this class handles, and makes Dish1 to Dish4
		// draggable.
		if(transform.name=="RubbingCloth")
		{
			if (dragCounter == 4) {
				if (GameObject.Find ("MudStain9").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
					if (GameObject.Find ("MudStain9").GetComponent<SpriteRenderer> ().color.a > 0) {
						GameObject.Find ("MudStain9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("MudStain9").GetComponent<SpriteRenderer> ().color.a-0.05f);
					} else {
						Destroy (gameObject.GetComponent<KitchenDrag> ());
						GetComponent<BoxCollider> ().enabled = false;
						GameObject.Find ("RubbingCloth").GetComponent<tk2dSprite>().color= new Color (1, 1, 1, 0);
						GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						iTween.MoveTo (GameObject.Find ("RubbingCloth"), iTween.Hash ("x", 7.2f, "y", -2.74f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
						dragCounter = 5;
						for (int j = 1; j <= 4; j++) {
							GameObject.Find ("Dish" + j).AddComponent<KitchenDrag> ();
							GameObject.Find ("Dish" + j).AddComponent<ScaleBtnEffect> ();
						}
                        AudioScript.instance.playMusic(-20);
						AudioScript.instance.playMusic (200);
						GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
						GameObject.Find ("MudStain9").GetComponent<BoxCollider> ().enabled = false;
					}
				}
			}
		}
		// Dishes complete on entering caninet4. Each snaps to (4.413, 1.03), tweens to Dish11 to
		// Dish44 and takes sorting order -4, and dishCounterIncreament runs 2 s later.
		if (transform.name == "Dish1") {
			if (GameObject.Find ("caninet4").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (4.413f, 1.03f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("Dish11").transform.localPosition.x, "y",GameObject.Find ("Dish11").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("dishCounterIncreament", 2f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}
		if (transform.name == "Dish2") {
			if (GameObject.Find ("caninet4").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (4.413f, 1.03f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("Dish22").transform.localPosition.x, "y",GameObject.Find ("Dish22").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("dishCounterIncreament", 2f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}
		if (transform.name == "Dish3") {
			if (GameObject.Find ("caninet4").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (4.413f, 1.03f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("Dish33").transform.localPosition.x, "y",GameObject.Find ("Dish33").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("dishCounterIncreament", 2f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}
		if (transform.name == "Dish4") {
			if (GameObject.Find ("caninet4").GetComponent<SpriteRenderer>().bounds.Contains (gameObject.transform.position)) {
				Destroy (gameObject.GetComponent<KitchenDrag> ());
				gameObject.transform.localPosition = new Vector2 (4.413f, 1.03f);
				iTween.MoveTo (gameObject, iTween.Hash ("x", GameObject.Find ("Dish44").transform.localPosition.x, "y",GameObject.Find ("Dish44").transform.localPosition.y, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
				GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().Invoke ("dishCounterIncreament", 2f);
				gameObject.GetComponent<tk2dSprite>().SortingOrder = -4;
                AudioScript.instance.playMusic(200);
				GameObject.Find ("Kitchen_Scene").GetComponent<KitchenScene> ().particle ();
			}
		}
	}

	/// <summary>
	/// Runs on release after pressing this object, as long as this component still exists. It makes
	/// the cursor visible whatever the name. Each branch then returns the object to myPosition,
	/// hides the markers it may have shown, stops any particle its drag started and re-adds the
	/// ScaleBtnEffect removed in OnMouseDown.
	/// </summary>
	void OnMouseUp()
	{
		Cursor.visible = true;
		if (ActionUpEvent != null) { this.ActionUpEvent (); }
		// Trash returns to sorting order 13, below the 20 set while it was held.
		if(transform.name=="Trash1" || transform.name=="Trash2" || transform.name=="Trash3" || transform.name=="Trash4")
		{
			transform.localPosition = myPosition;
			GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1,0);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		// The broom hides indicator1 as well as its own web markers, which covers both of its
		// stages.
		if(gameObject.transform.name=="broom")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("indicator12").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		// All six stain markers are hidden whatever the stage, though this class shows them on
		// press only in stage 1.
		if(transform.name=="RubbingCloth")
		{
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			transform.localPosition = myPosition;
			for (int i = 1; i <= 6; i++) {
				GameObject.Find ("indicator2" + i).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			}
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		if(transform.name=="mop")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator31").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("indicator32").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}


		if(gameObject.transform.name=="soap")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		if(gameObject.transform.name=="sponge")
		{
			transform.localPosition = myPosition;
			AudioScript.instance.playMusic(-20);
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}
		if(gameObject.transform.name=="soap1")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}
		if(gameObject.transform.name=="sponge1")
		{
			transform.localPosition = myPosition;
			AudioScript.instance.playMusic(-20);
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}
		// The welder stops SparkParticle here, since its drag branch restarts it on every frame
		// over a stove.
		if(gameObject.transform.name=="welder")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator121").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("indicator122").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("indicator123").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("indicator124").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("SparkParticle").GetComponent<ParticleSystem> ().Stop ();
			AudioScript.instance.playMusic(-23);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		if(transform.name=="spoon1" || transform.name=="spoon2" || transform.name=="spoon3" || transform.name=="spoon4" || transform.name=="fork1" || transform.name=="fork2" || transform.name=="fork3" || transform.name=="fork4")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		if(transform.name=="plate3" || transform.name=="plate2")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		if(transform.name=="glue bottel")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}
		// paint-rack and Spray stop their particles on release, because their drag branches keep
		// starting them.
		if(transform.name=="paint-rack")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("painParticle").GetComponent<ParticleSystem> ().Stop ();
			AudioScript.instance.playMusic(-21);
			gameObject.AddComponent<ScaleBtnEffect>();
		}
		if(transform.name=="piece11" || transform.name=="piece22")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.AddComponent<ScaleBtnEffect>();
		}
		if(transform.name=="Spray")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("sprayParticle").GetComponent<ParticleSystem> ().Stop ();
			AudioScript.instance.playMusic(-21);
			gameObject.AddComponent<ScaleBtnEffect>();
		}

		// Dishes go back to sorting order 5 after OnMouseDown raised them to 16.
		if(transform.name=="Dish1" || transform.name=="Dish2" || transform.name=="Dish3" || transform.name=="Dish4")
		{
			transform.localPosition = myPosition;
			GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 5;
			gameObject.AddComponent<ScaleBtnEffect>();
		}


	}
}
