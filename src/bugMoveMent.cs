/*
 * Keeps a bug wandering inside a fixed rectangle by easing toward a random point and picking a new
 * one once close.
 */
using UnityEngine;

public class bugMoveMent : MonoBehaviour
{

   
    Vector3 desPos;
    // Use this for initialization
    void Start()
    {
        RanPos();

    }

    // Update is called once per frame
    void Update()
    {
        // Each frame covers deltaTime×3 of the remaining distance, so the bug slows as it nears
        // the target; within 0.1 it retargets.
        transform.position = Vector3.Lerp(transform.localPosition, desPos, Time.deltaTime * 3);
        if (Vector3.Distance(transform.position,desPos)<=0.1f) {
            RanPos();
        }
    }

    void RanPos() {
        float xVal = Random.Range(3.54f, 4.09f);
        float yVal = Random.Range(0.92f, 1.89f);
        desPos = new Vector3(xVal,yVal,0.00f);
    }


}
