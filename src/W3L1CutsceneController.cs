using UnityEngine;

/// <summary>
/// Four justified dialogs, then World3_Stage1 is saved as NextLevel in PlayerPrefs and loaded.
/// </summary>
public class W3L1CutsceneController : CutsceneController
{
	/// <summary>
	/// Index of the next event; it rises to 4 through the dialog branches and stays there.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W3_L1_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W3_L1_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W3_L1_3, "Justify"));
		}
		else if ( nDialogSequence == 3)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W3_L1_4, "Justify"));
		}
		else if ( nDialogSequence == 4)
		{
			// SkipDialogs reaches this event directly, passing over all four dialogs.
			return new CutsceneDelegateEvent(delegate()
			{
				PlayerPrefs.SetString("NextLevel", "World3_Stage1");
				PlayerPrefs.Save();
				Application.LoadLevel("World3_Stage1");
			});
		}
		return null;
	}
}
