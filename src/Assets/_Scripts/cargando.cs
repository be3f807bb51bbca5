using UnityEngine;

public class cargando : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
}
