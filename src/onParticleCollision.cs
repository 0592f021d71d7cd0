using UnityEngine;

public class onParticleCollision : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		
		
	}
	/// <summary>
	/// Unity sends this when particles with collision messages enabled hit this object.
	/// </summary>
	void OnParticleCollision(GameObject other) 
	{
		if(gameObject.name == "sprayParticle")
		{
		
		}
	
	
	
	}
	// Update is called once per frame
	void Update () {
	
	}
}
