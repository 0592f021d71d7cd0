/*
 * Starts and stops cleaning sounds by name pair. When a tool enters this object's trigger,
 * OnTriggerEnter passes a positive id to AudioScript.instance.playMusic, and OnTriggerExit passes
 * that same id negated. The pairs are spider webs with the broom, mud stains with the cloth, water
 * with the mop, stoves with the welder, and stains or dust with a sponge. Each pair that plays a
 * sound on entry has a matching negated call on exit, so a new pair needs both calls. particle
 * fires one of four hit particle systems at random.
 */
using UnityEngine;

/// <summary>
/// This object's own name selects what happens, so one script can serve every target; any name not
/// tested below does nothing.
/// </summary>
public class sounds : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	
	/// <summary>
	/// Needs objects named Hit_01 to Hit_04, each with a ParticleSystem, because a missing name
	/// makes GameObject.Find return null and the chained GetComponent throw.
	/// </summary>
	public void particle()
	{
		// The int overload of Random.Range excludes its upper bound, so PNo is 1 to 4; for
		// example, 3 selects Hit_03.
		int PNo = Random.Range(1,5);
		
		GameObject.Find("Hit_0" + PNo).GetComponent<ParticleSystem>().Play();
		
	}
	
	
	
	/// <summary>
	/// Each test compares exact, case-sensitive names of this object and the entering one; because
	/// this object has only one name, at most one branch matches per entry.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// spider 1 sound
		if (this.gameObject.name =="spiderWeb0" &&   other.gameObject.name == "broom" )
		{
			// sound cue of spider web 1 
			print("spiderweb0 Sound");
			
			// Webs 0, 1, 2 and 4 all share id 19; the printed text is only a log line.
			AudioScript.instance.playMusic(19);
			
			
		}
		
		
		// spider 2 sound
		if (this.gameObject.name =="spiderWeb1" &&   other.gameObject.name == "broom" )
		{
			print("spiderweb1 Sound");
			
			AudioScript.instance.playMusic(19);
		}
		
		// spider 3 sound
		if (this.gameObject.name =="spiderWeb2" &&   other.gameObject.name == "broom" )
		{
			// sound cue of spider web 3
			print("spiderweb0 Sound");
			
			AudioScript.instance.playMusic(19);
			
		}
		
		
		// spider 4 sound
		if (this.gameObject.name =="spiderWeb4" &&   other.gameObject.name == "broom" )
		{
			print("spiderweb1 Sound");
			
			AudioScript.instance.playMusic(19);
		}
		
		
		// Play room rubbing mud
		
		if (this.gameObject.name =="MudStain1" &&   other.gameObject.name == "RubbingCloth" )
		{
			// All nine mud stains use id 20, the same id as the mop and both sponge pairs.
			AudioScript.instance.playMusic(20);	
		}
		
		
		if (this.gameObject.name == "MudStain2" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(20);	
		}
		
		if (this.gameObject.name == "MudStain3" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(20);	
		}
		if (this.gameObject.name =="MudStain4" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(20);	
		}
		if (this.gameObject.name =="MudStain5" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(20);	
		}
		if (this.gameObject.name == "MudStain6" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(20);	
		}
		if (this.gameObject.name == "MudStain7" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(20);	
		}
		if (this.gameObject.name == "MudStain8" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(20);	
		}
		if (this.gameObject.name == "MudStain9" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(20);	
		}
		
		
		// Bath room mopping wet
		
		if (this.gameObject.name == "water2" &&   other.gameObject.name == "mop" )
		{
			// Both water1 and water2 use id 20; on exit, a single combined test covers the two of
			// them.
			AudioScript.instance.playMusic(20);	
		}
		
		
		if (this.gameObject.name == "water1" &&   other.gameObject.name == "mop" )
		{
			AudioScript.instance.playMusic(20);	
		}
		
		
		
		// Kitchen room welding play
		
		if (this.gameObject.name == "stove1" &&   other.gameObject.name == "welder" )
		{
			// Stoves 1 to 4 with the welder are the only pairs that use id 23.
			AudioScript.instance.playMusic(23);	
		}
		
		
		if (this.gameObject.name == "stove2" &&   other.gameObject.name == "welder" )
		{
			AudioScript.instance.playMusic(23);	
		}
		
		if (this.gameObject.name == "stove3" &&   other.gameObject.name == "welder" )
		{
			AudioScript.instance.playMusic(23);	
		}
		
		
		if (this.gameObject.name == "stove4" &&   other.gameObject.name == "welder" )
		{
			AudioScript.instance.playMusic(23);	
		}
		
		
		// Kitchen cleaning sponge scrub play
		
		if (this.gameObject.name == "stain1" &&   other.gameObject.name == "sponge1" )
		{
			// Kitchen stains match the name sponge1 exactly, so the object named sponge does not
			// start them.
			AudioScript.instance.playMusic(20);	
		}
		
		
		if (this.gameObject.name == "stain2" &&   other.gameObject.name == "sponge1" )
		{
			AudioScript.instance.playMusic(20);	
		}
		
		
		if (this.gameObject.name == "stain3" &&   other.gameObject.name == "sponge1" )
		{
			AudioScript.instance.playMusic(20);	
		}
		
		
		// Family room cleaning sponge
		
		if (this.gameObject.name == "Dust1" &&   other.gameObject.name == "sponge" )
		{
			// Dust1 is the only dust name tested, and only with the object named sponge.
			AudioScript.instance.playMusic(20);	
		}
		
		
		
		
		
	}

	
	/// <summary>
	/// Runs when a collider leaves; here the four webs and the two water patches are each folded
	/// into one combined name test.
	/// </summary>
	void OnTriggerExit(Collider other)
	{
		// spider 1 sound
		if ((this.gameObject.name =="spiderWeb1" || this.gameObject.name =="spiderWeb0" || this.gameObject.name =="spiderWeb2" || this.gameObject.name =="spiderWeb4") &&  other.gameObject.name == "broom" )
		{
			// sound cue of spider web 1 
			print("spiderweb0 Sound");
			
			// Passes -19, matching the 19 played when the broom entered any of the four webs.
			AudioScript.instance.playMusic(-19);
			
			
		}
		
		
		// Stop welding play
		
		if (this.gameObject.name == "stove1" &&   other.gameObject.name == "welder" )
		{
			// Each stove passes -23, matching the welding id 23 used on entry.
			AudioScript.instance.playMusic(-23);	
		}
		
		
		if (this.gameObject.name == "stove2" &&   other.gameObject.name == "welder" )
		{
			AudioScript.instance.playMusic(-23);	
		}
		
		if (this.gameObject.name =="stove3" &&   other.gameObject.name == "welder" )
		{
			AudioScript.instance.playMusic(-23);	
		}
		
		
		if (this.gameObject.name =="stove4" &&   other.gameObject.name == "welder" )
		{
			AudioScript.instance.playMusic(-23);	
		}
		
		
		// Stop play mopping
		
		if ((this.gameObject.name =="water1" || this.gameObject.name =="water2") &&   other.gameObject.name == "mop" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		
		// Kitchen clean sponge
		
		if (this.gameObject.name == "stain1" &&   other.gameObject.name == "sponge1" )
		{
			// Kitchen stains, Dust1 and every mud stain below all pass -20, because they all used
			// id 20 on entry.
			AudioScript.instance.playMusic(-20);	
		}
		
		
		if (this.gameObject.name == "stain2" &&   other.gameObject.name == "sponge1" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		
		
		if (this.gameObject.name == "stain3" &&   other.gameObject.name == "sponge1" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		
		
		// Family room cleaning
		
		if (this.gameObject.name == "Dust1" &&   other.gameObject.name == "sponge" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		
		
		// Stop Play clothing rubbing 
		
		if (this.gameObject.name == "MudStain7" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		
		
		if (this.gameObject.name == "MudStain1" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		
		if (this.gameObject.name =="MudStain2" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		if (this.gameObject.name == "MudStain3" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		if (this.gameObject.name =="MudStain4" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		if (this.gameObject.name == "MudStain5" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		if (this.gameObject.name =="MudStain6" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		if (this.gameObject.name =="MudStain8" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		if (this.gameObject.name =="MudStain1" &&   other.gameObject.name == "RubbingCloth" )
		{
			AudioScript.instance.playMusic(-20);	
		}
		if (this.gameObject.name =="MudStain9" &&   other.gameObject.name == "RubbingCloth" )
		{
			// MudStain9 is the last stain name tested in both methods, so a stain numbered above
			// nine gets no sound.
			AudioScript.instance.playMusic(-20);	
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
