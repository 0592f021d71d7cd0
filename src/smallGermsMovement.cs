using UnityEngine;

public class smallGermsMovement : MonoBehaviour {

	// Use this for initialization
	
	Vector3 desPos; 
	
	void Start () 
	{
		RanPos();
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = Vector3.Lerp( transform.position ,desPos,Time.deltaTime * 1.5f);
		
		// Lerp only approaches the target, so a 0.1 threshold is needed to retarget; at 60 fps
		// each frame closes 2.5 percent.
		if(Vector3.Distance(transform.position,desPos) <= 0.1f)
		{
			RanPos();
		}
	}
	void RanPos()
	{
		float randX = Random.Range(3.229f	,4.214f);
		float randY = Random.Range(-0.549f,0.283f);
		
		desPos = new Vector3(randX,randY,0);
		
	}
	
	
}
