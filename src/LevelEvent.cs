/*
 * Base for level steps: Update returns true when the step is finished, and Abord sets a flag that
 * subclasses check in Update.
 */
using UnityEngine;

public abstract class LevelEvent
{
	public abstract bool IsGameEvent
	{
		get;
	}
	
	protected bool m_bHasBeenAborded = false;
	
	public abstract bool Update();
	
	public void Abord()
	{
		m_bHasBeenAborded = true;
	}
	
	public virtual bool NotifyCounterStrike()
	{
		return false;
	}
}
