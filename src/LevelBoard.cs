/*
 * Collects every object tagged Tile into an id lookup and a list, once, at construction. It then
 * answers queries on them: lookup by id, a random pick among idle tiles (type eNone), whether any
 * tile is still active, and resetting all tiles. Tiles created later are not seen.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class LevelBoard
{
	public GameObject boardObject
	{
		get;
		protected set;
	}
	
	protected Hashtable m_mapTileIdToBehavior = new Hashtable();
	protected List<TileBehavior> m_lstTileBehaviors = new List<TileBehavior>();
	
	public LevelBoard()
	{
		m_mapTileIdToBehavior = new Hashtable();
		
		boardObject = GameObject.FindGameObjectWithTag( "LevelBoard" );
		
		GameObject[] arrTileObjects = GameObject.FindGameObjectsWithTag( "Tile" );
		foreach( GameObject tileObject in arrTileObjects )
		{
			TileBehavior refTileBehavior = tileObject.GetComponent<TileBehavior>();
			// A duplicate tileId overwrites the map entry, but both tiles stay in the list.
			m_mapTileIdToBehavior[refTileBehavior.tileId] = refTileBehavior;
			
			m_lstTileBehaviors.Add( refTileBehavior );
		}
	}
	
	public TileBehavior GetTile( string strTileId )
	{
		if( m_mapTileIdToBehavior.ContainsKey(strTileId) )
		{
			return m_mapTileIdToBehavior[strTileId] as TileBehavior;
		}
		return null;
	}
	
	public GameObject GetRandomTile()
	{
		List<TileBehavior> lstTiles = m_lstTileBehaviors.Where (item => item.GetCurrentType() == TileBehavior.TileTypes.eNone).ToList();
		// Callers need at least one idle tile; integer Range excludes its upper bound, so the
		// index is otherwise always valid.
		int nIndex = UnityEngine.Random.Range( 0, lstTiles.Count );
		return lstTiles[nIndex].gameObject;
	}
	
	public bool HasPendingTiles()
	{
		return m_lstTileBehaviors.Where (item => item.GetCurrentType() != TileBehavior.TileTypes.eNone).Count() != 0;
	}
	
	public void CleanBoard()
	{
		foreach( TileBehavior item in m_mapTileIdToBehavior.Values )
			item.Reset();
	}
	
	public void PlayAnimation( string strAnimationName, AnimationPlayMode ePlayMode )
	{
		boardObject.animation.Play( strAnimationName, ePlayMode );
	}
}
