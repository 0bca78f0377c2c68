/*
 * Holds materials assigned in the inspector: tile gesture materials with counter-strike variants,
 * symbol materials and bonus icons. CutsceneController fetches it from its own GameObject.
 */
using UnityEngine;

public class TextureConfiguration : MonoBehaviour
{
	public Material materialNone;
	public Material materialTap;
	public Material materialToRight;
	public Material materialToLeft;
	public Material materialToDown;
	public Material materialToUp;
	
	public Material materialTapCounterStrike;
	public Material materialToRightCounterStrike;
	public Material materialToLeftCounterStrike;
	public Material materialToDownCounterStrike;
	public Material materialToUpCounterStrike;
	
	public Material materialCounterStrike;
	
	public Material materialSymbol0;
	public Material materialSymbol1;
	public Material materialSymbol2;
	public Material materialSymbol3;
	public Material materialSymbol4;
	
	/// <summary>
	/// BonusBehavior.Start puts one of these four on its icon, chosen by bonusType.
	/// </summary>
	public Material lifeBonusMaterial;
	public Material cleanTilesPowerBonusMaterial;
	public Material healPowerBonusMaterial;
	public Material hurtEnnemyPowerBonusMaterial;
}
