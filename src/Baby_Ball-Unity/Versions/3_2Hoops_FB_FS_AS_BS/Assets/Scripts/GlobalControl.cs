/*
 * Three shared static values; Program.Scene sets currentTag, and the tests set rampName.
 */
using UnityEngine;


[System.Serializable]
public class GlobalControl : MonoBehaviour {
	public static bool isInGame;
	public static string rampName;
	public static string currentTag;
}
