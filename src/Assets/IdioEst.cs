/*
 * Holds the language and music flags, shared statically across scenes.
 */
using UnityEngine;

public class IdioEst : MonoBehaviour {

	public static bool idiomaEsp = true;
	public static bool musicaSiNo = true;
	
}
