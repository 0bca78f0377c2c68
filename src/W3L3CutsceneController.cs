using UnityEngine;

/// <summary>
/// Two justified dialogs, then World3_Stage3 is saved as NextLevel and loaded.
/// </summary>
public class W3L3CutsceneController : CutsceneController
{
	/// <summary>
	/// Stays at 2 once the dialogs are used up, so each later call builds a new loading event.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W3_L3_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W3_L3_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			return new CutsceneDelegateEvent(delegate()
			{
				PlayerPrefs.SetString("NextLevel", "World3_Stage3");
				PlayerPrefs.Save();
				Application.LoadLevel("World3_Stage3");
			});
		}
		return null;
	}
}
