/*
 * Keeps only the character picked earlier: in Start it reads the saved int under the key personaje
 * and destroys the other six of the seven assigned character objects. A value of 1 through 7
 * selects the matching field. A missing key reads as 0, and 0 or any other number matches no
 * branch, so all seven remain.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Each field destroyed for the stored value must be assigned, since its gameObject is read.
/// </summary>
public class personajes : MonoBehaviour
{
    public Transform personaje1;
    public Transform personaje2;
    public Transform personaje3;
    public Transform personaje4;
    public Transform personaje5;
    public Transform personaje6;
    public Transform personaje7;

    // Start is called before the first frame update
    void Start()
    {
        // Each branch re-reads the same key, so the chain behaves like one switch on the stored
        // number.
        if (PlayerPrefs.GetInt("personaje") == 1)
        {
            // Destroy is deferred to the end of the current frame, so the objects still exist for
            // the rest of Start.
            Destroy(personaje2.gameObject);
            Destroy(personaje3.gameObject);
            Destroy(personaje4.gameObject);
            Destroy(personaje5.gameObject);
            Destroy(personaje6.gameObject);
            Destroy(personaje7.gameObject);
        } else if (PlayerPrefs.GetInt("personaje") == 2)
        {
            Destroy(personaje1.gameObject);
            Destroy(personaje3.gameObject);
            Destroy(personaje4.gameObject);
            Destroy(personaje5.gameObject);
            Destroy(personaje6.gameObject);
            Destroy(personaje7.gameObject);
        } else if (PlayerPrefs.GetInt("personaje") == 3)
        {
            Destroy(personaje1.gameObject);
            Destroy(personaje2.gameObject);
            Destroy(personaje4.gameObject);
            Destroy(personaje5.gameObject);
            Destroy(personaje6.gameObject);
            Destroy(personaje7.gameObject);
        }
        else if (PlayerPrefs.GetInt("personaje") == 4)
        {
            Destroy(personaje1.gameObject);
            Destroy(personaje2.gameObject);
            Destroy(personaje3.gameObject);
            Destroy(personaje5.gameObject);
            Destroy(personaje6.gameObject);
            Destroy(personaje7.gameObject);
        }
        else if (PlayerPrefs.GetInt("personaje") == 5)
        {
            Destroy(personaje1.gameObject);
            Destroy(personaje2.gameObject);
            Destroy(personaje3.gameObject);
            Destroy(personaje4.gameObject);
            Destroy(personaje6.gameObject);
            Destroy(personaje7.gameObject);
        }
        else if (PlayerPrefs.GetInt("personaje") == 6)
        {
            Destroy(personaje1.gameObject);
            Destroy(personaje2.gameObject);
            Destroy(personaje3.gameObject);
            Destroy(personaje4.gameObject);
            Destroy(personaje5.gameObject);
            Destroy(personaje7.gameObject);
        }
        else if (PlayerPrefs.GetInt("personaje") == 7)
        {
            // Value 7 keeps personaje7, following the pattern where value n skips destroying field
            // n.
            Destroy(personaje1.gameObject);
            Destroy(personaje2.gameObject);
            Destroy(personaje3.gameObject);
            Destroy(personaje4.gameObject);
            Destroy(personaje5.gameObject);
            Destroy(personaje6.gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
