/*
 * Drives a bedroom tidy-up scene: opening closet doors, recoloring pillows, blinds and bed sheet,
 * and unlocking the next step once enough tasks are counted. Handlers tween tools into place and,
 * when a tween completes, add BedRoomDrag so the tool becomes draggable, while sending code 200
 * and a random hit particle as feedback. Progress lives in static counters that handlers
 * increment; Update watches them, fires each milestone once and bumps the counter past its trigger
 * value. nextLevel resets these statics, which otherwise outlive the scene, before loading the
 * selection scene.
 */
using UnityEngine;

public class BedRoomScript: MonoBehaviour {
	/// <summary>
	/// Set in Start to the running instance, giving other scripts a static handle to it.
	/// </summary>
	public static BedRoomScript Bed = null;
	/// <summary>
	/// Raised by clothCounterIncreament; Update acts when it reaches 8 and then moves it to 9.
	/// </summary>
	public static int clothCounter=0;
	/// <summary>
	/// Raised by objCounterIncreament; Update acts at 6 and again at 11, pushing it to 7 and 12 so
	/// each step fires once.
	/// </summary>
	public static int  objCounter=0;
	public GameObject[] Bars;
	public GameObject bar;
	//for adding droppables to pillow, blinders, bedShets
	static int objectCounter=0;
	bool pillows=false;
	bool bedsheets=false;
	bool blinders=false;
	
