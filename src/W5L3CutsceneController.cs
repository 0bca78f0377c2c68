using UnityEngine;

/// <summary>
/// Two justified dialogs, then World5_Stage3 is saved as NextLevel and loaded.
/// </summary>
public class W5L3CutsceneController : CutsceneController
{
	/// <summary>
	/// Index of the next event; it stops at 2, where each call builds a new loading event.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W5_L3_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W5_L3_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			return new CutsceneDelegateEvent(delegate() 
			  {
				PlayerPrefs.SetString("NextLevel", "World5_Stage3");
				PlayerPrefs.Save();
				Application.LoadLevel("World5_Stage3");
			});						
		}
		return null;
	}
}
