using UnityEngine;

public class TileBehavior : MonoBehaviour
{

	public enum TileTypes
	{
		eNone = 0,
		eTap,
		eToRight,
		eToLeft,
		eToDown,
		eToUp
	}

	public string tileId;
	public GameObject hitParticleModel;
	public Material tileMaterial;

	public static bool s_bAreTilesActives = false;

	// Internal references
	protected LevelController m_refLevelController = null;
	protected TextureConfiguration m_refTextureConfiguration = null;
	protected GameObject m_refTileObject = null;
	protected GameObject m_refMaskObject = null;
	protected GameObject m_refGestureObject = null;
	protected GameObject m_refSymbolObject = null;
	protected TileTypes m_eCurrentTileType = TileTypes.eNone;
	protected float m_fRemainingLifeTime = 0.0f;
	protected float m_fCycleLifeTime = 0.0f;
	protected bool m_bIsCounterStrike = false;
	protected InputManagerClient m_refInputManagerClient = null;
	protected Vector2 m_ptTouchPosition;
	protected int m_nTileSymbol = -1;
	protected int m_nAwaitedSymbol = -1;
	protected int m_nCapturedTouchFingerId = -1;


	/// <summary>
	/// Child objects are located by name, so the tile prefab must contain objBack, objTimeHost,
	/// objIcon and objSymbol; a missing child is logged and left null.
	/// </summary>
	private void Start()
	{
		// Retrieving the level controller
		m_refLevelController = GameObject.FindGameObjectWithTag("GameController").GetComponent<LevelController>();
		m_refTextureConfiguration = GameObject.FindGameObjectWithTag("GameController").GetComponent<TextureConfiguration>();

		// Attaching event handler
		m_refInputManagerClient = GetComponent<InputManagerClient>();
		m_refInputManagerClient.OnTouchDown += OnTouchDown;
		m_refInputManagerClient.OnTouchMove += OnTouchMove;
		m_refInputManagerClient.OnTouchUp += OnTouchUp;

		// Retrieving internal references 
		m_refTileObject = GetGameObjectFromName("objBack");
		m_refMaskObject = GetGameObjectFromName("objTimeHost");
		m_refGestureObject = GetGameObjectFromName("objIcon");
		m_refSymbolObject = GetGameObjectFromName("objSymbol");

		if (tileMaterial != null)
		{
			m_refTileObject.renderer.material = tileMaterial;
		}
	}

	/// <summary>
	/// Resets capture and timer, then picks gesture and symbol materials. Symbols other than -1 to
	/// 4 leave the symbol object as it was.
	/// </summary>
	public void StartTileCycle(TileTypes tileType, float fCycleTime, float fSpeedFactor, bool bIsCounterStrike,
		int nTileSymbol, int nAwaitedSymbol)
	{
		m_nCapturedTouchFingerId = -1;
		m_eCurrentTileType = tileType;
		m_fCycleLifeTime = fCycleTime;
		m_fRemainingLifeTime = fCycleTime;
		m_bIsCounterStrike = bIsCounterStrike;
		m_nTileSymbol = nTileSymbol;
		m_nAwaitedSymbol = nAwaitedSymbol;

		// Setting the tile appearance
		if(m_bIsCounterStrike == true)
		{
			if(tileType == TileTypes.eTap)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialTapCounterStrike;
			else if(tileType == TileTypes.eToDown)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialToDownCounterStrike;
			else if(tileType == TileTypes.eToUp)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialToUpCounterStrike;
			else if(tileType == TileTypes.eToLeft)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialToLeftCounterStrike;
			else if(tileType == TileTypes.eToRight)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialToRightCounterStrike;
		}
		else
		{
			if(tileType == TileTypes.eTap)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialTap;
			else if(tileType == TileTypes.eToDown)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialToDown;
			else if(tileType == TileTypes.eToUp)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialToUp;
			else if(tileType == TileTypes.eToLeft)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialToLeft;
			else if(tileType == TileTypes.eToRight)
				m_refGestureObject.renderer.material = m_refTextureConfiguration.materialToRight;
		}

		if(m_nTileSymbol == -1)
		{
			m_refSymbolObject.SetActive(false);
			m_refSymbolObject.renderer.material = null ;
		}
		else if(m_nTileSymbol == 0)
		{
			m_refSymbolObject.SetActive(true );
			m_refSymbolObject.renderer.material = m_refTextureConfiguration.materialSymbol0 ;
		}
		else if(m_nTileSymbol == 1)
		{
			m_refSymbolObject.SetActive(true );
			m_refSymbolObject.renderer.material = m_refTextureConfiguration.materialSymbol1 ;
		}
		else if(m_nTileSymbol == 2)
		{
			m_refSymbolObject.SetActive(true );
			m_refSymbolObject.renderer.material = m_refTextureConfiguration.materialSymbol2 ;
		}
		else if(m_nTileSymbol == 3)
		{
			m_refSymbolObject.SetActive(true );
			m_refSymbolObject.renderer.material = m_refTextureConfiguration.materialSymbol3 ;
		}
		else if(m_nTileSymbol == 4)
		{
			m_refSymbolObject.SetActive(true );
			m_refSymbolObject.renderer.material = m_refTextureConfiguration.materialSymbol4 ;
		}
		
		// The speed factor scales every animation on the tile, including the appear animation
		// played next.
		foreach (AnimationState state in animation)
		{
			state.speed = fSpeedFactor;
		}
		animation.Play("AppearAnimation");

		// Playing sound
		m_refLevelController.ingameGUI.audio.PlayOneShot(m_refLevelController.ingameGUI.tileSwapSound);
	}	

