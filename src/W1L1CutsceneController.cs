/*
 * Shows three justified dialogs in order, then saves Tutorial as NextLevel in PlayerPrefs and
 * loads that scene.
 */
using UnityEngine;

public class W1L1CutsceneController : CutsceneController
{
	/// <summary>
	/// Index of the next event to hand out; each dialog branch advances it before returning.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W1_L1_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W1_L1_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W1_L1_3, "Justify"));
		}
		else if ( nDialogSequence == 3)
		{
			// Runs only after the GUI flags it displayed, since CutsceneDelegateEvent waits for
			// that.
			return new CutsceneDelegateEvent(delegate() 
			  {
				PlayerPrefs.SetString("NextLevel", "Tutorial");
				PlayerPrefs.Save();
				Application.LoadLevel("Tutorial");
			});						
		}
		return null;
	}
}
