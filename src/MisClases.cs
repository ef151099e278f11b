/*
 * Shows a per-grade class schedule panel. abrir hides the controls panel, shows the schedule panel
 * and fills six class labels plus an exam label; cerrar swaps the two panels back. The stored
 * "gradoTemp" value picks one of six fixed timetables, numbered 0 to 5. The exam note appears only
 * when the stored "grado" value equals that same number. Both values are read from PlayerPrefs on
 * every opening, so they must be saved before abrir runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class MisClases : MonoBehaviour
{
	/// <summary>
	/// Labels clase1 to clase6 receive the timetable lines in order, and a label is left empty when
	/// its timetable has fewer classes.
	/// </summary>
	public Text clase1;
	public Text clase2;
	public Text clase3;
	public Text clase4;
	public Text clase5;
	public Text clase6;
	public Text evaluacion;
	/// <summary>
	/// The schedule panel that abrir shows; controles is the panel hidden while it is open.
	/// </summary>
	public Transform misclases;
	public Transform controles;

	// Start is called before the first frame update
	void Start()
	{

	}
	
    // Update is called once per frame
    void Update()
    {
        
    }
	
	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so an unset "gradoTemp" shows timetable 0. A
	/// value outside 0 to 5 matches no branch, and every label keeps its previous text.
	/// </summary>
	public void cargarClases()
	{
		
		if (PlayerPrefs.GetInt("gradoTemp")==0)
		{
			clase1.text="- Clase 1 en el salón P1 de la sede A";
			clase2.text="- Clase 2 en el salón P2 de la sede A";
			clase3.text="- Clase 3 en el salón P1 de la sede B";
			clase4.text="- Clase 4 en el salón P2 de la sede B";
			// Timetable 0 lists only four classes, so these two labels are blanked to remove text
			// left by another timetable.
			clase5.text="";
			clase6.text="";
			if(PlayerPrefs.GetInt("grado")==0)
			{
				evaluacion.text="- Tienes evaluación en el salón P1 de la sede B.";
			}
			else{evaluacion.text="";}
		}
		else if(PlayerPrefs.GetInt("gradoTemp")==1)
		{
			clase1.text="- Clase 5 en el salón 1 de la sede A";
			clase2.text="- Clase 6 en el salón 1 de la sede B";
			clase3.text="- Clase 7 en el salón 2 de la sede A";
			clase4.text="- Clase 8 en el salón 2 de la sede B";
			clase5.text="- Clase 9 en el salón 3 de la sede A";
			clase6.text="- Clase 10 en el salón 3 de la sede B";
			evaluacion.text="";
			if(PlayerPrefs.GetInt("grado")==1)
			{
				evaluacion.text="- Tienes evaluación en el salón 2 de la sede A.";
			}
			else{evaluacion.text="";}
		}
		else if(PlayerPrefs.GetInt("gradoTemp")==2)
		{
			clase1.text="- Clase 11 en el salón 4 de la sede A";
			clase2.text="- Clase 12 en el salón 4 de la sede B";
			clase3.text="- Clase 13 en el salón 5 de la sede A";
			clase4.text="- Clase 14 en el salón 5 de la sede B";
			clase5.text="- Clase 15 en el salón 6 de la sede B";
			clase6.text="- Clase 16 en el salón 8 de la sede B";
			if(PlayerPrefs.GetInt("grado")==2)
			{
				evaluacion.text="- Tienes evaluación en el salón 4 de la sede B.";
			}
			else{evaluacion.text="";}
		}
		else if(PlayerPrefs.GetInt("gradoTemp")==3)
		{
			clase1.text="- Clase 17 en el salón 7 de la sede A";
			clase2.text="- Clase 18 en el salón 9 de la sede B";
			clase3.text="- Clase 19 en el salón 8 de la sede A";
			clase4.text="- Clase 20 en el salón 10 de la sede B";
			clase5.text="- Clase 21 en el salón 9 de la sede B";
			clase6.text="- Clase 22 en el salón 11 de la sede B";
			if(PlayerPrefs.GetInt("grado")==3)
			{
				evaluacion.text="- Tienes evaluación en el salón 8 de la sede A.";
			}
			else{evaluacion.text="";}
		}
		else if(PlayerPrefs.GetInt("gradoTemp")==4)
		{
			clase1.text="- Clase 23 en el salón 10 de la sede A";
			clase2.text="- Clase 24 en el salón 12 de la sede B";
			clase3.text="- Clase 25 en el salón 11 de la sede A";
			clase4.text="- Clase 26 en el salón 13 de la sede B";
			clase5.text="- Clase 27 en el salón 12 de la sede B";
			clase6.text="- Clase 28 en el salón 14 de la sede B";
			if(PlayerPrefs.GetInt("grado")==4)
			{
				evaluacion.text="- Tienes evaluación en el salón 12 de la sede B.";
			}
			else{evaluacion.text="";}
		}
		// This is a plain if, not an else if, but gradoTemp can equal only one value. For example,
		// 5 skips branches 0 to 4 and fills classes 29 to 34.
		if(PlayerPrefs.GetInt("gradoTemp")==5)
		{
			clase1.text="- Clase 29 en el salón 13 de la sede A";
			clase2.text="- Clase 30 en el salón 15 de la sede B";
			clase3.text="- Clase 31 en el salón 14 de la sede A";
			clase4.text="- Clase 32 en el salón 16 de la sede B";
			clase5.text="- Clase 33 en el salón 15 de la sede B";
			clase6.text="- Clase 34 en el salón 17 de la sede B";
			if(PlayerPrefs.GetInt("grado")==5)
			{
				evaluacion.text="- Tienes evaluación en el salón 13 de la sede A.";
			}
			else{evaluacion.text="";}
		}
	}
	
	/// <summary>
	/// The labels are reloaded on every opening, so a grade saved since the last opening is shown.
	/// </summary>
	public void abrir()
	{
		misclases.gameObject.SetActive(true);
		controles.gameObject.SetActive(false);
		cargarClases();
	}
	
	/// <summary>
	/// The labels are not cleared here; the next abrir overwrites them.
	/// </summary>
	public void cerrar()
	{
		misclases.gameObject.SetActive(false);
		controles.gameObject.SetActive(true);
	}
}
