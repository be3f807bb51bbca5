using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class scriptConOnEnable : MonoBehaviour
{
	public Dropdown elDesplegableGO;

	void OnEnable ()
	{
		StartCoroutine ("Chapuza"); //no me funciona el .Hide sin chapuza ya que, cuando el desplgegable esta activo, me hace saltar este script onEnable de nuevo y me descabeza
	}

	public IEnumerator Chapuza() {
		elDesplegableGO.Hide ();
		yield return new WaitForSeconds(0.3f);
	}
}
