/*
 * Unskippable cutscene: one centered dialog, then an event that saves World0_Stage1 as NextLevel
 * in PlayerPrefs and loads that scene.
 */
using UnityEngine;

public class W0L1CutsceneController : CutsceneController
{
	public override bool canSkip
	{
		get { return false; }
	}

	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W0_L1_1));
		}
		else if ( nDialogSequence == 1)
		{
			// The counter is not advanced here, so later calls return a new loading event.
			return new CutsceneDelegateEvent(delegate() 
			  {
				PlayerPrefs.SetString("NextLevel", "World0_Stage1");
				PlayerPrefs.Save();
				Application.LoadLevel("World0_Stage1");
			});						
		}
		return null;
	}
}
