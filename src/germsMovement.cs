using UnityEngine;

public class germsMovement : MonoBehaviour {

	// Use this for initialization
	
	Vector3 desPos; 
	void Start () 
	{
		RanPos();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Lerp closes a deltaTime*3 share of the gap each frame; at 60 fps that is 5 percent.
		transform.position = Vector3.Lerp( transform.localPosition ,desPos,Time.deltaTime * 3.0f);
		
		// A new target is picked within 1 unit, so the germ keeps wandering.
		if(Vector3.Distance(transform.position,desPos) <= 1.0f)
		{
			RanPos();
		}
	}
	void RanPos()
	{
		float randX = Random.Range(-2.81f	,2.5f);
		float randY = Random.Range(-2.08f,1.01f);
		
		desPos = new Vector3(randX,randY,0);
		
	}
	
	
}
