/*
 * Turns a one-finger swipe into a smooth move of mainCamera to one of nine preset camera poses.
 * Touch-down captures a finger and its start point. Each move past distanceThreshold picks a
 * direction camera, and touch-up sends the view back to centerCamera. SetTargetCamera snapshots
 * mainCamera's current pose, and Update blends from that snapshot to the target over about a tenth
 * of a second, then keeps the camera locked on the target.
 */
using UnityEngine;

public class CameraPadScript : MonoBehaviour {
	
	public float distanceThreshold;
		
	public Camera mainCamera;
			
	public Camera topLeftCamera;
	public Camera leftCamera;
	public Camera bottomLeftCamera;
	
	public Camera topCamera;
	public Camera centerCamera;
	public Camera bottomCamera;
	
	public Camera topRightCamera;
	public Camera rightCamera;
	public Camera bottomRightCamera;
	
	protected InputManagerClient m_refInputManagerClient;
	
	/// <summary>
	/// -1 means no finger is captured; while one is, other fingers are ignored.
	/// </summary>
	protected int m_nCapturedTouchFingerId = -1;
	protected Vector2 m_ptTouchPosition;
	
	protected float m_fProgress;
	protected Vector3 m_refInitialCameraPosition;
	protected Quaternion m_refInitialCameraRotation;
	protected Camera m_refTargetCamera;

	void Start ()
	{
		m_refInputManagerClient = GetComponent<InputManagerClient>();
		m_refInputManagerClient.OnTouchDown += OnTouchDown;
		m_refInputManagerClient.OnTouchMove += OnTouchMove;
		m_refInputManagerClient.OnTouchUp	+= OnTouchUp;
	}
	
	protected void OnTouchDown( int nTouchId, InputManager.InputTouch refTouch)
	{
		if ( m_nCapturedTouchFingerId == -1)
		{
			m_ptTouchPosition = refTouch.position;
			m_nCapturedTouchFingerId = refTouch.fingerId;
		}
	}
	
	protected void OnTouchMove( int nTouchId, InputManager.InputTouch refTouch)
	{
		if ( m_nCapturedTouchFingerId == refTouch.fingerId)
		{
			Vector2 ptCurrentPosition = refTouch.position;
			// Measured from the touch-down point, not from the previous move, so the direction
			// reflects the whole swipe so far.
			Vector2 ptPosition = new Vector2( ptCurrentPosition.x - m_ptTouchPosition.x, ptCurrentPosition.y - m_ptTouchPosition.y);
			
			//	Check to see if the user deliberately moved the swipe pad
			Camera refTargetCamera = null;
			
			if (ptPosition.magnitude > distanceThreshold)
			{
				//	We get the angle between the initial vector and the current one to check what direction
				//	the user wants to go...
				Vector2 ptPositionRef = new Vector2(0f, 1f);
				// Vector2.Angle is unsigned (0 to 180 degrees from up), so the x comparison
				// decides left or right: a delta of (10, 10) gives 45 degrees and topRightCamera,
				// while (-10, -10) gives 135 degrees and bottomLeftCamera.
				float fAngle = Vector2.Angle( ptPositionRef, ptPosition);
				
				//	Check the angle interval we are in
				if ( fAngle >= 0 && fAngle < 22.5f)
					refTargetCamera = topCamera;
				else if ( fAngle >= 22.5f && fAngle < 67.5f)
					refTargetCamera = (ptCurrentPosition.x > m_ptTouchPosition.x) ? topRightCamera : topLeftCamera;
				else if ( fAngle >= 67.5f && fAngle < 112.5f)
					refTargetCamera = (ptCurrentPosition.x > m_ptTouchPosition.x) ? rightCamera : leftCamera;
				else if ( fAngle >= 112.5f && fAngle < 157.5f)
					refTargetCamera = (ptCurrentPosition.x > m_ptTouchPosition.x) ? bottomRightCamera : bottomLeftCamera;
				else if ( fAngle >= 157.5f)
					refTargetCamera = bottomCamera;												
			}
			
			if  ( refTargetCamera != null)
			{
				SetTargetCamera( refTargetCamera);
			}
		}
	}
	
	protected void OnTouchUp( int nTouchId, InputManager.InputTouch refTouch)
	{
		if ( m_nCapturedTouchFingerId == refTouch.fingerId)
		{
			m_nCapturedTouchFingerId = -1;
			
			if (centerCamera != null)
			{
				SetTargetCamera( centerCamera);
			}
		}
	}
	
	protected void SetTargetCamera( Camera refTargetCamera)
	{
		// Repeated moves in the same direction keep the running blend instead of restarting it.
		if ( m_refTargetCamera != refTargetCamera)
		{
			m_refTargetCamera = refTargetCamera;
			// Starting from the current pose lets a new target interrupt a blend without a jump.
			m_refInitialCameraPosition = mainCamera.transform.position;
			m_refInitialCameraRotation = mainCamera.transform.rotation;
			m_fProgress = 0f;
		}
	}
	
	void Update () {
		if  ( m_refTargetCamera != null)
		{
			if ( m_fProgress < 1f)
			{
				mainCamera.transform.position = 
						m_refInitialCameraPosition * (1f - m_fProgress) + 
						m_refTargetCamera.transform.position * m_fProgress;
				
				// The rotation turns the short way round, also across 0/360 degrees.
				Quaternion refInterpolatedQuaternion =
						Quaternion.Slerp(m_refInitialCameraRotation, m_refTargetCamera.transform.rotation, m_fProgress);
				mainCamera.transform.rotation = refInterpolatedQuaternion;	
				// Progress rises by 10 per second and reaches 1 after about 0.1 s; the else branch
				// catches the overshoot on the next frame.
				m_fProgress += Time.deltaTime * 10f;
			}
			else
			{
				mainCamera.transform.position = m_refTargetCamera.transform.position;
				mainCamera.transform.rotation = m_refTargetCamera.transform.rotation;
				m_fProgress = 1f;
			}
		}
	}
}
