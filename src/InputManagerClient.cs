/*
 * Passes touch notifications from InputManager on to any handlers subscribed to its three events,
 * with the finger id and the touch; a notification with no subscribers does nothing.
 */
using UnityEngine;

public class InputManagerClient : MonoBehaviour
{
	/// <summary>
	/// nTouchId receives the same value as refTouch.fingerId.
	/// </summary>
	public delegate void TouchEventHandler(int nTouchId, InputManager.InputTouch refTouch);
	
	
	public event TouchEventHandler OnTouchDown;
	public event TouchEventHandler OnTouchMove;
	public event TouchEventHandler OnTouchUp;
	
	
	public void NotifyTouchDown(InputManager.InputTouch refTouch)
	{
		if (OnTouchDown != null)
		{
			OnTouchDown(refTouch.fingerId, refTouch);
		}
	}
	
	public void NotifyTouchMove(InputManager.InputTouch refTouch)
	{
		if (OnTouchMove != null)
		{
			OnTouchMove(refTouch.fingerId, refTouch);
		}
	}
	
	public void NotifyTouchUp(InputManager.InputTouch refTouch)
	{
		if (OnTouchUp != null)
		{
			OnTouchUp(refTouch.fingerId, refTouch);
		}
	}
}
