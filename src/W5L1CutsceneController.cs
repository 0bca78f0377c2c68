using UnityEngine;

/// <summary>
/// Two justified dialogs, then World5_Stage1 is saved as NextLevel and loaded.
/// </summary>
public class W5L1CutsceneController : CutsceneController
{
	/// <summary>
	/// Index of the next event; it stops at 2, where each call builds the loading event.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W5_L1_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W5_L1_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			return new CutsceneDelegateEvent(delegate()
			{
				PlayerPrefs.SetString("NextLevel", "World5_Stage1");
				PlayerPrefs.Save();
				Application.LoadLevel("World5_Stage1");
			});
		}
		return null;
	}
}
