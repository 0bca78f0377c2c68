using UnityEngine;

/// <summary>
/// Fades its Light from zero up to full over time and, when the light option is on, flickers it
/// randomly every frame.
/// </summary>
public class LightIntensity : MonoBehaviour {

	// Declared constant
	public const float c_fLightFadeInSpeed = 0.5f;

	// Attributs set with the editor
	public float lightVariation;
	
	// Tells if the light variation hse to be computed
	protected bool bHasLightEffect = true;
	
	// Current max intensity
	protected float fCurrentLightMaxIntensity = 0f;
	
	// Use this for initialization
	void Start () {
		// Set the light according to the options
		if ( PlayerPrefs.GetString("Options_Light") == "On" ) {
			// The option is read only once, here, so changing it while this object exists has no
			// effect until the next Start.
			bHasLightEffect = true;
		}
		else {
			// Any stored value other than exactly "On", including a missing key, turns the flicker
			// off.
			bHasLightEffect = false;
		}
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
		if ( bHasLightEffect ) {
			// Light effect
			light.intensity = fCurrentLightMaxIntensity * (1.2f - Random.value*lightVariation);
		}
		else {
			// No light effect
			light.intensity = fCurrentLightMaxIntensity;
		}
	}
}
