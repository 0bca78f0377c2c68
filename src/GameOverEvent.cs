/*
 * Terminal event that is not a game event, refuses counter strikes and reports itself finished on
 * every Update.
 */
using UnityEngine;

public class GameOverEvent : LevelEvent
{
	public override bool IsGameEvent
	{
		get { return false; }
	}
	
	public GameOverEvent()
	{
	}
	
	public override bool NotifyCounterStrike()
	{
		return false;
	}
	
	public override bool Update()
	{
		return true;
	}
}
