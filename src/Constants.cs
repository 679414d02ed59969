/*
 * Public static fields share xp, damage and a level-screen flag without needing an instance.
 */
using UnityEngine;

public class Constants: MonoBehaviour
{
	/// <summary>
	/// Unset, so xp starts at zero like damage.
	/// </summary>
	public static int xp;
	public static int damage = 0;
	public static bool LevelScreen = false;
}
