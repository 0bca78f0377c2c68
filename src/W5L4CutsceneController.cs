using UnityEngine;

/// <summary>
/// Four dialogs, the last centered instead of justified, then NextLevel is removed from PlayerPrefs
/// and MainMenu loads.
/// </summary>
public class W5L4CutsceneController : CutsceneController
{
	/// <summary>
	/// Branches 0 to 3 return dialogs and advance this index; 4 leaves it unchanged.
	/// </summary>
	protected int nDialogSequence = 0;
	
	public override CutsceneEvent GetNextEvent()
	{
		if( nDialogSequence == 0)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W5_L4_1, "Justify"));
		}
		else if ( nDialogSequence == 1)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W5_L4_2, "Justify"));
		}
		else if ( nDialogSequence == 2)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W5_L4_3, "Justify"));
		}
		else if ( nDialogSequence == 3)
		{
			++nDialogSequence;
			return ( new CutsceneTextEvent( CaptionsProvider.Current.Cutscene_W5_L4_4, "Center"));
		}
		else if ( nDialogSequence == 4)
		{
			return new CutsceneDelegateEvent(delegate() 
			  {
				// Deleting rather than setting the key leaves no next level recorded after this
				// cutscene.
				PlayerPrefs.DeleteKey("NextLevel");
				PlayerPrefs.Save();
				Application.LoadLevel("MainMenu");
			});						
		}
		return null;
	}
}