	protected void OnTouchDown(int nTouchId, InputManager.InputTouch refTouch)
	{
		// Handling event whereas the tiles are activated
		if(s_bAreTilesActives == true)
		{
			// If this tile is a Tap, then play the pushed animation
			if(m_eCurrentTileType == TileTypes.eTap && m_nCapturedTouchFingerId == -1 && m_nTileSymbol == m_nAwaitedSymbol)
			{
				m_eCurrentTileType = TileTypes.eNone;
				animation.Play("PushedAnimation");
				m_refLevelController.ingameGUI.audio.PlayOneShot(m_refLevelController.ingameGUI.tileTapSound);
				
				// Debug: simulating a relative object
				GameObject obj = Instantiate(hitParticleModel) as GameObject;
				obj.transform.position = this.transform.position;
				
				// reseting any other touch id capture this gameobject
				m_nCapturedTouchFingerId = -1;
				
				// Notifying the level controller
				if(m_bIsCounterStrike)
					m_refLevelController.NotifyCounterStrike();
			}
			// Else: the tile is a kind of slide, waiting for the member to be released
			else if(m_eCurrentTileType != TileTypes.eNone  && m_nCapturedTouchFingerId == -1 && m_nTileSymbol == m_nAwaitedSymbol)
			{
				// Setting up the touch position
				m_ptTouchPosition = refTouch.position;
				// setting the member as captured
				m_nCapturedTouchFingerId = refTouch.fingerId;
			}
			else
			{
				m_nCapturedTouchFingerId = -1;
				
				m_eCurrentTileType = TileTypes.eNone;
				
				// Playing the Wrong Tap animation
				animation.Play("WrongTapAnimation");
				
				// Notifying the level controller
				m_refLevelController.NotifyWrongGesture();
			}
		}
	}
	
	protected void OnTouchMove(int nTouchId, InputManager.InputTouch refTouch)
	{
		// Handling event whereas the tiles are activated
		if(s_bAreTilesActives == true)
		{
			if(m_nCapturedTouchFingerId == refTouch.fingerId)
			{
				bool bHasBeenDetected = false;
				Vector2 ptCurrentPos = refTouch.position;
				// Swipe threshold is one third of a fifth of the screen width; on a 1500 px wide
				// screen that is 1500 / 5 / 3 = 100 px of travel along the tile's direction.
				float fDx = Screen.width / 5.0f;
				float fThreshold = fDx / 3.0f;
				
				if(m_eCurrentTileType == TileTypes.eToDown)
				{
					bHasBeenDetected = (ptCurrentPos.y - m_ptTouchPosition.y) < -fThreshold;
				}
				else if(m_eCurrentTileType == TileTypes.eToUp)
				{
					bHasBeenDetected = (ptCurrentPos.y - m_ptTouchPosition.y) > fThreshold;
				}
				else if(m_eCurrentTileType == TileTypes.eToLeft)
				{
					bHasBeenDetected = (ptCurrentPos.x - m_ptTouchPosition.x) < -fThreshold;
				}
				else if(m_eCurrentTileType == TileTypes.eToRight)
				{
					bHasBeenDetected = (ptCurrentPos.x - m_ptTouchPosition.x) > fThreshold;
				}
				if(bHasBeenDetected == true)
				{
					// Resetting the tile type
					m_eCurrentTileType = TileTypes.eNone;
					
					// Debug: Playing the tap sound
					animation.Play("PushedAnimation");
					m_refLevelController.ingameGUI.audio.PlayOneShot(m_refLevelController.ingameGUI.tileTapSound);
					
					// Debug: simulating a relative object
					GameObject obj = Instantiate(hitParticleModel) as GameObject;
					obj.transform.position = this.transform.position;
					
					// reseting any other touch id capture this gameobject
					m_nCapturedTouchFingerId = -1;
					
					// Notifying the level controller
					if(m_bIsCounterStrike)
						m_refLevelController.NotifyCounterStrike();
				}
			}
		}
		else
		{
			m_nCapturedTouchFingerId = -1;
		}
	}
	
