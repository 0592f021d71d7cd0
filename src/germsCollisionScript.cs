/*
 * Fades germ sprites while this Player-tagged object touches a trashTag collider: each entry takes
 * 0.08 alpha off every germ whose bounds hold its position. A germ already at zero alpha or below
 * ends the step: props tween away, every germ is hidden and stops moving, and the spray's drag is
 * removed. Every object is looked up by name through GameObject.Find.
 */
using UnityEngine;

public class germsCollisionScript : MonoBehaviour {

        // Use this for initialization
        void Start()
        {
        }


        void OnTriggerEnter(Collider other)
        {

                // Runs only when this object is tagged Player and the collider it enters is tagged
                // trashTag; any other pair does nothing.
                if (this.gameObject.tag == "Player" && other.gameObject.tag == "trashTag")
		   {
				AudioScript.instance.playMusic(21);
                   for (int i = 1; i <= 12; i++)
                   {

                            // Checks this object's world position against each germ's renderer
                            // bounds, so several overlapping germs can all fade during one entry.
                            if (GameObject.Find("germ" + i).GetComponent<SpriteRenderer>().bounds.Contains(this.gameObject.transform.position))
                            {

								AudioScript.instance.playMusic(21);
                                  if (GameObject.Find("germ" + i).GetComponent<SpriteRenderer>().color.a > 0.0f)
                                  {
                                            // Replaces the whole colour, so RGB goes back to white
                                            // while alpha drops by 0.08. Starting from alpha 1,
                                            // thirteen entries bring it to about -0.04, and the
                                            // fourteenth takes the else branch.
                                            GameObject.Find("germ" + i).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, GameObject.Find("germ" + i).GetComponent<SpriteRenderer>().color.a - .08f);
                                  }
                                  else
                                  {
										AudioScript.instance.playMusic(-21);
                                            iTween.MoveTo(GameObject.Find("Spray"), iTween.Hash("x", 6.53f, "y", -1.57f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "adddragToSpray", "oncompleteTarget", gameObject));

                                            iTween.ScaleTo(GameObject.Find("GermsBG"), iTween.Hash("x", 0, "y", 0, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompleteTarget", gameObject));

                                            iTween.MoveTo(GameObject.Find("broom"), iTween.Hash("x", -2.45f, "y", -1.6f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "stopSound", "oncompleteTarget", gameObject));

                                            // Invoked by name on BedRoomScript after 2 seconds, by
                                            // which time the 1-second broom tween has finished.
                                            GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().Invoke("addDragTobroom", 2.0f);

                                            for (int k = 1; k <= 4; k++)
                                            {
                                                        GameObject.Find("smallGerm" + k).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.0f);
                                            }
                                            for (int j = 1; j <= 12; j++)
                                            {

                                                        GameObject.Find("germ" + j).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.0f);

                                                        // Removing germsMovement stops each germ's random
                                                        // wandering.
                                                        Destroy(GameObject.Find("germ" + j).GetComponent<germsMovement>());
                                            }
											
											AudioScript.instance.playMusic(200);
											
                                            GameObject.Find("BedRoom_Scene").GetComponent<BedRoomScript>().particle();

                                            Destroy(GameObject.Find("Spray").GetComponent<BedRoomDrag>());


											AudioScript.instance.playMusic(-19);
                                  }
                            }

                   }
                }
          
        }
	
		/// <summary>
		/// Target of the broom tween's oncomplete above, so it runs when that 1-second move ends.
		/// </summary>
		void stopSound()
		{
			AudioScript.instance.playMusic(-19);
		}

        /// <summary>
        /// Fires for any collider that leaves, with no tag check.
        /// </summary>
        void OnTriggerExit(Collider other)
        {
				AudioScript.instance.playMusic(-21);
        }
	
        // Update is called once per frame
        void Update()
        {

        }
}
