/*
 * Shows a bonus icon on a tile and turns a tap on it into a level controller notification. Start
 * subscribes to touch-down, picks the icon material from bonusType and plays the appear animation,
 * while SetTile parents the bonus to its tile. A tap notifies levelController, spawns the optional
 * particle and plays the tapped animation. Update counts lifeTime down and plays the timeout
 * animation when time runs out or the tile's type leaves eNone. m_bIsEndingAnimation keeps these
 * two endings apart, and either OnAnimation...Over method then calls DisposeBonus.
 */
using UnityEngine;

public class BonusBehavior : MonoBehaviour {
	
	public enum BonusTypes
	{
		eLife,
		eCleanTilesPower,
		eHealPower,
		eHurtEnnemyPower
	}
	
	/// <summary>
	/// Chooses both the icon material in Start and which levelController notification a tap sends.
	/// </summary>
	public BonusTypes bonusType = BonusTypes.eLife;
	
	public GameObject owningTile;
	
	public GameObject tappedParticleModel;
	
	public float lifeTime;
	
	public LevelController levelController;

	public TextureConfiguration textureConfiguration;

	protected float m_fRemainingLifeTime;
	protected float m_fCycleLifeTime;
	
	protected InputManagerClient m_refInputManagerClient;
	
	protected int m_nCapturedTouchFingerId = -1;
	protected Vector2 m_ptTouchPosition;
	
	/// <summary>
	/// Set when either ending animation starts; from then on taps are ignored and the countdown
	/// stops, so this script starts at most one ending animation.
	/// </summary>
	protected bool m_bIsEndingAnimation;
		
	void Start ()
	{
		m_refInputManagerClient = GetComponent<InputManagerClient>();
		m_refInputManagerClient.OnTouchDown += OnTouchDown;
		
		m_fRemainingLifeTime = lifeTime;
		
		// Needs a child named objIcon; the lookup logs an error and returns null otherwise.
		GameObject refObjIcon = GetGameObjectFromName("objIcon");
		if ( bonusType == BonusTypes.eLife)
			refObjIcon.renderer.material = textureConfiguration.lifeBonusMaterial;
		else if ( bonusType == BonusTypes.eCleanTilesPower)
			refObjIcon.renderer.material = textureConfiguration.cleanTilesPowerBonusMaterial;
		else if ( bonusType == BonusTypes.eHealPower)
			refObjIcon.renderer.material = textureConfiguration.healPowerBonusMaterial;
		else if ( bonusType == BonusTypes.eHurtEnnemyPower)
			refObjIcon.renderer.material = textureConfiguration.hurtEnnemyPowerBonusMaterial;
		
		
		animation.Play("BonusAppearAnimation");
	}
	
	public void SetTile( GameObject refObject)
	{
		owningTile = refObject;
		
		transform.parent = owningTile.transform;
		// Parenting makes the bonus move with its tile, and the bonus is also placed at the tile's
		// origin.
		transform.position = owningTile.transform.position;
	}
	
	protected void OnTouchDown( int nTouchId, InputManager.InputTouch refTouch)
	{
		if (!m_bIsEndingAnimation)
		{
			if (levelController != null)
			{
			
				if (bonusType == BonusTypes.eLife)
				{
					levelController.NotifyLifeBonus();
				}
				else if (bonusType == BonusTypes.eCleanTilesPower)
				{
					levelController.NotifyCleanTilesPowerBonus();
				}
				else if (bonusType == BonusTypes.eHealPower)
				{
					levelController.NotifyHealPowerBonus();
				}
				else if (bonusType == BonusTypes.eHurtEnnemyPower)
				{
					levelController.NotifyHurtEnnemyPowerBonus();
				}
			}
			
			if (tappedParticleModel != null)
			{
				GameObject refSpawnParticle = Instantiate(tappedParticleModel) as GameObject;
				// Parented to the bonus's own parent rather than to the bonus, so the particle
				// outlives Destroy(gameObject).
				refSpawnParticle.transform.parent = gameObject.transform.parent;
				refSpawnParticle.transform.position = transform.position;
			}
			
			m_bIsEndingAnimation = true;
			animation.Play("BonusTappedAnimation");
		}
	}
	
	void Update()
	{
		if ( !m_bIsEndingAnimation && owningTile != null)
		{
			// The public lifeTime field itself is decremented, and only once SetTile has given the
			// bonus a tile.
			lifeTime -= Time.deltaTime;
			// The bonus also ends as soon as its tile leaves the eNone type, i.e. starts a gesture.
			if ( lifeTime < 0 || owningTile.GetComponent<TileBehavior>().GetCurrentType() != TileBehavior.TileTypes.eNone)
			{
				m_bIsEndingAnimation = true;
				animation.Play("BonusTimeoutAnimation");
			}
		}
		
	}
	
	public void OnAnimationTappedOver()
	{
		DisposeBonus();
	}
	
	public void OnAnimationTimeoutOver()
	{
		DisposeBonus();
	}
	
	protected GameObject GetGameObjectFromName( string strName)
	{
		foreach (Transform child in gameObject.GetComponentsInChildren<Transform>())
		{
			if (child.gameObject.name == strName)
				return child.gameObject;
		}

		Debug.LogError("Children " + strName + " not found !");
		return null;
	}

	public void DisposeBonus()
	{
		// Unsubscribing first stops the client from calling OnTouchDown on a bonus that is being
		// destroyed.
		m_refInputManagerClient.OnTouchDown -= OnTouchDown;
		m_refInputManagerClient = null;
		Destroy(gameObject);			
	}
	

}
