/*
 * Two justified dialogs, then either the TrialOver scene for a demo licence, or World2_Stage5
 * after it is saved as NextLevel.
 */
using UnityEngine;

public class W2L5CutsceneController : CutsceneController
{
	/// <summary>
	/// Index of the next event; it stops at 2 after both dialogs.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W2_L5_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W2_L5_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			return new CutsceneDelegateEvent(delegate()
			{
				// In the demo branch NextLevel is left unchanged.
				if (LicenceManagement.IsDemoVersion)
				{
					Application.LoadLevel("TrialOver");
				}
				else
				{
					PlayerPrefs.SetString("NextLevel", "World2_Stage5");
					PlayerPrefs.Save();
					Application.LoadLevel("World2_Stage5");
				}
			});
		}
		return null;
	}
}
