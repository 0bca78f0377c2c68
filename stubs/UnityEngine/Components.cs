// Stand-in for the Unity engine: assets, sound, light, animation, cameras and ray casts against
// box colliders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object
	{
		public Texture(string strName)
		{
			name = strName;
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;

		public Material(string strName)
		{
			name = strName;
		}
	}

	public class AudioClip : Object
	{
		public AudioClip(string strName)
		{
			name = strName;
		}
	}

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// Every clip played, with its source, until the Player reads them.
		/// </summary>
		public static List<KeyValuePair<AudioSource, AudioClip>> s_lstPlayed = new List<KeyValuePair<AudioSource, AudioClip>>();

		public bool mute;

		public void PlayOneShot(AudioClip refClip)
		{
			s_lstPlayed.Add(new KeyValuePair<AudioSource, AudioClip>(this, refClip));
		}
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Renderer : Component
	{
		public Material material;
	}

	/// <summary>
	/// An axis-aligned box around the object's position, offset by center.
	/// </summary>
	public class Collider : Component
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	public static class Physics
	{
		/// <summary>
		/// The nearest collider of an active object that the ray meets.
		/// </summary>
		public static bool Raycast(Vector3 v3Origin, Vector3 v3Direction, out RaycastHit refHit)
		{
			refHit = new RaycastHit();
			float fBest = float.MaxValue;
			foreach (GameObject refObject in Engine.Objects.Where(item => item.activeInHierarchy).ToList())
			{
				Collider refCollider = refObject.GetComponent<Collider>();
				if (refCollider == null)
					continue;
				Vector3 v3Min = refObject.transform.position + refCollider.center - refCollider.size / 2;
				Vector3 v3Max = v3Min + refCollider.size;
				float fNear = 0;
				float fFar = float.MaxValue;
				float[] arrOrigin = { v3Origin.x, v3Origin.y, v3Origin.z };
				float[] arrDirection = { v3Direction.x, v3Direction.y, v3Direction.z };
				float[] arrMin = { v3Min.x, v3Min.y, v3Min.z };
				float[] arrMax = { v3Max.x, v3Max.y, v3Max.z };
				for (int i = 0; i < 3 && fNear <= fFar; i++)
				{
					if (arrDirection[i] == 0)
					{
						if (arrOrigin[i] < arrMin[i] || arrOrigin[i] > arrMax[i])
							fNear = float.MaxValue;
						continue;
					}
					float fT1 = (arrMin[i] - arrOrigin[i]) / arrDirection[i];
					float fT2 = (arrMax[i] - arrOrigin[i]) / arrDirection[i];
					fNear = Math.Max(fNear, Math.Min(fT1, fT2));
					fFar = Math.Min(fFar, Math.Max(fT1, fT2));
				}
				if (fNear <= fFar && fNear < fBest)
				{
					fBest = fNear;
					refHit.collider = refCollider;
					refHit.distance = fNear;
				}
			}
			return refHit.collider != null;
		}
	}

	/// <summary>
	/// A perspective camera; fieldOfView is the vertical angle in degrees.
	/// </summary>
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		private float HalfHeight
		{
			get { return Mathf.Tan(fieldOfView / 2 * Mathf.Deg2Rad); }
		}

		private float Aspect
		{
			get { return (float)Screen.width / Screen.height; }
		}

		public Ray ScreenPointToRay(Vector3 v3Point)
		{
			float fX = (v3Point.x / Screen.width * 2 - 1) * HalfHeight * Aspect;
			float fY = (v3Point.y / Screen.height * 2 - 1) * HalfHeight;
			Quaternion q = transform.rotation;
			Vector3 v3Direction = q * new Vector3(0, 0, 1) + q * new Vector3(1, 0, 0) * fX + q * new Vector3(0, 1, 0) * fY;
			return new Ray { origin = transform.position, direction = v3Direction / v3Direction.magnitude };
		}

		/// <summary>
		/// Screen x and y in pixels from the bottom left, z the depth in front of the camera.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 v3World)
		{
			Quaternion q = transform.rotation;
			Vector3 v3Relative = v3World - transform.position;
			float fDepth = Vector3.Dot(v3Relative, q * new Vector3(0, 0, 1));
			float fX = Vector3.Dot(v3Relative, q * new Vector3(1, 0, 0)) / (fDepth * HalfHeight * Aspect);
			float fY = Vector3.Dot(v3Relative, q * new Vector3(0, 1, 0)) / (fDepth * HalfHeight);
			return new Vector3((fX + 1) / 2 * Screen.width, (fY + 1) / 2 * Screen.height, fDepth);
		}
	}

	public enum AnimationPlayMode
	{
		Stop,
		Queue,
		Mix
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1;
		public float length;
		public float time;
		public bool playing;
		/// <summary>
		/// The method that the clip's end event sends to its object, if any.
		/// </summary>
		public string endEvent;
	}

	/// <summary>
	/// Plays named clips; a clip with a length ends after it, sending its end event.
	/// </summary>
	public class Animation : Behaviour, IEnumerable
	{
		private List<AnimationState> m_lstStates = new List<AnimationState>();

		public void AddClip(string strName, float fLength, string strEndEvent = null)
		{
			m_lstStates.Add(new AnimationState { name = strName, length = fLength, endEvent = strEndEvent });
		}

		public IEnumerator GetEnumerator()
		{
			return m_lstStates.GetEnumerator();
		}

		public bool IsPlaying(string strName)
		{
			return m_lstStates.Any(item => item.name == strName && item.playing);
		}

		public bool Play(string strName)
		{
			return Play(strName, AnimationPlayMode.Stop);
		}

		public bool Play(string strName, AnimationPlayMode ePlayMode)
		{
			AnimationState refState = m_lstStates.FirstOrDefault(item => item.name == strName);
			if (refState == null)
			{
				Debug.LogError("The animation state " + strName + " could not be played because it couldn't be found!");
				return false;
			}
			if (ePlayMode != AnimationPlayMode.Mix)
			{
				foreach (AnimationState item in m_lstStates)
					item.playing = false;
			}
			refState.playing = true;
			refState.time = 0;
			return true;
		}

		private void Update()
		{
			foreach (AnimationState refState in m_lstStates.Where(item => item.playing && item.length > 0).ToList())
			{
				refState.time += Time.deltaTime * refState.speed;
				if (refState.time >= refState.length)
				{
					refState.playing = false;
					if (refState.endEvent != null)
						Engine.SendMessage(gameObject, refState.endEvent);
				}
			}
		}
	}
}
