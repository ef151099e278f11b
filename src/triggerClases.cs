/*
 * Shows the btnClase object while a collider tagged GameController is inside this trigger, but
 * only when this instance's clase or evaluacion number fits the saved progress in PlayerPrefs.
 * Entering checks gradoTemp against class ranges, and for evaluations it also requires grado to
 * equal gradoTemp. Leaving hides the object unconditionally.
 */
using UnityEngine;

public class triggerClases : MonoBehaviour
{
    public Transform btnClase;
    /// <summary>
    /// Class number; each gradoTemp from 0 to 5 unlocks one block: 1-4, 5-10, 11-16, 17-22, 23-28
    /// or 29-34.
    /// </summary>
    public int clase;
    /// <summary>
    /// Evaluation n (1 to 6) opens only when both gradoTemp and grado equal n minus 1; 0 or other
    /// values never match.
    /// </summary>
    public int evaluacion;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "GameController")
        {
            // A missing gradoTemp key reads as 0, so it unlocks classes 1-4.
            if (PlayerPrefs.GetInt("gradoTemp") == 0)
            {
                // Example: gradoTemp 2 with clase 13 passes the 11-16 check, while clase 5 would
                // not. Nothing here hides the button on failure; it just stays as it was.
                if (clase == 1 || clase == 2 || clase == 3 || clase == 4)
                {
                    btnClase.gameObject.SetActive(true);
                }
            }

            if (PlayerPrefs.GetInt("gradoTemp") == 1)
            {
                if (clase == 5 || clase == 6 || clase == 7 || clase == 8 || clase == 9 || clase == 10)
                {                    
                    btnClase.gameObject.SetActive(true);
                }

            }

            if (PlayerPrefs.GetInt("gradoTemp") == 2)
            {
                if (clase == 11 || clase == 12 || clase == 13 || clase == 14 || clase == 15 || clase == 16)
                {
                    btnClase.gameObject.SetActive(true);
                }
            }

            if (PlayerPrefs.GetInt("gradoTemp") == 3)
            {
                if (clase == 17 || clase == 18 || clase == 19 || clase == 20 || clase == 21 || clase == 22)
                {
                    btnClase.gameObject.SetActive(true);
                }

            }

            if (PlayerPrefs.GetInt("gradoTemp") == 4)
            {
                if (clase == 23 || clase == 24 || clase == 25 || clase == 26 || clase == 27 || clase == 28)
                {
                    btnClase.gameObject.SetActive(true);
                }
            }

            if (PlayerPrefs.GetInt("gradoTemp") == 5)
            {
                if (clase == 29 || clase == 30 || clase == 31 || clase == 32 || clase == 33 || clase == 34)
                {
                    btnClase.gameObject.SetActive(true);
                }
            }


            // The class and evaluation checks are separate ifs, so either can enable the button.
            // Evaluacion 3 with gradoTemp 2 opens only if grado is also 2.
            if (evaluacion == 1 && PlayerPrefs.GetInt("gradoTemp") == 0 && PlayerPrefs.GetInt("grado") == 0)
            {
                btnClase.gameObject.SetActive(true);
            }


            if (evaluacion == 2 && PlayerPrefs.GetInt("gradoTemp") == 1 && PlayerPrefs.GetInt("grado") == 1)
            {
                btnClase.gameObject.SetActive(true);
            }

            if (evaluacion == 3 && PlayerPrefs.GetInt("gradoTemp") == 2 && PlayerPrefs.GetInt("grado") == 2)
            {
                btnClase.gameObject.SetActive(true);
            }

            if (evaluacion == 4 && PlayerPrefs.GetInt("gradoTemp") == 3  && PlayerPrefs.GetInt("grado") == 3)
            {
                btnClase.gameObject.SetActive(true);
            }

            if (evaluacion == 5 && PlayerPrefs.GetInt("gradoTemp") == 4  && PlayerPrefs.GetInt("grado") == 4)
            {
                btnClase.gameObject.SetActive(true);
            }

            if (evaluacion == 6 && PlayerPrefs.GetInt("gradoTemp") == 5  && PlayerPrefs.GetInt("grado") == 5)
            {
                btnClase.gameObject.SetActive(true);
            }



        }


        
        
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "GameController")
        {
            // Hides regardless of clase or evaluacion, so every exit undoes any enable from entry.
            btnClase.gameObject.SetActive(false);
        }
    }
}
