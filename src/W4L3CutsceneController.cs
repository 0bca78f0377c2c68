using UnityEngine;

/// <summary>
/// Five justified dialogs, then World4_Stage3 is saved as NextLevel and loaded.
/// </summary>
public class W4L3CutsceneController : CutsceneController
{
	/// <summary>
	/// Branches 0 to 4 return dialogs and advance this index; 5 leaves it unchanged, so later calls
	/// rebuild the loading event.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L3_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L3_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L3_3, "Justify"));
		}
		else if ( nDialogSequence == 3)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L3_4, "Justify"));
		}
		else if ( nDialogSequence == 4)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W4_L3_5, "Justify"));
		}
		else if ( nDialogSequence == 5)
		{
			// SkipDialogs lands here from any dialog, since all dialog events come first.
			return new CutsceneDelegateEvent(delegate()
			{
				PlayerPrefs.SetString("NextLevel", "World4_Stage3");
				PlayerPrefs.Save();
				Application.LoadLevel("World4_Stage3");
			});
		}
		return null;
	}
}
