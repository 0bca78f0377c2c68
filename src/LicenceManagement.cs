/*
 * Reports the licence state as fixed values: not a demo, nothing to buy, and buying returns a
 * constant message.
 */
using UnityEngine;

public class LicenceManagement : MonoBehaviour
{
	public static bool IsDemoVersion
	{
		get
		{
			return false;
		}
	}
	
	public static bool CanBuyFullVersion
	{
		get
		{
			return false;
		}
	}
	
	public static string BuyFullVersion()
	{
		return "Invalid !";
	}
}
