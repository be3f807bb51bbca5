using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using System.IO;


public class scriptCanvasAna : MonoBehaviour
{
	public GameObject imagenGO;

	public Text textoCanvasAnagramaGO;

	public bool estoyEjecutandoDesdeJuego1Idioma = false;


	public string urlImagen;

	public string imagenAPoner;

	// Use this for initialization
	void Start ()
	{
		// Images and text are taken from the server first, falling back to files under
		// Application.dataPath/Anagrama.
		urlImagen = "http://www.logo-server.example/Cubo6/anagrama.png";

		StartCoroutine ("ponerAnagrama");

		// WebClient downloads synchronously, so Start blocks until the request finishes or fails;
		// any exception uses the local file.
		try {
			string txtComent;
			using (System.Net.WebClient wc = new System.Net.WebClient()) {
				txtComent = wc.DownloadString("http://www.logo-server.example/Cubo6/coment.txt");
			}
			//quitamos la cabecera del texto del fichero
			if (Application.isEditor) {
				txtComent = txtComent.Substring(3); //si ejecuto el unity	
			} else {
				txtComent = txtComent.Substring(1); //si ejecuto el .exe
			}	
			textoCanvasAnagramaGO.text = txtComent;
		} catch {
			// Only the first line of the local file is shown; a missing file throws here, ending
			// Start before the static reference below is set.
			string archivoComent = Application.dataPath + "/Anagrama/coment.txt";
			StreamReader streamcoment = new StreamReader (archivoComent);
			textoCanvasAnagramaGO.text = streamcoment.ReadLine ();
			streamcoment.Close ();
		}

		//en la variable static del script AlAparecerPanel guardamos referencia al texto del canvas que se crea en juego1, para luego poder usarlo desde el menu
		AlAparecerPanelA.textoDebajoAnagrama = textoCanvasAnagramaGO;

		//desde M1 siempre texto espanyol
		AlAparecerPanelA.textoDebajoAnagrama.text = textoCanvasAnagramaGO.text;

	}

	/// <summary>
	/// The first request only checks that the URL answers. On error, local anagrama.png is used if
	/// it exists, otherwise anagrama.jpg, whose existence is not checked.
	/// </summary>
	IEnumerator ponerAnagrama() {
		yield return new WaitForSeconds(0.0f);
		using (WWW wwwServidor = new WWW (urlImagen))
			{    
			yield return wwwServidor;
			if(!string.IsNullOrEmpty (wwwServidor.error))  {
				Debug.Log(wwwServidor.error);
				string pathAnag = string.Empty;
				if (System.IO.File.Exists (Application.dataPath + "/Anagrama/anagrama.png")) {
					pathAnag = "file:///" + Application.dataPath + "/Anagrama/anagrama.png";
				} else {
					pathAnag = "file:///" + Application.dataPath + "/Anagrama/anagrama.jpg";
				}
				imagenAPoner = pathAnag;
			} else {
				imagenAPoner = urlImagen;
			}
		}
		// The image is fetched again from the chosen source; the check's response has been
		// disposed.
		WWW www = new WWW (imagenAPoner);
		while (!www.isDone) {
			yield return null;
		}
		imagenGO.GetComponent<RawImage >().texture = www.texture;

		//ponemos en static la textura de el canvas de anagrama creado en juego1 para ponerla luego en el menu
		AlAparecerPanelA.texturaStaticAnagrama = www.texture;
		// The texture is still held by the static field and the RawImage after disposing.
		www.Dispose();

		AlAparecerPanelA.imagenStaticAnagrama = imagenGO.GetComponent<RawImage> ();
		AlAparecerPanelA.imagenStaticAnagrama.texture = AlAparecerPanelA.texturaStaticAnagrama;


		// Longest side becomes 4 units, keeping aspect: 200 wide by 100 high gives 4 by 2.
		float alto = imagenGO.GetComponent<RawImage> ().texture.height;
		float ancho = imagenGO.GetComponent<RawImage> ().texture.width;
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
