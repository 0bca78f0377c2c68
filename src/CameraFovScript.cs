using UnityEngine;

/// <summary>
/// Sizes the camera each frame so a fixed world height stays visible between the bottom pause
/// background and the top power bar.
/// </summary>
public class CameraFovScript : MonoBehaviour
{
	//	Background dimensions
	public const float c_fGuiBackgroundWidth	= 1392f;	//	width of the pause background
	public const float c_fGuiBackgroundHeight	= 496f;		//	height of the pause background
	
	public const float c_fGuiScreenRatio		= 6f;		//	ratio of the pause background to the screen height
	public const float c_fGuiMaxWidthRatio		= 0.9f;		//	maximum ratio ofthe background width tothe screen width
	public const float c_fPowerScreenRatio		= 9f;		//	ratio of the power height to the screen height
	
	public float awaitedSize = 2;	//	awaited height of the camera visible area
	
	void Update()
	{
		/*	First, we calculate the visible height of the GUI element at the bottom of the screen.
		 *	We do not take into account the fact the the HUD may be changing structure to be
		 *	adapted to various screen dimensions ( at it actually does ) :
		 *	it can be dealt with in a second step.	*/
		
		//	Depending on the screen height, the element must be between a given ratio of the screen height...
		float fGuiHeight = Screen.height / c_fGuiScreenRatio;
		//	Depending on the screen width, the element must be below a given ration of the screen height...
		float fGuiWidth = fGuiHeight * c_fGuiBackgroundWidth / c_fGuiBackgroundHeight;
		//	We check if the current size if not too large for the current resolution		
		if ( fGuiWidth > Screen.width * c_fGuiMaxWidthRatio)
		{
			// Clamping the width keeps the background's 1392:496 aspect, so the height is rescaled
			// from the clamped width.
			fGuiWidth = Screen.width * c_fGuiMaxWidthRatio;
			fGuiHeight = fGuiWidth * c_fGuiBackgroundHeight / c_fGuiBackgroundWidth;
		}		
		
		//	The calculation takes into account	the height of the power bar at the top of the screen
		//	as GUI cannot go beyond.					
		float fPowerHeight = Screen.height / c_fPowerScreenRatio;

		/*	Now we get the dimensions of the screen ( well, at the moment, we use the device resolution,
		 *	not the actual dimensions of the cmaera, but they can be equivalent in most cases.)	*/
		float fWidth = Screen.width;
		// Playable height is what remains after the bottom GUI and the top power bar; e.g. 960 px
		// screen gives 960 - 160 - 106.7 = 693.3.
		float fHeight = Screen.height - fGuiHeight - fPowerHeight;
		
		float fFov = 0;
		
		//	If the width is not null ( webplayer bug! )
		if (fWidth != 0.0f)
		{
			//	We put the awaited size as the base size.
			float fAwaitedSize = awaitedSize;
			
			//	But if the height is not enough, as usual, we use a flat proportionality factor
			//	to calculate the new awaited size
			if (fHeight > fWidth)
			{		
				// On portrait screens the visible height grows with the height-to-width ratio, so
				// the same width stays in view.
				float fProportion = fHeight / fWidth;
				fAwaitedSize *= fProportion;
			}
			
			//	Next, we get the current field of view, and link it with the required height to see...
			float fFovMot = gameObject.camera.fieldOfView;
			// Mathf.Tan takes radians, while fieldOfView is in degrees.
			fFov = fAwaitedSize / Mathf.Tan(fFovMot * Mathf.Deg2Rad);

			//	We use the height of the GUI to calculate the position of the camera offset
			float fOffsetCamera = awaitedSize * fGuiHeight / (2 * Screen.height);
			
			//	And finally, we update the position of the camera with the calculated fov.
			Vector3 dCameraPosition = transform.position;
			// The camera height is driven by the computed value, and the z offset shifts the view
			// to make room for the bottom GUI.
			dCameraPosition.y = fFov;
			dCameraPosition.z = fOffsetCamera;
			transform.position = dCameraPosition;		
		}
	}
}
