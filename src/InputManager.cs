/*
 * Routes each frame's touches to InputManagerClient components. A touch that begins over a
 * collider carrying a client is bound to that client by finger id. Later Moved, Stationary, Ended
 * or Canceled phases of the same finger go to that client until Ended or Canceled drops the
 * binding.
 */
using UnityEngine;
using System.Collections;

public class InputManager : MonoBehaviour
{
	public struct InputTouch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}
	
	
	public Camera mainCamera;
	
	/// <summary>
	/// Maps finger id to InputManagerClient and holds only fingers whose Began hit a client, so no
	/// other touch is ever forwarded.
	/// </summary>
	protected Hashtable m_mapFingerIdToClient = new Hashtable();
	
	private void Start()
	{
		Input.multiTouchEnabled = true;
	}
	
	private void Update()
	{
		InputTouch[] arrTouches = null;
		
		// Copies the fingerId, position and phase of each current touch into this manager's own
		// struct, which is what clients receive.
		arrTouches = new InputTouch[Input.touches.Length];
		for( int i = 0; i != Input.touches.Length; i++ )
		{
			InputTouch touch = new InputTouch();
			touch.fingerId = Input.touches[i].fingerId;
			touch.position = Input.touches[i].position;
			touch.phase = Input.touches[i].phase;
				
			arrTouches[i] = touch;
		}
		
		foreach( InputTouch touch in arrTouches )
		{
			if( touch.phase == TouchPhase.Began )
			{
				
				RaycastHit refHit;
				
				Ray refRay = mainCamera.ScreenPointToRay(touch.position);
				if( Physics.Raycast(refRay.origin, refRay.direction * 10, out refHit) )
				{
					GameObject goTarget = refHit.collider.gameObject;
					InputManagerClient refClient = goTarget.GetComponent<InputManagerClient>();
					if( refClient != null )
					{
						// A new Began for a reused fingerId overwrites the earlier client; entries
						// are removed on Ended or Canceled.
						m_mapFingerIdToClient[touch.fingerId] = refClient;
						refClient.NotifyTouchDown(touch);
					}
				}
				
			}
			else
			{
				if( m_mapFingerIdToClient.ContainsKey(touch.fingerId) )
				{
					InputManagerClient refClient = m_mapFingerIdToClient[touch.fingerId] as InputManagerClient;
					
					if( touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary )
						refClient.NotifyTouchMove(touch);
					
					else if( touch.phase == TouchPhase.Canceled || touch.phase == TouchPhase.Ended )
					{
						refClient.NotifyTouchUp(touch);
						m_mapFingerIdToClient.Remove(touch.fingerId);
					}
				}
			}
		}
	}
}
