using UnityEngine;

/// <summary>
/// Seven justified dialogs, one per branch, then World4_Stage1 is saved as NextLevel in PlayerPrefs
/// and loaded.
/// </summary>
public class W4L1CutsceneController : CutsceneController
{
	/// <summary>
	/// Index of the next event to hand out; branches 0 to 6 return a dialog and advance it, and
	/// branch 7 leaves it unchanged.
	/// </summary>
	protected int nDialogSequence = 0;

    public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L1_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L1_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L1_3, "Justify"));
		}
		else if ( nDialogSequence == 3)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L1_4, "Justify"));
		}
		else if ( nDialogSequence == 4)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L1_5, "Justify"));
		}
		else if ( nDialogSequence == 5)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L1_6, "Justify"));
		}
		else if ( nDialogSequence == 6)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L1_7, "Justify"));
		}
		else if ( nDialogSequence == 7)
		{
			// SkipDialogs in the base class passes all remaining dialogs and stops on this event,
			// which still waits for the GUI to flag it displayed.
			return new CutsceneDelegateEvent(delegate()
			{
				// The key is saved before LoadLevel, so it is in PlayerPrefs when the next scene
				// starts.
				PlayerPrefs.SetString("NextLevel", "World4_Stage1");
				PlayerPrefs.Save();
				Application.LoadLevel("World4_Stage1");
			});
		}
		return null;
	}
}
