/*
 * Plays a cutscene as a chain of events pulled one at a time from the subclass's GetNextEvent.
 * Update replaces the current event when its Update returns true, until GetNextEvent returns null.
 * Text events finish when confirmed or aborted, and delegate events run their action once the GUI
 * has flagged them displayed.
 */
using UnityEngine;
using System;

public abstract class CutsceneController : MonoBehaviour
{
	public CutsceneGUI cutsceneGUI;

	public virtual bool canSkip
	{
		get { return true; }
	}

	public CutsceneEvent currentEvent { get; protected set; }

	protected TextureConfiguration m_refTextureConfiguration;

	void Start ()
	{
		m_refTextureConfiguration = gameObject.GetComponent<TextureConfiguration>();
		currentEvent = GetNextEvent();
	}
	
	/// <summary>
	/// Return the next event to update and display, or null if no more events is waiting.
	/// </summary>
	public abstract CutsceneEvent GetNextEvent();
	
	protected void Update()
	{
		// Once GetNextEvent runs out of events, currentEvent stays null and nothing is updated.
		if ( currentEvent != null && currentEvent.Update() == true)
		{
			currentEvent = GetNextEvent();
			if (currentEvent != null)
			{
				// Recursing handles the new event in the same frame, so several finished events
				// can pass at once.
				Update();
			}
		}
	}

	public void SkipDialogs()
	{
		// Discards consecutive text events without updating them, stopping at the first other
		// event or at null.
		while (currentEvent is CutsceneTextEvent)
		{
			currentEvent = GetNextEvent();
		}
	}
}

public class CutsceneDelegateEvent : CutsceneEvent
{
	public CutsceneDelegateEvent(Action actAction)
	{
		Action = actAction;
	}

	public Action Action { get; set; }

	public override bool Update()
	{
		if (this.HasBeenDisplayedByGui)
		{
			// Returning true right after the action makes the controller move on, so the action
			// runs once per event object.
			Action();
			return true;
		}
		return false;
	}
}

public abstract class CutsceneEvent
{
	public bool HasBeenDisplayedByGui { get; set; }
	
	protected bool m_bHasBeenAborded;
	
	public void Abord()
	{
		m_bHasBeenAborded = true;
	}
	
	public abstract bool Update();
}

public class CutsceneTextEvent : CutsceneEvent
{
	public CutsceneTextEvent(string strMessage, string strAlignment = "Center")
	{
		Message = strMessage;
		Alignement = strAlignment;
		IsDialogOk = false;
	}

	public string Alignement { get; set; }
	public string Message { get; set; }
	public bool IsDialogOk { get; set; }

	public override bool Update()
	{
		return IsDialogOk || m_bHasBeenAborded;
	}
}