	void Start ()
	{
		Camera.main.aspect=1.5f;
		Bed = this;
		// The broom slides in with a spring ease and, when the tween ends, iTween calls
		// addDragTobroom on this object by name, so that method name must match the string.
		iTween.MoveTo (GameObject.Find ("broom"), iTween.Hash ("x", -2.45f, "y", -1.6f,"time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "addDragTobroom","oncompleteTarget", gameObject));
	}
	public void particle()
	{
		// Integer Random.Range excludes 5, so no is 1 to 4 and the lookup targets Hit_01 through
		// Hit_04.
		int no = Random.Range (1, 5);
		GameObject.Find ("Hit_0" + no).GetComponent<ParticleSystem> ().Play ();
	}
	/// <summary>
	/// Incremented by the two upper closet door handlers; Update reacts at 2 and moves it to 3.
	/// </summary>
	public static int doorCounter = 0;
	public void addDragTobroom() // setting drag-script on broom
	{
		// Makes the broom draggable, enables its collider and sends -19, which stops the looping
		// brush sound.
		GameObject.Find ("broom").AddComponent <BedRoomDrag>();
		  GameObject.Find ("broom").GetComponent<BoxCollider> ().enabled=true;
		AudioScript.instance.playMusic (-19);
	}
	public void addDragToRubbingcloth()     // setting drag-script on RubbingCloth
	{
		GameObject.Find ("RubbingCloth").AddComponent <BedRoomDrag>();
	}
	public void addDragToMop()              // setting drag-script on mop
	{
	   GameObject.Find ("mop").AddComponent <BedRoomDrag>();
	}
	void clothClosetLeft()
	{
		 // The closed-door sprite is made fully transparent and its button disabled rather than
		 // destroyed, and the open sprite made opaque; the counter rise is what lets Update move
		 // the broom in again once both upper doors are open.
		 doorCounter++;
		GameObject.Find("close door left side").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("close door left side").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);//setting transperency
		GameObject.Find("Open door left side").GetComponent<SpriteRenderer>().color=new Color(1,1,1,1);
      	GameObject.Find("indicator41").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
		AudioScript.instance.playMusic(200);
		particle ();
	}
	void clothClosetRight()
	{
		doorCounter++;
		GameObject.Find("close door right side").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("close door right side").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
		GameObject.Find("Open door right side").GetComponent<SpriteRenderer>().color=new Color(1,1,1,1);
		GameObject.Find("indicator42").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
		AudioScript.instance.playMusic(200);
		particle ();
	}
	void clothClosetRightLower()
	{
		// The lower right door leaves doorCounter alone; it enables germsButton so gemsButton can
		// run next.
		GameObject.Find("close door right side Lower").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("close door right side Lower").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
		GameObject.Find("Open door right side Lower").GetComponent<SpriteRenderer>().color=new Color(1,1,1,1);
		GameObject.Find("germsButton").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("germsButton").GetComponent<BoxCollider>().enabled = true;
		AudioScript.instance.playMusic(200);
		particle ();
	}
	void clothClosetLeftLower()
	{
		GameObject.Find("close door left side Lower").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("close door left side Lower").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
		GameObject.Find("Open door left side Lower").GetComponent<SpriteRenderer>().color=new Color(1,1,1,1);
		GameObject.Find("indicator44").GetComponent<SpriteRenderer>().color=new Color(1,1,1,0);
		// The books become draggable only once this door opens; book1 to book4 must exist, because
		// Find returns null for a missing name and AddComponent on it would throw.
		for (int i=1;i<=4;i++)
		{
			GameObject.Find("book"+i).AddComponent<BedRoomDrag>();
			GameObject.Find("book"+i).AddComponent<ScaleBtnEffect>();
		}
		AudioScript.instance.playMusic(200);
		particle ();
	}
	/// <summary>
	/// Re-arms indicator1 at local position (pX, pY): makes it opaque, stops any running tween,
	/// removes either arrow-effect component it may carry and adds a fresh DownArrowEffect, so one
	/// arrow behaviour drives it.
	/// </summary>
	public void downArrow1(float pX, float pY)
	{
		Debug.Log ("in down arrow");
		GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color=new Color(1,1,1,1);
		iTween.Stop(GameObject.Find("indicator1"));
		if(GameObject.Find("indicator1").GetComponent<DownArrowEffect>()!=null)
		{
			Destroy(GameObject.Find("indicator1").GetComponent<DownArrowEffect>());
		}
		if(GameObject.Find("indicator1").GetComponent<LeftArrowEffect>()!=null)
		{
			Destroy(GameObject.Find("indicator1").GetComponent<LeftArrowEffect>());
		}
		GameObject.Find("indicator1").transform.localPosition=new Vector2(pX,pY);
		GameObject.Find("indicator1").AddComponent <DownArrowEffect>();
		
	}
	public void  addDragTobroom2()
	{
		GameObject.Find ("broom").AddComponent <BedRoomDrag>();
	}
	public void clothCounterIncreament()      // for timer
	{
		// Only values 0 to 8 advance, so the counter moves up by one until 9 and stays there; for
		// example 8 becomes 9, while 9 or more is left unchanged.
		if(clothCounter==8)
		{
			clothCounter++;
		}
		else  if(clothCounter==7)
		{
			clothCounter++;
		}
		else if(clothCounter==6)
		{
			clothCounter++;
		}
		else if(clothCounter==5)
		{
			clothCounter++;
		}
		else if(clothCounter==4)
		{
			clothCounter++;
		}
		else if(clothCounter==3)
		{
			clothCounter++;
		}
		else if(clothCounter==2)
		{
			clothCounter++;
		}
		else if(clothCounter==1)
		{
			clothCounter++;
		}
		else if(clothCounter==0)
		{
			clothCounter++;
		}
		print ("mirrorCounter "+clothCounter);
	}
	public void objCounterIncreament()
	{
		
		// Same pattern up to 10: values 0 to 10 advance by one, capping at 11, which is the value
		// Update waits for to show the bar.
		if(objCounter==10)
		{
			objCounter++;
			
		}
		else  if(objCounter==9)
		{
			objCounter++;
			
		}
		else if(objCounter==8)
		{
			objCounter++;
			
		}
		else if(objCounter==7)
		{
			objCounter++;
		}
		else if(objCounter==6)
		{
			objCounter++;
		}
		else if(objCounter==5)
		{
			objCounter++;
		}
		else if(objCounter==4)
		{
			objCounter++;
		}
		else if(objCounter==3)
		{
			objCounter++;
		}
		else if(objCounter==2)
		{
			objCounter++;
		}
		else if(objCounter==1)
		{ 	
			objCounter++;
		}
		else if(objCounter==0)
		{ 	
			objCounter++;
		}
		print ("objCounter "+objCounter);
	}
	public void gemsButton()
	{
		GameObject.Find ("indicator43").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find("germsButton").GetComponent<tk2dButton>().enabled = false;
		GameObject .Find ("close door right side Lower").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		// The Spray tween waits 2 seconds after the GermsBG scale-in starts, then calls
		// adddragToSpray by name; the spiderWeb2 and MudStain7 colliders are enabled only from
		// this point.
		iTween.ScaleTo(GameObject.Find ("GermsBG"),iTween.Hash ("x", 1f, "y", 1f,"time", 1f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete",string.Empty,"oncompleteTarget",gameObject));
		iTween.MoveTo(GameObject.Find ("Spray"),iTween.Hash ("x",0.62f,"y",-1.57f,"time",1f,"delay",2f,"islocal",true,"easetype",iTween.EaseType.spring,"oncomplete","adddragToSpray","oncompleteTarget",gameObject));
		AudioScript.instance.playMusic(200);
		particle ();
		GameObject.Find ("spiderWeb2").GetComponent<BoxCollider> ().enabled=true;
		GameObject.Find ("MudStain7").GetComponent<BoxCollider> ().enabled=true;
	}
	void adddragToSpray()
	{
		GameObject.Find("Spray").AddComponent <BedRoomDrag>();
	}
	public void grid(int objNum)
	{
		// Bars needs at least four elements and objNum must index into it; indices 0 to 3 are
		// hidden first so only the chosen bar stays visible.
		for(int i=0;i<=3;i++)
		{
			Bars[i].SetActive(false);
			print ("i "+i);
		}
		Bars[objNum].SetActive (true);
		AudioScript.instance.playMusic(200);
		particle ();
	}
	public void pillowButton(int objNum1)
	{
		
		// Both Pillow11 and Pillow12 get the same sprite; an objNum outside 1 to 5 changes no
		// sprite but still plays feedback and counts as the first use.
		if(objNum1==1)
		{
			for(int i=1;i<=2;i++)
			{
				GameObject.Find("Pillow1"+i).GetComponent<tk2dSprite>().SetSprite("pillo2 blue");
			}
		}
		if(objNum1==2)
		{
			for(int i=1;i<=2;i++)
			{
				GameObject.Find("Pillow1"+i).GetComponent<tk2dSprite>().SetSprite("pillo2 gray");
			}
		}
		if(objNum1==3)
		{
			print ("green");
			for(int i=1;i<=2;i++)
			{
				GameObject.Find("Pillow1"+i).GetComponent<tk2dSprite>().SetSprite("pillo2 green1");
			}
		}
		if(objNum1==4)
		{
			for(int i=1;i<=2;i++)
			{
				GameObject.Find("Pillow1"+i).GetComponent<tk2dSprite>().SetSprite("pillo2 oringe");
			}
		}
		if(objNum1==5)
		{
			for(int i=1;i<=2;i++)
			{
				GameObject.Find("Pillow1"+i).GetComponent<tk2dSprite>().SetSprite("pillo2 yellow");
			}
		}
		AudioScript.instance.playMusic(200);
		particle ();
		// The bool keeps this picker from adding to objectCounter more than once per scene
		// instance.
		if(!pillows)
		{
			objectCounter++;
			print ("objectCounter"+objectCounter);
			pillows=true;
		}
	}
	public void bliderButton(int objNum1)
	{
		
		if(objNum1==1)
		{
			GameObject.Find("blinder1").GetComponent<tk2dSprite>().SetSprite("window blind left side blue");
			GameObject.Find("blinder2").GetComponent<tk2dSprite>().SetSprite("window blind right side blue");
		}
		if(objNum1==2)
		{
			GameObject.Find("blinder1").GetComponent<tk2dSprite>().SetSprite("window blind left side gray");
			GameObject.Find("blinder2").GetComponent<tk2dSprite>().SetSprite("window blind right side gray");
		}
		if(objNum1==3)
		{
			print ("green");
			GameObject.Find("blinder1").GetComponent<tk2dSprite>().SetSprite("window blind left side green1");
			GameObject.Find("blinder2").GetComponent<tk2dSprite>().SetSprite("window blind right side green1");
		}
		if(objNum1==4)
		{
			GameObject.Find("blinder1").GetComponent<tk2dSprite>().SetSprite("window blind left side oringe");
			GameObject.Find("blinder2").GetComponent<tk2dSprite>().SetSprite("window blind right side oringe");
		}
		if(objNum1==5)
		{
			GameObject.Find("blinder1").GetComponent<tk2dSprite>().SetSprite("window blind left side yellow");
			GameObject.Find("blinder2").GetComponent<tk2dSprite>().SetSprite("window blind right side yellow");
		}
		
		AudioScript.instance.playMusic(200);
		particle ();
		if(!blinders)
		{
			objectCounter++;
			print ("objectCounter"+objectCounter);
			blinders=true;
		}
	}
	public void bedSheetButton(int objNum1)
	{
		
		if(objNum1==1)
		{
			GameObject.Find("BedSheet").GetComponent<tk2dSprite>().SetSprite("bed sheat blue");
		}
		if(objNum1==2)
		{
			GameObject.Find("BedSheet").GetComponent<tk2dSprite>().SetSprite("bed sheat gray");
		}
		if(objNum1==3)
		{
			print ("green");
			GameObject.Find("BedSheet").GetComponent<tk2dSprite>().SetSprite("bed sheat  green1");
		}
		if(objNum1==4)
		{
			GameObject.Find("BedSheet").GetComponent<tk2dSprite>().SetSprite("bed sheat oringe");
		}
		if(objNum1==5)
		{
			GameObject.Find("BedSheet").GetComponent<tk2dSprite>().SetSprite("bed sheat yellow");
		}
		AudioScript.instance.playMusic(200);
		particle ();
		if(!bedsheets)
		{
			objectCounter++;
			print ("objectCounter"+objectCounter);
			bedsheets=true;
			
		}
		
	}
	void nextLevel()
	{
		TsAdsManager.InitializeAdmobInterstitial ();//Initialize interstitial ads
		doorCounter=0;
		TrashCollision.isChild=true;
		BedRoomDrag.dragCounter=1;
		clothCounter=0;
		objectCounter=0;
		 objCounter=0;
		BedRoomDrag.check1=0;
		BedRoomDrag.check2=0;
		BedRoomDrag.check3=0;
		BedRoomDrag.check4=0;
		BedRoomDrag.check5=0;
		BedRoomDrag.check6=0;
		BedRoomDrag.check7=0;
		BedRoomDrag.check8=0;
		BedRoomDrag.check9=0;
		BedRoomDrag.check10=0;
		TrashCollision.isChild=true;
		if(PlayerPrefs.GetInt("Levels")==0)
		{
			PlayerPrefs.SetInt("Levels",1);
		}
		Application.LoadLevel("1_Selection");
	}
	void Update ()
	{
		// Each milestone block bumps its counter past the trigger value so it runs on one frame
		// only; at 2 the broom moves in again and BedRoomDrag.dragCounter becomes 2.
		if(doorCounter==2)
		{

			iTween.MoveTo (GameObject.Find ("broom"), iTween.Hash ("x", -2.45f, "y", -1.6f,"time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "addDragTobroom","oncompleteTarget", gameObject));
			BedRoomDrag.dragCounter=2;
			doorCounter++;
		}
		if(clothCounter==8)
		{
			// Stops any tweens still running on Pant1 to Pant4 and Cloth1 to Cloth4, then unlocks
			// the lower right door and shows indicator43.
			for(int i=1;i<=4;i++)
			{
				iTween.Stop(GameObject.Find("Pant"+i));
				iTween.Stop(GameObject.Find("Cloth"+i));
			}
			GameObject.Find("close door right side Lower").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find ("indicator43").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			clothCounter++;
		}
		if(objCounter==6)
		{
			// Unlocks the lower left door, whose handler makes the books draggable.
			GameObject.Find("close door left side Lower").GetComponent<tk2dButton>().enabled=true;
			GameObject.Find ("indicator44").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			iTween.Stop(GameObject.Find("ShoeBrush"));
			iTween.Stop(GameObject.Find("Polish"));
			iTween.Stop(GameObject.Find("sock1"));
			iTween.Stop(GameObject.Find("sock2"));
			iTween.Stop(GameObject.Find("shoes1"));
			iTween.Stop(GameObject.Find("shoes2"));
			objCounter++;
		}
		
		// Only reachable after the block at 6 has pushed the counter to 7, so four more increments
		// are needed to get here.
		if(objCounter==11)//for timer
		{
			print ("dfdfdfdfdfd99");
			for (int i=1; i<=4; i++) {
				iTween.Stop (GameObject.Find ("book" + i));
			}
			bar. SetActive (true);
			objCounter++;
		}
		
		//For pillows,blinder and bedsheets
		if(objectCounter==3)
		{
			// Reached once pillows, blinds and bed sheet have each been set; the next button
			// slides into view and the counter moves to 4.
			print ("nextButton");
			objectCounter++;
			iTween.MoveTo(GameObject.Find ("next-btn"), iTween.Hash ("x",2.93f, "y", -2.47f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", string.Empty, "oncompleteTarget", gameObject));
		}
		
		// Forced every frame, overriding any orientation change while the scene runs.
		Screen.orientation=ScreenOrientation.Landscape;
	}
}
