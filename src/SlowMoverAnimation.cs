/*
 * Slides the object left, slowing from 5 to 0.1 units per second over about 14 seconds.
 */
using UnityEngine;

public class SlowMoverAnimation : MonoBehaviour {

	float x;
	float speed = 5;
	void Update () {

		if(speed > 0.1f )
		{
			x -= speed * Time.deltaTime ;
			KJMath.SetX(this , x );

			speed -= 0.35f * Time.deltaTime;
		}
	}
}
