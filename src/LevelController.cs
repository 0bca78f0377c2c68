/*
 * Runs a level frame by frame: it asks the subclass for the next LevelEvent and ticks it until
 * Update reports it finished. It also tracks player and enemy life, timed bonus spawns and three
 * powers. The Notify methods carry player input and change life counts, abort the current event or
 * unlock powers. HandleEnnemyHurt sets the per-round enemy flags, the subclass's GetNextEvent
 * reads them, and they are cleared right after it returns.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public abstract class LevelController : MonoBehaviour
{
	public IngameGUI ingameGUI;
	public PrefabConfiguration prefabConfiguration;

	public float bonusSpawnTime;
	public float bonusLifeTime;
	public int playerMaxLifeCount;
	public int ennemyMaxLife;
	
	public bool isCleanTilesPowerEnabled;
	public bool isHealPowerEnabled;
	public bool isHurtEnnemyPowerEnabled;
	
	public bool isEnnemyVisible
	{
		get;
		protected set;
	}
	
	public bool isLevelOver
	{
		get;
		protected set;
	}

	public LevelEvent currentEvent
	{
		get;
		protected set;
	}
	
	public LevelBoard levelBoard
	{
		get;
		protected set;
	}
	
	public int playerLifeCount
	{
		get;
		protected set;
	}
	
	public int ennemyCurrentLife
	{
		get;
		protected set;
	}
	
	public bool isCleanTilesPowerAvailable
	{
		get;
		protected set;
	}
	
	public bool isHealPowerAvailable
	{
		get;
		protected set;
	}
	
	public bool isHurtEnnemyPowerAvailable
	{
		get;
		protected set;
	}
	
	protected int nCountBeforeStrike = 0;
	protected int nSequenceLength = 0;
	
	protected bool m_bEnnemyLostLifeInRound = false;
	protected bool m_bEnnemyBeatenInRound = false;
	
	protected float m_fNextBonusSpawnTime = 0f;
	/// <summary>
	/// Time.time of the last life loss, used for the 1.5-second grace window in NotifyWrongGesture.
	/// </summary>
	protected float m_fLastLifeLostTime = 0f;
	
	/// <summary>
	/// When true, pattern events are not played: Update resolves each one at once and moves on.
	/// </summary>
	protected bool m_bOnlyDialogEvents = false;
	
	protected TextureConfiguration m_refTextureConfiguration;
	
	/// <summary>
	/// Update treats a null result as the end of the level; the enemy flags still hold the last
	/// round's result during this call.
	/// </summary>
	public abstract LevelEvent GetNextEvent();
		
	private void Start()
	{
		m_refTextureConfiguration = gameObject.GetComponent<TextureConfiguration>();
		
		// The board is created before the first GetNextEvent call so that a subclass can hand it
		// to pattern events.
		levelBoard = new LevelBoard();
		
		isLevelOver = false;
		
		currentEvent = GetNextEvent();
		
		// Set after GetNextEvent, so a first event that changes ennemyMaxLife takes effect here.
		ennemyCurrentLife = ennemyMaxLife;
		playerLifeCount = playerMaxLifeCount;

		// A zero spawn time disables bonuses; otherwise the first spawn comes after 1 to 1.5 times
		// the interval, e.g. 10 gives 10 to 15 seconds.
		if( bonusSpawnTime != 0 )
			m_fNextBonusSpawnTime = bonusSpawnTime * UnityEngine.Random.Range(1.0f, 1.5f);
		
		isCleanTilesPowerAvailable = isCleanTilesPowerEnabled;
		isHealPowerAvailable = isHealPowerEnabled;
		isHurtEnnemyPowerAvailable = isHurtEnnemyPowerEnabled;
	}
	
	public virtual float GetProgress()
	{
		// E.g. length 5 with 2 left gives (5 - 2) / 5 = 0.6.
		if( nSequenceLength != 0 )
		{
			return (float)(nSequenceLength - nCountBeforeStrike) / nSequenceLength;
		}
		return 0f;
	}
	
	protected void InitSequence( int nNewSequenceLength )
	{
		nCountBeforeStrike = nNewSequenceLength;
		nSequenceLength = nNewSequenceLength;
	}
	
	protected void UpdateSequence( int nNewCountBeforeStrike )
	{
		nCountBeforeStrike = nNewCountBeforeStrike;
	}
	
	protected void Update()
	{
		UpdateAreTilesActives();
		
		if( !isLevelOver && currentEvent != null )
		{
			if( currentEvent.IsGameEvent && !m_bOnlyDialogEvents )
			{
				if( bonusSpawnTime != 0 )
				{
					m_fNextBonusSpawnTime -= Time.deltaTime;
					if( m_fNextBonusSpawnTime < 0 )
					{
						PrepareBonus();
						m_fNextBonusSpawnTime = bonusSpawnTime * UnityEngine.Random.Range(1.0f, 1.5f);
					}
				}
			}
			
			// Counter-strike patterns count as a hit on the enemy and other patterns are aborted;
			// either way the next event is fetched without ticking the pattern.
			if( m_bOnlyDialogEvents && currentEvent is LevelPatternEvent )
			{
				if( (currentEvent as LevelPatternEvent).IsCounterStrike() )
					HandleEnnemyHurt( true );
				else
					currentEvent.Abord();
				
				currentEvent = GetNextEvent();
				m_bEnnemyLostLifeInRound = false;
				m_bEnnemyBeatenInRound = false;
			}
			else
			{
				bool bHasEnded = currentEvent.Update();
				if( bHasEnded )
				{
					if( playerLifeCount != 0 )
					{
						currentEvent = GetNextEvent();
						m_bEnnemyLostLifeInRound = false;
						m_bEnnemyBeatenInRound = false;
						
						// Recursing ticks the new event in the same frame and refreshes tile
						// activity; it stops at the first event that does not finish at once, and
						// a null event ends the level.
						if( currentEvent != null )
							Update();
						else
							isLevelOver = true;
					}
					else
					{
						// Reached every frame once the game-over event is in place, as long as
						// lives stay at zero, since its Update always returns true.
						HandlePlayerLose();
					}
				}
			}
		}
	}
	
	protected virtual void HandlePlayerLose()
	{
		currentEvent = new GameOverEvent();
	}
	
	protected void PrepareBonus()
	{
		List<KeyValuePair<float,string>> lstBonusConfigurations = new List<KeyValuePair<float, string>>();

		int nAvailableSpecialCount = (isCleanTilesPowerEnabled ? 1 : 0) + (isHealPowerEnabled ? 1 : 0);
		
		// Powers share 30 percent when at least one is enabled. With both enabled the thresholds
		// are LIFE 0.70, CLEANTILEPOWER 0.85 and HEALPOWER 1.00, so a roll of 0.8 gives
		// CLEANTILEPOWER.
		float specialRangeCount = 0.30f * (nAvailableSpecialCount > 0 ? 1.0f : 0.0f);
		float lifeRangeCount = 1.0f - specialRangeCount;
		
		float specialRange = specialRangeCount / nAvailableSpecialCount;
		float currentRange = lifeRangeCount;
		
		lstBonusConfigurations.Add( new KeyValuePair<float, string>( currentRange, "LIFE" ) );
		if( isCleanTilesPowerEnabled )
		{
			currentRange += specialRange;
			lstBonusConfigurations.Add( new KeyValuePair<float, string>( currentRange, "CLEANTILEPOWER" ) );
		}
		
		if( isHealPowerEnabled )
		{
			currentRange += specialRange;
			lstBonusConfigurations.Add( new KeyValuePair<float, string>( currentRange , "HEALPOWER" ) );
		}
		
		double dBonusRand = UnityEngine.Random.Range(0.0f, 1.0f);
		string strBonusType = lstBonusConfigurations.Where( item=> item.Key >= dBonusRand ).First().Value;
		
		GameObject refTileObject = levelBoard.GetRandomTile();
		
		GameObject refBonusObject = UnityEngine.Object.Instantiate( prefabConfiguration.bonusPrefab ) as GameObject;
		BonusBehavior refBonusBehavior = refBonusObject.GetComponent<BonusBehavior>();
		refBonusBehavior.SetTile( refTileObject );
		
		if( strBonusType == "LIFE" )
		{
			refBonusBehavior.bonusType = BonusBehavior.BonusTypes.eLife;
		}
		else if( strBonusType == "CLEANTILEPOWER" )
		{
			refBonusBehavior.bonusType = BonusBehavior.BonusTypes.eCleanTilesPower;
		}
		else if( strBonusType == "HEALPOWER" )
		{
			refBonusBehavior.bonusType = BonusBehavior.BonusTypes.eHealPower;
		}
		else if( strBonusType == "HURTENNEMYPOWER" )
		{
			refBonusBehavior.bonusType = BonusBehavior.BonusTypes.eHurtEnnemyPower;
		}
		
		refBonusBehavior.textureConfiguration = m_refTextureConfiguration;
		refBonusBehavior.lifeTime = bonusLifeTime;
		refBonusBehavior.levelController = this;
	}
	
	public void SkipDialogs()
	{
		// Skips consecutive dialog events and stops at the first non-dialog event or at null; the
		// per-round enemy flags are not cleared here.
		while( currentEvent is LevelDialogEvent )
		{
			currentEvent = GetNextEvent();
		}
	}

	public void NotifyWrongGesture()
	{
		// Grace window: after a loss at t = 10 the next wrong gesture counts only after t = 11.5,
		// and since the stamp starts at 0 none counts before t = 1.5.
		if( Time.time > m_fLastLifeLostTime + 1.5f )
		{
			playerLifeCount--;
			
			GameObject refLostLifeFeedback = UnityEngine.Object.Instantiate( prefabConfiguration.lostLifeEffectPrefab ) as GameObject;
			refLostLifeFeedback.GetComponent<ShakeObjectBehavior>().target = levelBoard.boardObject;
			
			ingameGUI.audio.PlayOneShot(ingameGUI.liveLostSound);
			
			if( playerLifeCount <= 0 )
				playerLifeCount = 0;
			
			ingameGUI.playerState = IngameGUI.OpponentStates.eHurt;
			ingameGUI.playerStateDuration = 1.5f;
			currentEvent.Abord();
			
			m_fLastLifeLostTime = Time.time;
		}
	}
	
	public void NotifyCounterStrike()
	{
		// The enemy is hurt only on the strike that completes the event's awaited count; dialog
		// and game-over events return false.
		if( currentEvent.NotifyCounterStrike() )
		{
			HandleEnnemyHurt( true );
		}
	}
	
	public void NotifyLifeBonus()
	{
		ingameGUI.audio.PlayOneShot(ingameGUI.powerHealSound);
					
		if( playerLifeCount < playerMaxLifeCount )
		{
			playerLifeCount++;
			UnityEngine.Object.Instantiate( prefabConfiguration.useLifeBonusPrefab );
		}
	}
	
	public void NotifyCleanTilesPowerBonus()
	{
		ingameGUI.audio.PlayOneShot(ingameGUI.bonusFound);
		
		if( isCleanTilesPowerEnabled )
			isCleanTilesPowerAvailable = true;
	}
	
	public void NotifyHealPowerBonus()
	{
		ingameGUI.audio.PlayOneShot(ingameGUI.bonusFound);
		
		if( isHealPowerEnabled )
			isHealPowerAvailable = true;
	}
	
	public void NotifyHurtEnnemyPowerBonus()
	{
		ingameGUI.audio.PlayOneShot(ingameGUI.bonusFound);
		
		if( isHurtEnnemyPowerEnabled )
			isHurtEnnemyPowerAvailable = true;
	}
	
	public void NotifyClearTilesPower()
	{
		// Powers work only while a pattern event runs and the game is not paused, as
		// UpdateAreTilesActives sets each frame.
		if( TileBehavior.s_bAreTilesActives )
		{
			isCleanTilesPowerAvailable = false;
			UnityEngine.Object.Instantiate( prefabConfiguration.clearTilesPowerPrefab );
			ingameGUI.audio.PlayOneShot(ingameGUI.powerClearSound);
			currentEvent.Abord();
		}
	}
	
	public void NotifyHealPower()
	{
		if( TileBehavior.s_bAreTilesActives )
		{
			isHealPowerAvailable = false;
			UnityEngine.Object.Instantiate( prefabConfiguration.healPowerPrefab );
			ingameGUI.audio.PlayOneShot(ingameGUI.powerHealSound);
			playerLifeCount = playerMaxLifeCount;
		}
	}
	
	public void NotifyHurtEnnemyPower()
	{
		if( TileBehavior.s_bAreTilesActives )
		{
			isHurtEnnemyPowerAvailable = false;
			UnityEngine.Object.Instantiate( prefabConfiguration.hurtEnnemyPowerPrefab );
			ingameGUI.audio.PlayOneShot(ingameGUI.powerHurtSound);
			HandleEnnemyHurt( false );
		}
	}
	
	/// <summary>
	/// Takes one enemy life, aborts the current event and records the round flags that GetNextEvent
	/// reads; the beaten flag is set only when life reaches exactly zero.
	/// </summary>
	protected virtual void HandleEnnemyHurt( bool bUseEffect = true )
	{
		if ( bUseEffect )
		{
			UnityEngine.Object.Instantiate( prefabConfiguration.hurtEnnemyPrefab );
			
			ingameGUI.audio.PlayOneShot(ingameGUI.liveLostSound);
		}
			
		ennemyCurrentLife--;
		currentEvent.Abord();
		m_bEnnemyLostLifeInRound = true;
		
		m_bEnnemyBeatenInRound = (ennemyCurrentLife == 0);
		
		ingameGUI.ennemyState = IngameGUI.OpponentStates.eHurt;
		ingameGUI.ennemyStateDuration = 1.0f;
	}
	
	protected Pattern GetRandomItem( Pattern[] arrPatterns )
	{
		// Random.value can be 1.0, giving an index equal to the count, so it is clamped, e.g. 3
		// patterns give 3, then 2.
		int nIndex = (int)(UnityEngine.Random.value * arrPatterns.Count());
		if( nIndex >= arrPatterns.Count() ) nIndex = arrPatterns.Count()-1;
		return arrPatterns[nIndex];
	}
	
	protected void UpdateAreTilesActives()
	{
		if( ingameGUI != null && ingameGUI.IsGamePaused )
			TileBehavior.s_bAreTilesActives = false;
		else
			TileBehavior.s_bAreTilesActives = currentEvent != null && currentEvent is LevelPatternEvent;
	}
}