	protected void OnTouchUp(int nTouchId, InputManager.InputTouch refTouch)
	{
		// Handling event whereas the tiles are activated
		if(s_bAreTilesActives == true)
		{
			// Lifting the captured finger before the swipe threshold was reached counts as a
			// failed gesture.
			if(m_nCapturedTouchFingerId == refTouch.fingerId)
			{
				// Playing the timeout tile animation
				animation.Play("TimeOutAnimation");	
				
				// Resetting the gesture state of the tile
				m_eCurrentTileType = TileTypes.eNone;
				m_nCapturedTouchFingerId = -1;
				
				// Notifying the level controller
				m_refLevelController.NotifyWrongGesture();
			}
		}
		else
		{
			m_nCapturedTouchFingerId = -1;
		}
	}

	/// <summary>
	/// The mask grows from 0 to 1 as the remaining time runs down; with a 2 s cycle and 0.5 s left
	/// the scale is 1 - 0.5 / 2 = 0.75. A zero cycle time would divide by zero.
	/// </summary>
	private void Update()
	{
		// Testing the activation of the tile
		if(m_eCurrentTileType != TileTypes.eNone)
		{
			// Decreases the internal timer
			m_fRemainingLifeTime -= Time.deltaTime;
			
			// Setting the mask scaling
			float fScale = 1.0f - (m_fRemainingLifeTime / m_fCycleLifeTime);
			m_refMaskObject.transform.localScale = new Vector3(fScale, 1.0f, fScale);
			
			// If the time is out, playing the tile time passed animation
			if(m_fRemainingLifeTime <= 0)
			{
				// Resetting the tile type
				m_eCurrentTileType = TileTypes.eNone;
				m_nCapturedTouchFingerId = -1;
				
				// Playing the timeout tile animation
				animation.Play("TimeOutAnimation");	

				// Notifying the level controller this was wrong
				if(m_bIsCounterStrike == false && m_nTileSymbol == m_nAwaitedSymbol)
				{
					m_refLevelController.NotifyWrongGesture();
				}
			}
		}
		// Else setting the tile in an idle state
		else
		{
			m_refMaskObject.transform.localScale = new Vector3(0.0f, 1.0f, 0.0f);	
		}
	}
	
	public void PushedAnimationOver()
	{
	}
	
	public void TimeOutAnimationOver()
	{
	}

	public TileTypes GetCurrentType()
	{
		return m_eCurrentTileType;
	}
	
	/// <summary>
	/// Returns the first matching descendant, including this object itself, in
	/// GetComponentsInChildren order.
	/// </summary>
	protected GameObject GetGameObjectFromName(string strName)
	{
		Transform[] tfPretenders = gameObject.GetComponentsInChildren<Transform>();
		foreach (Transform tf in tfPretenders)
		{
			if (tf.gameObject.name == strName)
			{
				return tf.gameObject;
			}
		}
		Debug.LogError ("Children " + strName + " not found !");
		return null;
	}

	/// <summary>
	/// Stops the tile without notifying the level controller; an active tile plays the pushed
	/// animation so it leaves the screen visibly.
	/// </summary>
	public void Reset()
	{
		// Resetting the tile type
		if (m_eCurrentTileType != TileTypes.eNone)
		{
			// Playing the timeout tile animation
			animation.Play("PushedAnimation");	
		}
		m_eCurrentTileType = TileTypes.eNone;
		m_nCapturedTouchFingerId = -1;
	}
	
	/// <summary>
	/// Handlers are removed before destruction so the input client no longer calls into a destroyed
	/// tile.
	/// </summary>
	public void DisposeTile()
	{
		m_refInputManagerClient.OnTouchDown -= OnTouchDown;
		m_refInputManagerClient.OnTouchMove -= OnTouchMove;
		m_refInputManagerClient.OnTouchUp -= OnTouchUp;
		m_refInputManagerClient = null;

		Destroy(this.gameObject);
	}
}
