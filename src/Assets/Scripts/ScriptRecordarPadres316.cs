/*
 * Shows a parents panel picked by the current non-Mendelian topic title. Start hides the first
 * nine PanelPadresGO entries. Pressing colours the object blue, shows PanelAMostrar, hides
 * BotonAOcultar and turns on the entry that matches the title, in Spanish or English. Hover, leave
 * and release recolour it green, white and red.
 */
using UnityEngine;

public class ScriptRecordarPadres316 : MonoBehaviour {

    public Renderer rend;

    public GameObject PanelAMostrar;

    public GameObject BotonAOcultar;

    /// <summary>
    /// Must hold at least nine entries, since Start and OnMouseDown use indexes 0 to 8.
    /// </summary>
    public GameObject[] PanelPadresGO;




    // Use this for initialization

    void Start() {
        // The count is fixed at nine; entries past index 8 keep their state.
        for (int a = 0; a < 9; a++)
        {
            PanelPadresGO[a].SetActive(false);
        }

    }



    void OnMouseDown () {
        rend.material.color = Color.blue;

        PanelAMostrar.SetActive(true);
        BotonAOcultar.SetActive(false);


        //Localización del padre a mostrar
		if (VariablesEstaticas.TituloNoMendel == "Herencia del Sexo" || VariablesEstaticas.TituloNoMendel == "Sex Determination")
		{
			// Each title pair maps to a fixed index; for example, "Herencia del Sexo" or "Sex
			// Determination" turns on entry 0. A title that matches nothing turns on no entry.
			// Entries shown by earlier presses stay active.
			PanelPadresGO[0].SetActive(true);
		}

		if (VariablesEstaticas.TituloNoMendel == "Herencia Intermedia" || VariablesEstaticas.TituloNoMendel == "Incomplete dominance")
		{
			PanelPadresGO[1].SetActive(true);
		}

		if (VariablesEstaticas.TituloNoMendel == "Herencia Ligada al Sexo" || VariablesEstaticas.TituloNoMendel == "Sex Linked Inheritance")
		{
			PanelPadresGO[2].SetActive(true);
		}

		if (VariablesEstaticas.TituloNoMendel == "Multialelismo" || VariablesEstaticas.TituloNoMendel == "Multiple Alleles")
		{
			PanelPadresGO[3].SetActive(true);
		}

		if (VariablesEstaticas.TituloNoMendel == "Genes Letales" || VariablesEstaticas.TituloNoMendel == "Lethal Genes")
		{
			PanelPadresGO[4].SetActive(true);
		}

		if (VariablesEstaticas.TituloNoMendel == "Genes Ligados" || VariablesEstaticas.TituloNoMendel == "Linked Genes")
		{
			PanelPadresGO[5].SetActive(true);
		}

		if (VariablesEstaticas.TituloNoMendel == "Ligamiento y Recombinación" || VariablesEstaticas.TituloNoMendel == "Linkage and Recombination")
		{
			PanelPadresGO[6].SetActive(true);
		}

		if (VariablesEstaticas.TituloNoMendel == "Caracteres Cuantitativos" || VariablesEstaticas.TituloNoMendel == "Polygenic Traits")
		{
			PanelPadresGO[7].SetActive(true);
		}

		if (VariablesEstaticas.TituloNoMendel == "Epistasia" || VariablesEstaticas.TituloNoMendel == "Epistasis")
		{
			PanelPadresGO[8].SetActive(true);
		}
    }


	void OnMouseEnter() {
		rend.material.color = Color.green;
	}

	void OnMouseExit() {
		rend.material.color = Color.white;
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}


}
