/*
 * Dialog step holding an illustration, a message and the illustration's side; it is not a game
 * event and finishes once IsDialogOk is set or the event is aborted.
 */
using UnityEngine;

public class LevelDialogEvent : LevelEvent
{
	public override bool IsGameEvent
	{
		get
		{
			return false;
		}
	}
	
	public Texture Illustration
	{
		get;
		set;
	}
	
	public string Message
	{
		get;
		set;
	}
	
	public bool IsDialogOk
	{
		get;
		set;
	}
	
	public string IllustrationPosition
	{
		get;
		set;
	}
	
	/// <summary>
	/// The illustration side defaults to "Left".
	/// </summary>
	public LevelDialogEvent( Texture refIllustration, string strMessage, string strIllustrationPosition = "Left" )
	{
		Illustration  = refIllustration;
		Message = strMessage;
		IllustrationPosition = strIllustrationPosition;
		IsDialogOk = false;
	}
	
	public override bool NotifyCounterStrike()
	{
		return false;
	}
	
	public override bool Update()
	{
		return IsDialogOk || m_bHasBeenAborded;
	}
}
