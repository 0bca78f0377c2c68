/*
 * On start, optionally sets every animation state's speed, then plays the named clip; a
 * speedFactor of 0 keeps existing speeds.
 */
using UnityEngine;

public class PlayAnimationScript : MonoBehaviour
{
	public string animationName;
	public float speedFactor;
	
	void Start()
	{
		if(speedFactor != 0.0f)
		{
			foreach(AnimationState state in animation)
        	{
		 	    state.speed = speedFactor;
        	}
		}
			
		gameObject.animation.Play(animationName);
	}
}
