/*
 * Exposes one static read-only name string, Levels, for shared use.
 */
using UnityEngine;

public class GameConstants : MonoBehaviour {
	public static readonly string LEVELS_FILE = "Levels";
}
