/*
 * Loads the scene whose name is set in sceneName when GoToScene is called.
 */
using UnityEngine;

public class GoToSceneScript : MonoBehaviour
{
	public string sceneName;
	
	public void GoToScene()
	{
		Application.LoadLevel(sceneName);
	}
}
