/*
 * Mutes this object's AudioSource while the music setting is "Off", rechecking every frame so
 * changes apply immediately.
 */
using UnityEngine;

public class MusicVolumeController : MonoBehaviour
{
	/// <summary>
	/// Applies the setting before the first frame; with no key, the mute state is left as it is.
	/// </summary>
	void Awake()
	{
		if(PlayerPrefs.HasKey("Options_Music") == true)
		{
			audio.mute = PlayerPrefs.GetString("Options_Music") == "Off";
		}
	}

	// Update is called once per frame
	void Update ()
	{
		if(PlayerPrefs.HasKey("Options_Music") == true)
		{
			audio.mute = PlayerPrefs.GetString("Options_Music") == "Off";
		}
	}
}
