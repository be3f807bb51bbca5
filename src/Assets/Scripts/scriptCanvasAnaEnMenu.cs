/*
 * On start, copies the shared logo texture and its caption from AlAparecerPanelA into this menu's
 * RawImage and Text. It then scales the image so its longer side is 4 units.
 */
using UnityEngine;
using UnityEngine.UI;



public class scriptCanvasAnaEnMenu : MonoBehaviour
{
	public GameObject imagenGO;

	public Text textoCanvasAnagramaGO;

	// Use this for initialization
	void Start ()
	{

		textoCanvasAnagramaGO.text = AlAparecerPanelA.textoDebajoAnagrama.text; //desde juego1 siempre texto espanyol
		imagenGO.GetComponent<RawImage>().texture = AlAparecerPanelA.imagenStaticAnagrama.texture;

		float alto = imagenGO.GetComponent<RawImage> ().texture.height;
		float ancho = imagenGO.GetComponent<RawImage> ().texture.width;
		// A tie goes to this branch; a 300 by 600 texture becomes 2 wide and 4 high.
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
