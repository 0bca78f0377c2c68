using UnityEngine;

/// <summary>
/// Two justified dialogs, then World2_Stage1 is saved as NextLevel in PlayerPrefs and loaded.
/// </summary>
public class W2L1CutsceneController : CutsceneController
{
	/// <summary>
	/// Counts handed-out dialogs; it stops at 2, where every later call builds the loading event.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W2_L1_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W2_L1_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			return new CutsceneDelegateEvent(delegate() 
			  {
				PlayerPrefs.SetString("NextLevel", "World2_Stage1");
				// Persists the key before the scene changes.
				PlayerPrefs.Save();
				Application.LoadLevel("World2_Stage1");
			});						
		}
		return null;
	}
}
