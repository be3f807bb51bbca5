using UnityEngine;
using UnityEngine.UI;

using System.Security;

public class scriptCargaNombreAModificar : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		
	}
}
