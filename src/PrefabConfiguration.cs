/*
 * Holds prefab references assigned in the inspector for bonuses and for life, enemy-hurting and
 * power effects.
 */
using UnityEngine;

public class PrefabConfiguration : MonoBehaviour
{
	public GameObject bonusPrefab;
	public GameObject lostLifeEffectPrefab;
	public GameObject useLifeBonusPrefab;
	public GameObject hurtEnnemyPrefab;
	public GameObject clearTilesPowerPrefab;
	public GameObject healPowerPrefab;
	public GameObject hurtEnnemyPowerPrefab;
}
