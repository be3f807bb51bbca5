using UnityEngine;

public class variablesCubo : MonoBehaviour {
 

	// Use this for initialization
	void Start () {
		
	}
 
}
