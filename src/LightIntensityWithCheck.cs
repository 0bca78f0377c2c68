using UnityEngine;

/**
 * Same as LightIntensity.cs but without using bool bHasLightEffect
 * Will perform the option's check in each Update().
 */

public class LightIntensityWithCheck : MonoBehaviour {
	
	// Declared constant
	public const float c_fLightFadeInSpeed = 0.5f;
	
	// Attributs set with the editor
	public float lightVariation;
	
	// Current max intensity
	protected float fCurrentLightMaxIntensity = 0f;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Fade in the intensity with time
		if (fCurrentLightMaxIntensity < 1.0f)
		{
			// At 0.5 per second the fade reaches full after about 2 seconds, whatever the frame
			// rate.
			fCurrentLightMaxIntensity += c_fLightFadeInSpeed * Time.deltaTime;
			// Clamp, because the last frame's step can overshoot 1.0.
			if (fCurrentLightMaxIntensity > 1.0f)
				fCurrentLightMaxIntensity = 1.0f;
		}
		
		// Compute the light
		if ( PlayerPrefs.GetString("Options_Light") == "On" )
		{
			// Light effect
			light.intensity = fCurrentLightMaxIntensity * (1.2f - Random.value*lightVariation);
		}
		else 
		{
			// No light effect
			light.intensity = fCurrentLightMaxIntensity;
		}
	}
}
