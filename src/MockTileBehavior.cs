/*
 * Fetches four named children at Start and, when tileMaterial is set, puts it on the objBack
 * child's renderer.
 */
using UnityEngine;


/**
 *	This class is used to simulate a tile in the main menu.
 **/
public class MockTileBehavior : MonoBehaviour
{
	public Material tileMaterial;
	
	protected GameObject m_refTileObject;
	protected GameObject m_refMaskObject;
	protected GameObject m_refGestureObject;
	protected GameObject m_refSymbolObject;
	
	void Start () {
		
		m_refTileObject = GetGameObjectFromName("objBack");
		m_refMaskObject = GetGameObjectFromName("objTimeHost");
		m_refGestureObject = GetGameObjectFromName("objIcon");
		m_refSymbolObject = GetGameObjectFromName("objSymbol");
		
		if (tileMaterial != null)
		{
			m_refTileObject.renderer.material = tileMaterial;			
		}
	}
	
	protected GameObject GetGameObjectFromName( string strName)
	{
		// Searches this object and its active descendants; the first name match wins, otherwise an
		// error is logged and null is returned.
		foreach (Transform child in gameObject.GetComponentsInChildren<Transform>())
		{
			if (child.gameObject.name == strName)
				return child.gameObject;
		}

		Debug.LogError("Children " + strName + " not found !");
		return null;
	}
}
