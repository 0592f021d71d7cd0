/*
 * Runs a kitchen cleaning scene as a chain of steps. Handler methods open a panel or cabinet, play
 * a sound and a random hit particle, and start iTween moves or scales. The oncomplete of each
 * tween names a method here that attaches KitchenDrag, and often ScaleBtnEffect, to the next tool.
 * Progress is held in four static counters, raised through the public increment methods. Update
 * checks them every frame; when one hits its threshold it bumps the counter past it so the step
 * stops repeating, then moves the indicator arrow or slides in the next tool. nextLevel resets
 * these statics because static fields keep their values across scene loads.
 */
using UnityEngine;
using DG.Tweening;
public class KitchenScene : MonoBehaviour
{
    /// <summary>
    /// Static, so the value survives a scene reload until nextLevel sets it back to 0. Update acts
    /// while it is between 8 and 10.
    /// </summary>
    public static int forkCounter = 0;
    /// <summary>
    /// Goes 0 to 2 through the two plate handlers, Update moves it to 3, PlateCounterIncreament
    /// takes it to 5, and Update then moves it to 6.
    /// </summary>
    public static int PlatesCounter=0;
    /// <summary>
    /// Goes 0 to 2 through pieceCounterIncreament; Update then moves it to 3.
    /// </summary>
    public static int PieceCounter=0;
    /// <summary>
    /// Goes 0 to 4 through dishCounterIncreament; Update then pushes it on to 7.
    /// </summary>
    public static int DishCounter=0;
    void Start()
    {
        // Forces a 3:2 aspect ratio on the main camera whatever the screen's shape.
        Camera.main.aspect = 1.5f;
        // The broom springs to its rest spot first, and iTween calls addDragTobroom on this object
        // when the move ends. The broom only becomes draggable after it arrives.
        iTween.MoveTo(GameObject.Find("broom"), iTween.Hash(
                        "x", 0.13f,
                        "y", -0.91f,
                        "time", 1.0f,
                        "islocal", true,
                        "easetype", iTween.EaseType.spring,
            "oncomplete", "addDragTobroom",
            "oncompleteTarget", this.gameObject));
    }
    public void particle()
    {
        // Random.Range with int bounds excludes the upper bound, so a is 1 to 4 and one of Hit_01
        // to Hit_04 plays.
        int a = Random.Range(1, 5);
        GameObject.Find("Hit_0" + a).GetComponent<ParticleSystem>().Play();
    }
    public void addDragTobroom()
    {
        GameObject.Find("broom").AddComponent<KitchenDrag>();
    }
    public void addDragToRubbingcloth()
    {
        GameObject.Find("RubbingCloth").AddComponent<KitchenDrag>();
    }
    public void addDragToMop()
    {
        GameObject.Find("mop").AddComponent<KitchenDrag>();
    }
    void sinkButton()
    {
        // Hides the shared indicator arrow by zero alpha and disables the sink button so it cannot
        // fire again. It then springs sinkBG to full scale, and buttonsActive runs only when that
        // scale finishes.
        GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("sinkButton").GetComponent<tk2dButton>().enabled = false;
        iTween.ScaleTo(GameObject.Find("sinkBG"), iTween.Hash(
         "x", 1f,
         "y", 1f,
         "time", 1f,
         "islocal", true,
         "easetype", iTween.EaseType.spring,
        "oncomplete", "buttonsActive",
         "oncompleteTarget", this.gameObject));
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
    }
    void sponge1BoxcldActive()
    {
        // Adds two new BoxColliders to sponge: the first stays solid, and the second is set as a
        // trigger.
        GameObject.Find("sponge").AddComponent<BoxCollider>();
        GameObject.Find("sponge").AddComponent<BoxCollider>().isTrigger = true;
    }
    void sponge1BoxcldActive1()
    {
        GameObject.Find("sponge1").AddComponent<BoxCollider>();
        GameObject.Find("sponge1").AddComponent<BoxCollider>().isTrigger = true;
    }
    /// <summary>
    /// Runs as the oncomplete of the sinkBG scale, so the sponge and soap buttons respond only once
    /// the sink panel is fully open.
    /// </summary>
    void buttonsActive()
    {
        GameObject.Find ("spongeButton").GetComponent<tk2dButton> ().enabled = true;
        GameObject.Find ("soapButton").GetComponent<tk2dButton> ().enabled = true;
        sponge1BoxcldActive();
    }
    void SpongeActive()
    {
        // Reveals the sponge sprite by setting full alpha and stops the button's tween. At this
        // step it is the soap, not the sponge, that gains KitchenDrag and ScaleBtnEffect.
        GameObject.Find("spongeButton").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("sponge").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        iTween.Stop(GameObject.Find("spongeButton"));
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
        GameObject.Find("soap").AddComponent<KitchenDrag>();
        GameObject.Find("soap").AddComponent<ScaleBtnEffect>();

    }
    void soapActive()
    {
        // Stops the soap button's tween and disables it, then shows the soap and liquid sprites at
        // full alpha. No drag is added here.
        iTween.Stop(GameObject.Find("soapButton"));
        GameObject.Find("soapButton").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("soap").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("liquid").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();

    }
    public void soupParticlePlay()
    {
        // The Play and Stop pairs below only toggle named particle systems, so other scripts can
        // start and end an effect while a tool is in use.
        GameObject.Find("soapParticle").GetComponent<ParticleSystem>().Play();
    }
    public void soupParticleStop()
    {
        GameObject.Find("soapParticle").GetComponent<ParticleSystem>().Stop();
    }
    public void gumParticlePlay()
    {
        GameObject.Find("gum").GetComponent<ParticleSystem>().Play();
    }
    public void gumParticleStop()
    {
        GameObject.Find("gum").GetComponent<ParticleSystem>().Stop();
    }
    /// <summary>
    /// Sponge gets both KitchenDrag and the scale effect; the plain add-drag methods for broom,
    /// cloth and mop add only KitchenDrag.
    /// </summary>
    public void addDragToSponge()
    {
        GameObject.Find("sponge").AddComponent<KitchenDrag>();
        GameObject.Find("sponge").AddComponent<ScaleBtnEffect>();
    }
    void stoveButton()
    {
        // Follows the same pattern as sinkButton for the stove panel; its callback buttonsActive1
        // sets up the stove parts once StoveBG is fully scaled.
        GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("StoveButton").GetComponent<tk2dButton>().enabled = false;
        iTween.ScaleTo(GameObject.Find("StoveBG"), iTween.Hash(
         "x", 1f,
         "y", 1f,
         "time", 1f,
         "islocal", true,
         "easetype", iTween.EaseType.spring,
        "oncomplete", "buttonsActive1",
         "oncompleteTarget", this.gameObject));
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
    }
    void buttonsActive1()
    {
        GameObject.Find("spongeButton1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("soapButton1").GetComponent<tk2dButton>().enabled = true;
        AudioScript.instance.playMusic(-20);
        for (int i = 1; i <= 4; i++)
        {
            // A Rigidbody on one of two colliders is what lets Unity report contacts between them.
            // Gravity off and FreezeAll keep stove1 to stove4 and stain1 to stain3 fixed in place.
            GameObject.Find("stove" + i).AddComponent<Rigidbody>();
            GameObject.Find("stove" + i).GetComponent<Rigidbody>().useGravity = false;
            GameObject.Find("stove" + i).GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        }
        for (int i = 1; i <= 3; i++)
        {
            GameObject.Find("stain" + i).AddComponent<Rigidbody>();
            GameObject.Find("stain" + i).GetComponent<Rigidbody>().useGravity = false;
            GameObject.Find("stain" + i).GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        }
        // Gives sponge1 the same pair of solid and trigger colliders that sponge gets on the sink
        // step.
        sponge1BoxcldActive1();
    }
    void SpongeActive1()
    {
        // Mirrors SpongeActive for the stove copies: it shows sponge1 and makes soap1 draggable.
        iTween.Stop(GameObject.Find("spongeButton1"));
        GameObject.Find("spongeButton1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("sponge1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
        GameObject.Find("soap1").AddComponent<KitchenDrag>();
        GameObject.Find("soap1").AddComponent<ScaleBtnEffect>();
    }
    void openTap()
    {
        // Water runs while bubbles fade to alpha 0 over 6 seconds. stoveActive, the fade's
        // oncomplete, stops the water, so the tap flows for the length of the fade.
        GameObject.Find("wtrP").GetComponent<ParticleSystem>().Play();
        iTween.ColorTo(GameObject.Find("bubbles"), iTween.Hash(
            "r", 1f,
            "g", 1f,
            "b", 1f,
            "a", 0f,
            "time", 6f,
            "islocal", true,
            "easetype", iTween.EaseType.spring,
            "oncomplete", "stoveActive",
            "oncompleteTarget", this.gameObject));
        GameObject.Find("pipe").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, 0f);
    }
    void stoveActive()
    {
        GameObject.Find("wtrP").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("spongeButton1").GetComponent<tk2dButton>().enabled = false;
        // Shrinks sinkBG to zero scale to close the sink panel. The empty oncomplete name leaves
        // nothing to call afterward.
        iTween.ScaleTo(GameObject.Find("sinkBG"), iTween.Hash(
      "x", 0f, 
      "y", 0f, 
      "time", 1f,
      "islocal", true,
      "easetype", iTween.EaseType.spring,
     "oncomplete", "",
      "oncompleteTarget", this.gameObject));
        // Points the arrow at the stove button and only then enables it, so the stove step opens
        // after the sink step.
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(-1.82f, 0.07f);
        GameObject.Find("StoveButton").GetComponent<tk2dButton>().enabled = true;
    }
    void soapActive1()
    {
        // Mirrors soapActive for the stove copies soap1 and liquid1.
        iTween.Stop(GameObject.Find("soapButton1"));
        GameObject.Find("soapButton1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("soap1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("liquid1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
    }
    public void soupParticlePlay1()
    {
        GameObject.Find("soapParticle1").GetComponent<ParticleSystem>().Play();
    }
    public void soupParticleStop1()
    {
        GameObject.Find("soapParticle1").GetComponent<ParticleSystem>().Stop();
    }
    public void addDragToSponge1()
    {
        GameObject.Find("sponge1").AddComponent<KitchenDrag>();
        GameObject.Find("sponge1").AddComponent<ScaleBtnEffect>();
      
    }
    public void addDragToWelder()
    {
        GameObject.Find("welder").AddComponent<KitchenDrag>();
        GameObject.Find("welder").AddComponent<ScaleBtnEffect>();
      
    }
    void forkCabinetButton()
    {
        // Doors swap by alpha: the open sprite is shown and the closed one hidden, with no sprite
        // change.
        GameObject.Find("cabinet1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("openDoor1").GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f, 1f);
        GameObject.Find("CloseDoor1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        iTween.MoveTo(GameObject.Find("broom"), iTween.Hash(
                        "x", 0.13f,
                        "y", -0.91f,
                        "time", 1.0f,
                        "islocal", true,
                        "easetype", iTween.EaseType.spring,
            "oncomplete", "addDragTobroom",
            "oncompleteTarget", this.gameObject));
        // Raises the shared drag step count by one as the broom comes back into play.
        KitchenDrag.dragCounter ++;
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
        // Lets spiderWeb2 and MudStain7 be hit only after this cabinet opens.
        GameObject.Find("spiderWeb2").GetComponent<BoxCollider>().enabled=true;
        GameObject.Find("MudStain7").GetComponent<BoxCollider>().enabled=true;
    }
    void PlateCabinetButton()
    {
        GameObject.Find("cabinet2").GetComponent<tk2dButton>().enabled = false;
        // Disabling the collider as well as the button stops the closed cabinet from taking
        // touches after it opens.
        GameObject.Find("cabinet2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("openDoor2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("CloseDoor2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        // Shows one indicator over plate1 and one over plate4 and enables both plates. Each plate
        // handler hides only its own indicator.
        GameObject.Find("indicator61").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("indicator60").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("plate1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("plate4").GetComponent<tk2dButton>().enabled = true;
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
    }
    void brokenPlate1Button()
    {
        // Raising the sorting order to 30 draws the plate over the scene while it moves to (5.38,
        // 1.17).
        GameObject.Find("plate1").GetComponent<tk2dSprite>().SortingOrder=30;
        GameObject.Find("plate1").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("plate1"), iTween.Hash(
            "x", 5.38f,
            "y", 1.17f,
            "time", 1f,
            "islocal", true,
            "easetype", iTween.EaseType.spring,
            "oncomplete", "",
            "oncompleteTarget", this.gameObject));
        GameObject.Find("indicator61").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        // Each plate adds one, so after both plates PlatesCounter is 2, which Update turns into
        // the rubbing-cloth step.
        PlatesCounter++;
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
    }
    void brokenPlate4Button()
    {
        GameObject.Find("plate4").GetComponent<tk2dSprite>().SortingOrder = 30;
        GameObject.Find("plate4").GetComponent<tk2dButton>().enabled = false;
        iTween.MoveTo(GameObject.Find("plate4"), iTween.Hash(
            "x", 5.38f,
            "y", 1.17f,
            "time", 1f,
            "islocal", true,
            "easetype", iTween.EaseType.spring,
            "oncomplete", "",
            "oncompleteTarget", this.gameObject));
        GameObject.Find("indicator60").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        PlatesCounter++;
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
    }
    /// <summary>
    /// Adds one only when the count is 0 through 8; at 9 or more the value is left as is. For
    /// example, 7 becomes 8, which Update then picks up on the next frame.
    /// </summary>
    public void fortCounterIncreament()
    {
        if (KitchenScene.forkCounter == 8)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        else if (KitchenScene.forkCounter == 7)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        else if (KitchenScene.forkCounter == 6)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        else if (KitchenScene.forkCounter == 5)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        else if (KitchenScene.forkCounter == 4)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        else if (KitchenScene.forkCounter == 3)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        else if (KitchenScene.forkCounter == 2)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        else if (KitchenScene.forkCounter == 1)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        else if (KitchenScene.forkCounter == 0)
        {
            KitchenScene.forkCounter = KitchenScene.forkCounter + 1;
        }
        print("forkCounter " + KitchenScene.forkCounter);
    }
    /// <summary>
    /// Adds one only from 3 or 4, so it does nothing until Update has moved the count from 2 to 3.
    /// Two calls then take it 3 to 4 to 5, the value Update waits for before opening cabinet3.
    /// </summary>
    public void PlateCounterIncreament()
    {
        if (PlatesCounter == 4)
        {
            PlatesCounter = PlatesCounter + 1;
        }
        else if (PlatesCounter == 3)
        {
            PlatesCounter = PlatesCounter + 1;
        }
        print("PlatesCounter " + PlatesCounter);
    }
    void addDragToGlue()
    {
        GameObject.Find("glue bottel").AddComponent<KitchenDrag>();
      
    }
    /// <summary>
    /// Both pieces become draggable with the scale effect; pieceCounterIncreament counts them to 2.
    /// </summary>
    void addDragToPieces()
    {
        GameObject.Find("piece11").AddComponent<KitchenDrag>();
        GameObject.Find("piece22").AddComponent<KitchenDrag>();
        GameObject.Find("piece11").AddComponent<ScaleBtnEffect>();
        GameObject.Find("piece22").AddComponent<ScaleBtnEffect>();
    }
    void brokenCabinetButton()
    {
        // Disables the third cabinet's button and collider so it opens only once.
        GameObject.Find("cabinet3").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cabinet3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("openDoor3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("CloseDoor3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        // DOTween zooms the camera to orthographic size 1.55 and moves it to (2.08, 1.51) over 2
        // seconds, keeping z at -10 so the scene stays in view.
        Camera.main.DOOrthoSize(1.55f, 2.0f);
        Camera.main.transform.DOMove(new Vector3(2.08f, 1.51f, -10.0f), 2.0f);
        // The glue bottle slides in during the zoom and becomes draggable through addDragToGlue
        // when the move ends.
        iTween.MoveTo(GameObject.Find("glue bottel"), iTween.Hash(
            "x", 3.45f,
            "y", 1.29f,
            "time", 1f,
            "islocal", true,
            "easetype", iTween.EaseType.spring,
            "oncomplete", "addDragToGlue",
            "oncompleteTarget", this.gameObject));
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
    }
    /// <summary>
    /// Counts only from 0 to 2. At 2, Update stops the piece tweens, moves the count to 3 and
    /// slides in the paint rack.
    /// </summary>
    public void pieceCounterIncreament()
    {
        if (PieceCounter == 1)
        {
            PieceCounter = PieceCounter + 1;
        }
        else if (PieceCounter == 0)
        {
            PieceCounter = PieceCounter + 1;
        }
        print("PieceCounter " + PieceCounter);
    }
    void addDragToclrGun()
    {
        GameObject.Find("paint-rack").AddComponent<KitchenDrag>();
    }
    void addDragToSpray()
    {
        GameObject.Find("Spray").AddComponent<KitchenDrag>();
    }
    void dishCabinetButton()
    {
        GameObject.Find("caninet4").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f,0f);
        GameObject.Find("CloseDoor4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("openDoor4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        // The spray slides in and becomes draggable through addDragToSpray when the move ends.
        iTween.MoveTo(GameObject.Find("Spray"), iTween.Hash(
            "x", 2.24f,
            "y", -1.35f,
            "time", 1f,
            "islocal", true,
            "easetype", iTween.EaseType.spring,
            "oncomplete", "addDragToSpray",
            "oncompleteTarget", this.gameObject));
        AudioScript.instance.playMusic(200);
        GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().particle();
    }
  
    /// <summary>
    /// Adds one only from 0 through 4. Reaching 4 already starts Update's block, which raises the
    /// count each frame up to 7, so a call made while it is 4 only moves it along faster.
    /// </summary>
    public void dishCounterIncreament()
    {
        if (DishCounter == 4)
        {
            DishCounter = DishCounter + 1;
        }
        else if (DishCounter == 3)
        {
            DishCounter = DishCounter + 1;
        }
        else if (DishCounter == 2)
        {
            DishCounter = DishCounter + 1;
        }
        else if (DishCounter == 1)
        {
            DishCounter = DishCounter + 1;
        }
        else if (DishCounter == 0)
        {
            DishCounter = DishCounter + 1;
        }
        print("DishCounter " + DishCounter);
    }
    /// <summary>
    /// Keeps a single indicator1 arrow. It stops any iTween on it, destroys any DownArrowEffect or
    /// LeftArrowEffect, moves it to local (pX, pY), and adds a fresh DownArrowEffect so only one
    /// effect drives it.
    /// </summary>
    public void downArrow1(float pX, float pY)
    {
        Debug.Log("in down arrow");
        GameObject.Find("indicator1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        iTween.Stop(GameObject.Find("indicator1"));
        if (GameObject.Find("indicator1").GetComponent<DownArrowEffect>() != null)
        {
            Destroy(GameObject.Find("indicator1").GetComponent<DownArrowEffect>());
        }
        if (GameObject.Find("indicator1").GetComponent<LeftArrowEffect>() != null)
        {
            Destroy(GameObject.Find("indicator1").GetComponent<LeftArrowEffect>());
        }
        GameObject.Find("indicator1").transform.localPosition = new Vector2(pX, pY);
        GameObject.Find("indicator1").AddComponent<DownArrowEffect>();
    }
    void nextButton()
    {
    }
    /// <summary>
    /// Resets the four counters and the KitchenDrag and KitchenTrashCollision statics, since they
    /// would otherwise carry into the next play. dragCounter starts again at 1, not 0.
    /// </summary>
    public void nextLevel()
    {
        TsAdsManager.ShowUnityAd();
        forkCounter = 0;
        PlatesCounter = 0 ;
        PieceCounter = 0 ;
        DishCounter = 0;
        KitchenDrag.dragCounter = 1;
        KitchenTrashCollision.isChild = true;
        KitchenDrag.check1 = 0;
        KitchenDrag.check2 = 0;
        KitchenDrag.check3 = 0;
        KitchenDrag.check4 = 0;
        KitchenDrag.check5 = 0;
        KitchenDrag.check6 = 0;
        KitchenDrag.check7 = 0;
        KitchenDrag.check8 = 0;
        KitchenDrag.check9 = 0;
        KitchenDrag.check10 = 0;
        // Unlocks level 2 only when the saved level is exactly 1; any other saved value stays as
        // it is.
        if (PlayerPrefs.GetInt("Levels") == 1)
        {
            PlayerPrefs.SetInt("Levels", 2);
        }
        Application.LoadLevel("1_Selection");
    }
    void Update()
    {
        // Fires when the count reaches 8. Because it raises the count each time, it repeats on the
        // next two frames until the count is 11. Each pass points the arrow at cabinet2, enables
        // it and stops the fork1 to fork4 and spoon1 to spoon4 tweens.
        if (forkCounter >= 8 && forkCounter <= 10)
        {
            forkCounter++;
            GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(.290f, 1.69f);
            GameObject.Find("cabinet2").GetComponent<tk2dButton>().enabled = true;
            for (int i = 1; i <= 4; i++)
            {
                iTween.Stop(GameObject.Find("fork" + i));
                iTween.Stop(GameObject.Find("spoon" + i));
            }
        }
        if(PlatesCounter==2)
        {
            // Moving the count from 2 to 3 makes this run once; 3 is also the value
            // PlateCounterIncreament needs to keep counting.
            PlatesCounter++;
           iTween.MoveTo(GameObject.Find("RubbingCloth"), iTween.Hash(
              "x", 0.2240787f,
              "y", -2.802126f,
              "time", 1f,
              "islocal", true,
              "easetype", iTween.EaseType.spring,
              "oncomplete", "addDragToRubbingcloth",
              "oncompleteTarget", this.gameObject));
           // Raises the drag step count again and makes MudStain8 hittable once the cloth is in
           // play.
           KitchenDrag.dragCounter ++;
            GameObject.Find("MudStain8").GetComponent<BoxCollider>().enabled=true;
        }
        if(PlatesCounter==5)
        {
            // 5 is reached after both PlateCounterIncreament calls; moving to 6 makes this run
            // once before it unlocks cabinet3.
            PlatesCounter ++;
            iTween.Stop(GameObject.Find("plate2"));
            iTween.Stop(GameObject.Find("plate3"));
            GameObject.Find("Kitchen_Scene").GetComponent<KitchenScene>().downArrow1(2.17f, 1.69f);
            GameObject.Find("cabinet3").GetComponent<tk2dButton>().enabled = true;
        }
        if(PieceCounter==2)
        {
            iTween.Stop(GameObject.Find("piece11"));
            iTween.Stop(GameObject.Find("piece22"));
            // Moves the count from 2 to 3 so the paint rack slides in once; addDragToclrGun makes
            // it draggable on arrival.
            PieceCounter++;
            iTween.MoveTo(GameObject.Find("paint-rack"), iTween.Hash(
            "x", 0.69f,
            "y", 1.43f,
            "time", 1f,
            "islocal", true,
            "easetype", iTween.EaseType.spring,
            "oncomplete", "addDragToclrGun",
            "oncompleteTarget", this.gameObject));
        }
        // Runs for counts 4, 5 and 6, so it fires on three frames in a row. Each pass stops the
        // Dish1 to Dish4 tweens and springs next-btn to (3.58, -2.47).
        if(DishCounter>=4 && DishCounter<=6)
        {
            DishCounter++;
            for (int i = 1; i <= 4; i++)
            {
                iTween.Stop(GameObject.Find("Dish" + i));
            }
            print("nextButton");
            iTween.MoveTo(GameObject.Find("next-btn"), iTween.Hash(
            "x", 3.58f,
            "y", -2.47f,
            "time", 1f,
            "islocal", true,
            "easetype", iTween.EaseType.spring,
            "oncomplete","",
            "oncompleteTarget", this.gameObject));
        }
        // Set again every frame to hold landscape-left.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
}
