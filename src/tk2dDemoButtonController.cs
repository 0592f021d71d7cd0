using UnityEngine;

[AddComponentMenu("2D Toolkit/Demo/tk2dDemoButtonController")]
public class tk2dDemoButtonController : MonoBehaviour 
{
	/// <summary>
	/// Degrees per second. Update scales it by Time.deltaTime, so a value of 4 turns the model 4
	/// degrees each second.
	/// </summary>
	float spinSpeed = 0.0f;

	// Update is called once per frame
	void Update () 
	{
		// we rotate the model containing the button instead of just the button so that we can see it rotate nicely using the "transform.eulerAngles.x" TRS button function
		// this is just to demonstrate the click works from another anygle that the default
		transform.Rotate(Vector3.up, spinSpeed * Time.deltaTime);
	}
	
	void SpinLeft()
	{
    	spinSpeed = 4.0f;
	}

    void SpinRight()
    {
        spinSpeed = -4.0f;
	}

    void StopSpinning()
    {
        spinSpeed = 0.0f;
	}
}
