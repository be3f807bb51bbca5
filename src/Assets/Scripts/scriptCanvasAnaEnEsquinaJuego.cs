/*
 * On start, a coroutine loads the logo from the Anagrama folder, preferring anagrama.png and
 * falling back to anagrama.jpg. It shows the image in a RawImage and sizes it so its longer side
 * is 4 units, keeping the aspect ratio.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using System.IO;


public class scriptCanvasAnaEnEsquinaJuego : MonoBehaviour
{
	public GameObject imagenGO;

	// Use this for initialization
	void Start ()
	{
		StartCoroutine ("ponerAnagrama");
	}

	IEnumerator ponerAnagrama() {
		yield return new WaitForSeconds(0.0f);

		string pathAnag = string.Empty;
		if (System.IO.File.Exists (Application.dataPath + "/Anagrama/anagrama.png")) {
			pathAnag = "file:///" + Application.dataPath + "/Anagrama/anagrama.png";
		} else {
			pathAnag = "file:///" + Application.dataPath + "/Anagrama/anagrama.jpg";
		}
		WWW www = new WWW (pathAnag);
		while (!www.isDone) {
			yield return null;
		}

		// A texture already held in AlAparecerPanelA.imagenStaticAnagrama takes priority over the
		// file just loaded, but the load still runs to completion first.
		if (AlAparecerPanelA.imagenStaticAnagrama.texture != null) {
			imagenGO.GetComponent<RawImage>().texture = AlAparecerPanelA.imagenStaticAnagrama.texture;
		} else {
			imagenGO.GetComponent<RawImage> ().texture = www.texture;
		}			


		float alto = imagenGO.GetComponent<RawImage> ().texture.height;
		float ancho = imagenGO.GetComponent<RawImage> ().texture.width;
		// Example: an 800 by 400 texture gives alto 400*4/800 = 2 and ancho 4; a square texture
		// becomes 4 by 4.
		if (alto >= ancho) {
			ancho = ancho * 4.0f / alto;
			alto = 4.0f;
		} else {
			alto = alto * 4.0f / ancho;
			ancho = 4.0f;
		}
		imagenGO.GetComponent<RectTransform> ().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal,ancho);
		imagenGO.GetComponent<RectTransform> ().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical,alto);

	}



}
