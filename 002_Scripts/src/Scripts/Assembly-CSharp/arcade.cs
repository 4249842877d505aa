/*
 * Holds two static settings that any scene can read: the arcade level number and a hit total.
 */
using UnityEngine;

public class arcade : MonoBehaviour
{
	public static int ArcadeLevelNo = 1;

	public static int totalArcadeHits = 5;
}
