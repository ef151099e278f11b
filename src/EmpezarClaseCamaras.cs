/*
 * Switches the visible cameras for 34 class buttons split over two campuses, A and B, and every
 * button shares the one activo flag and the controles object. A press on claseN cancels any
 * coroutine still waiting, then at once replaces the campus main camera with the board camera,
 * puts that class's first virtual camera on, hides controles and relabels the button. One second
 * later a coroutine swaps to the second virtual camera and shows the class view. Leaving hides the
 * view and shows camera 1 again at once; the delayed TerminarClaseN then restores the main camera,
 * turns the board and both virtual cameras off, resets the label and shows controles. Start copies
 * the int saved under "gradoTemp" into grado.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the class buttons of both campuses. Each claseN method is a toggle: one press enters the
/// class and the next press leaves it. Its EmpezarClaseN or TerminarClaseN coroutine finishes the
/// change after a delay; each press first stops the one still pending. Cameras are switched only
/// by activating and deactivating their GameObjects.
/// </summary>
public class EmpezarClaseCamaras : MonoBehaviour
{
    public int grado;
    /// <summary>
    /// Entry state shared by every claseN method: 0 until a class is entered, set to 1 by an
    /// entering press and back to 0 by a leaving press. It flips at press time, not when the
    /// delayed coroutine ends, so a second press inside the one-second delay already takes the
    /// other branch. Because all 34 methods test this same field, the press after any entry runs
    /// the leaving branch of whichever claseN method receives it.
    /// </summary>
    private int activo;

    public Transform menuPrincipalA;
    public Transform menuPrincipalB;

    /// <summary>
    /// Campus A view. Entering a campus A class turns camaraPrincipalA off and camaraTableroA on,
    /// and that class's TerminarClaseN reverses both, so the board camera stays on for the whole
    /// class and its leaving second.
    /// </summary>
    [Header("Sede A")]
    public Transform camaraPrincipalA;
    public Transform camaraTableroA;

    /// <summary>
    /// SP1 A serves class 1 and SP2 A serves class 2. In every pair, camera 1 is shown during the
    /// first second after entering and again during the leaving second, and camera 2 is shown while
    /// the class view is up.
    /// </summary>
    public Transform SP1CamaraVirtual1A;
    public Transform SP1CamaraVirtual2A;
    public Transform SP2CamaraVirtual1A;
    public Transform SP2CamaraVirtual2A;

    /// <summary>
    /// On campus A, pair SN serves class 2N+3 for N from 1 to 15: S4 gives 2·4+3 = 11, which
    /// matches clase11, and S15 gives 2·15+3 = 33, which matches clase33.
    /// </summary>
    public Transform S1CamaraVirtual1A;
    public Transform S1CamaraVirtual2A;
    public Transform S2CamaraVirtual1A;
    public Transform S2CamaraVirtual2A;
    public Transform S3CamaraVirtual1A;
    public Transform S3CamaraVirtual2A;
    public Transform S4CamaraVirtual1A;
    public Transform S4CamaraVirtual2A;
    public Transform S5CamaraVirtual1A;
    public Transform S5CamaraVirtual2A;
    public Transform S6CamaraVirtual1A;
    public Transform S6CamaraVirtual2A;
    public Transform S7CamaraVirtual1A;
    public Transform S7CamaraVirtual2A;
    public Transform S8CamaraVirtual1A;
    public Transform S8CamaraVirtual2A;
    public Transform S9CamaraVirtual1A;
    public Transform S9CamaraVirtual2A;
    public Transform S10CamaraVirtual1A;
    public Transform S10CamaraVirtual2A;
    public Transform S11CamaraVirtual1A;
    public Transform S11CamaraVirtual2A;
    public Transform S12CamaraVirtual1A;
    public Transform S12CamaraVirtual2A;
    public Transform S13CamaraVirtual1A;
    public Transform S13CamaraVirtual2A;
    public Transform S14CamaraVirtual1A;
    public Transform S14CamaraVirtual2A;
    public Transform S15CamaraVirtual1A;
    public Transform S15CamaraVirtual2A;
    public Transform S16CamaraVirtual1A;
    public Transform S16CamaraVirtual2A;
    public Transform S17CamaraVirtual1A;
    public Transform S17CamaraVirtual2A;


    /// <summary>
    /// Campus B view, switched for classes 3 and 4 and for the even classes from 6 to 34.
    /// camaraPrincipalB and camaraTableroB are handled the same way as the campus A pair.
    /// </summary>
    [Header("Sede B")]
    public Transform camaraPrincipalB;
    public Transform camaraTableroB;
    /// <summary>
    /// Although it sits under the campus B header, every entering press on either campus hides this
    /// object and every TerminarClaseN shows it again.
    /// </summary>
    public Transform controles;

    /// <summary>
    /// SP1 B serves class 3 and SP2 B serves class 4. The first and second cameras play the same
    /// roles as in the campus A pairs.
    /// </summary>
    public Transform SP1CamaraVirtual1B;
    public Transform SP1CamaraVirtual2B;
    public Transform SP2CamaraVirtual1B;
    public Transform SP2CamaraVirtual2B;

    /// <summary>
    /// On campus B, pair SN serves class 2N+4 for N from 1 to 5 and class 2N for N from 8 to 17.
    /// For example, S5 gives 2·5+4 = 14 (clase14), S8 gives 16 (clase16) and S17 gives 34
    /// (clase34).
    /// </summary>
    public Transform S1CamaraVirtual1B;
    public Transform S1CamaraVirtual2B;
    public Transform S2CamaraVirtual1B;
    public Transform S2CamaraVirtual2B;
    public Transform S3CamaraVirtual1B;
    public Transform S3CamaraVirtual2B;
    public Transform S4CamaraVirtual1B;
    public Transform S4CamaraVirtual2B;
    public Transform S5CamaraVirtual1B;
    public Transform S5CamaraVirtual2B;
    public Transform S8CamaraVirtual1B;
    public Transform S8CamaraVirtual2B;
    public Transform S9CamaraVirtual1B;
    public Transform S9CamaraVirtual2B;
    public Transform S10CamaraVirtual1B;
    public Transform S10CamaraVirtual2B;
    public Transform S11CamaraVirtual1B;
    public Transform S11CamaraVirtual2B;
    public Transform S12CamaraVirtual1B;
    public Transform S12CamaraVirtual2B;
    public Transform S13CamaraVirtual1B;
    public Transform S13CamaraVirtual2B;
    public Transform S14CamaraVirtual1B;
    public Transform S14CamaraVirtual2B;
    public Transform S15CamaraVirtual1B;
    public Transform S15CamaraVirtual2B;
    public Transform S16CamaraVirtual1B;
    public Transform S16CamaraVirtual2B;
    public Transform S17CamaraVirtual1B;
    public Transform S17CamaraVirtual2B;
    public Transform S18CamaraVirtual1B;
    public Transform S18CamaraVirtual2B;
    public Transform S19CamaraVirtual1B;
    public Transform S19CamaraVirtual2B;
    public Transform S21CamaraVirtual1B;
    public Transform S21CamaraVirtual2B;

    /// <summary>
    /// Button labels: clase N txt changes on the entering press of class N. It returns to "Empezar
    /// clase N" only when TerminarClaseN finishes, one second after the leaving press rather than
    /// at it.
    /// </summary>
    [Header("Textos")]
    public Text clase1txt;
    public Text clase2txt;
    public Text clase3txt;
    public Text clase4txt;
    public Text clase5txt;
    public Text clase6txt;
    public Text clase7txt;
    public Text clase8txt;
    public Text clase9txt;
    public Text clase10txt;
    public Text clase11txt;
    public Text clase12txt;
    public Text clase13txt;
    public Text clase14txt;
    public Text clase15txt;
    public Text clase16txt;
    public Text clase17txt;
    public Text clase18txt;
    public Text clase19txt;
    public Text clase20txt;
    public Text clase21txt;
    public Text clase22txt;
    public Text clase23txt;
    public Text clase24txt;
    public Text clase25txt;
    public Text clase26txt;
    public Text clase27txt;
    public Text clase28txt;
    public Text clase29txt;
    public Text clase30txt;
    public Text clase31txt;
    public Text clase32txt;
    public Text clase33txt;
    public Text clase34txt;

    /// <summary>
    /// Class views: clase N Vista is shown by EmpezarClaseN once the delay ends and hidden at once
    /// by the leaving branch of claseN. A leave inside the first second leaves it hidden, because
    /// that press stops the pending EmpezarClaseN.
    /// </summary>
    [Header("Vista Clases")]
    public Transform clase1Vista;
    public Transform clase2Vista;
    public Transform clase3Vista;
    public Transform clase4Vista;
    public Transform clase5Vista;
    public Transform clase6Vista;
    public Transform clase7Vista;
    public Transform clase8Vista;
    public Transform clase9Vista;
    public Transform clase10Vista;
    public Transform clase11Vista;
    public Transform clase12Vista;
    public Transform clase13Vista;
    public Transform clase14Vista;
    public Transform clase15Vista;
    public Transform clase16Vista;
    public Transform clase17Vista;
    public Transform clase18Vista;
    public Transform clase19Vista;
    public Transform clase20Vista;
    public Transform clase21Vista;
    public Transform clase22Vista;
    public Transform clase23Vista;
    public Transform clase24Vista;
    public Transform clase25Vista;
    public Transform clase26Vista;
    public Transform clase27Vista;
    public Transform clase28Vista;
    public Transform clase29Vista;
    public Transform clase30Vista;
    public Transform clase31Vista;
    public Transform clase32Vista;
    public Transform clase33Vista;
    public Transform clase34Vista;

    void Start()
    {
        // PlayerPrefs.GetInt returns 0 when "gradoTemp" has never been stored, so in that case
        // grado starts at 0.
        grado = PlayerPrefs.GetInt("gradoTemp");
    }
    private void Update()
    {
    }
    /// <summary>
    /// Button handler for class 1, on campus A with the SP1 A pair. All 34 claseN methods share
    /// this shape and differ in campus cameras, virtual pair, label and view. A change to the
    /// entering or leaving steps therefore has to be made in each method and in its two coroutines
    /// to keep them alike.
    /// </summary>
    public void clase1()
    {
        // Without this line, entering and then leaving within one second would let EmpezarClase1
        // fire later. For example, enter at t=0 and leave at t=0.5: at t=1 camera 2 and
        // clase1Vista would come back on after the leave, and TerminarClase1 would then turn
        // camera 2 off again at t=1.5.
        StopAllCoroutines();
        if (activo == 0)
        {
            // These steps run in the press's own frame, so the main camera is replaced by the
            // board camera at once. The SP1 A pair starts on camera 1, and camera 2 is set off
            // explicitly rather than assumed off.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            SP1CamaraVirtual1A.gameObject.SetActive(true);
            SP1CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase1txt.text = "Salir";
            // StartCoroutine runs EmpezarClase1 up to its first yield and returns at once, so
            // activo is set in this same call. If any line above throws on an unassigned
            // reference, activo stays 0 and the next press tries to enter again.
            StartCoroutine(EmpezarClase1(1));
            activo = 1;
        }
        else
        {
            // The coroutine yields straight away, so starting it before the lines below changes
            // nothing. Its remaining steps run one second later, after these lines have hidden the
            // view and put the pair back on camera 1.
            StartCoroutine(TerminarClase1(1));
            clase1Vista.gameObject.SetActive(false);
            // Camera 1 is back on for the leaving second, mirroring the entering second.
            // TerminarClase1 then turns both SP1 A cameras off.
            SP1CamaraVirtual1A.gameObject.SetActive(true);
            SP1CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }
        
    }

    /// <summary>
    /// The seconds argument is always 1 from clase1. WaitForSeconds counts scaled time, so with
    /// Time.timeScale at 0 the swap below would not happen.
    /// </summary>
    IEnumerator EmpezarClase1(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        SP1CamaraVirtual1A.gameObject.SetActive(false);
        SP1CamaraVirtual2A.gameObject.SetActive(true);
        clase1Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// This is the only place class 1's label returns to its start text and controles reappears, so
    /// a press that stops this coroutine also skips those steps.
    /// </summary>
    IEnumerator TerminarClase1(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        SP1CamaraVirtual1A.gameObject.SetActive(false);
        SP1CamaraVirtual2A.gameObject.SetActive(false);
        clase1txt.text = "Empezar clase 1";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 2, the second SP pair on campus A. Apart from the pair, label and view, its steps
    /// match clase1, including the shared activo flag and controles.
    /// </summary>
    public void clase2()
    {
        // This also cancels a TerminarClase1 started less than a second earlier. As a result, that
        // coroutine's delayed steps cannot switch camaraPrincipalA back on after this press has
        // turned it off.
        StopAllCoroutines();
        if (activo == 0)
        {
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            SP2CamaraVirtual1A.gameObject.SetActive(true);
            SP2CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase2txt.text = "Salir";
            StartCoroutine(EmpezarClase2(1));
            activo = 1;
        }
        else
        {
            StartCoroutine(TerminarClase2(1));
            clase2Vista.gameObject.SetActive(false);
            SP2CamaraVirtual1A.gameObject.SetActive(true);
            SP2CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }
        
    }

    /// <summary>
    /// Touches only the SP2 A pair and clase2Vista. The board camera switched on by clase2 is left
    /// as it is.
    /// </summary>
    IEnumerator EmpezarClase2(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        SP2CamaraVirtual1A.gameObject.SetActive(false);
        SP2CamaraVirtual2A.gameObject.SetActive(true);
        clase2Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// Undoes each change made by clase2's entering branch: main camera A back on, board camera and
    /// both SP2 A cameras off, label back to "Empezar clase 2", and controles shown.
    /// </summary>
    IEnumerator TerminarClase2(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        SP2CamaraVirtual1A.gameObject.SetActive(false);
        SP2CamaraVirtual2A.gameObject.SetActive(false);
        clase2txt.text = "Empezar clase 2";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 3, the first campus B class. It follows clase1 step for step but uses
    /// camaraPrincipalB, camaraTableroB and the SP1 B pair.
    /// </summary>
    public void clase3()
    {
        // StopAllCoroutines acts on every coroutine this component started, so it also stops
        // waiting coroutines of the campus A classes, not just class 3's own.
        StopAllCoroutines();
        if (activo == 0)
        {
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            SP1CamaraVirtual1B.gameObject.SetActive(true);
            SP1CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase3txt.text = "Salir";
            StartCoroutine(EmpezarClase3(1));
            activo = 1;
        }
        else
        {
            StartCoroutine(TerminarClase3(1));
            clase3Vista.gameObject.SetActive(false);
            SP1CamaraVirtual1B.gameObject.SetActive(true);
            SP1CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
        
    }

    /// <summary>
    /// Only the SP1 B pair and clase3Vista change here. camaraTableroB stays on from the press
    /// until TerminarClase3.
    /// </summary>
    IEnumerator EmpezarClase3(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        SP1CamaraVirtual1B.gameObject.SetActive(false);
        SP1CamaraVirtual2B.gameObject.SetActive(true);
        clase3Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// camaraTableroB has been on since the entering press and goes off here, together with both
    /// SP1 B cameras, as camaraPrincipalB returns.
    /// </summary>
    IEnumerator TerminarClase3(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        SP1CamaraVirtual1B.gameObject.SetActive(false);
        SP1CamaraVirtual2B.gameObject.SetActive(false);
        clase3txt.text = "Empezar clase 3";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 4, on campus B with the SP2 B pair. From this class through 34 the entering label is
    /// the lowercase salir, while classes 1 to 3 use Salir.
    /// </summary>
    public void clase4()
    {
        // Example: leave class 4 at t=0 and press again at t=0.4. This line cancels the pending
        // TerminarClase4, the entering branch runs because activo is 0, and EmpezarClase4 fires at
        // t=1.4, so camaraPrincipalB never comes back in between.
        StopAllCoroutines();
        if (activo == 0)
        {
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            SP2CamaraVirtual1B.gameObject.SetActive(true);
            SP2CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase4txt.text = "salir";
            StartCoroutine(EmpezarClase4(1));
            activo = 1;
        }
        else
        {
            StartCoroutine(TerminarClase4(1));
            clase4Vista.gameObject.SetActive(false);
            SP2CamaraVirtual1B.gameObject.SetActive(true);
            SP2CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
        
    }

    /// <summary>
    /// WaitForSeconds resumes on the first frame after the second has passed, so the swap lands at
    /// least one second after the press, not exactly on it.
    /// </summary>
    IEnumerator EmpezarClase4(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        SP2CamaraVirtual1B.gameObject.SetActive(false);
        SP2CamaraVirtual2B.gameObject.SetActive(true);
        clase4Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// All these changes happen in one frame, so the order of the SetActive calls does not show on
    /// screen.
    /// </summary>
    IEnumerator TerminarClase4(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        SP2CamaraVirtual1B.gameObject.SetActive(false);
        SP2CamaraVirtual2B.gameObject.SetActive(false);
        clase4txt.text = "Empezar clase 4";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 5, the first campus A class with an S-numbered pair. Using 2N+3 with N = 1 gives 5, so
    /// it uses S1 A.
    /// </summary>
    public void clase5() 
    {
        // Pending work from any class is cancelled before the branch is chosen, so the branch
        // below always starts from the state left by the last completed step.
        StopAllCoroutines();
        if (activo == 0)
        {
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            // If S1CamaraVirtual1A is unassigned, this line throws. The campus cameras above have
            // already switched, but controles, the label, the coroutine and activo = 1 below are
            // skipped.
            S1CamaraVirtual1A.gameObject.SetActive(true);
            S1CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase5txt.text = "salir";
            StartCoroutine(EmpezarClase5(1));
            activo = 1;
        }
        else
        {
            StartCoroutine(TerminarClase5(1));
            clase5Vista.gameObject.SetActive(false);
            S1CamaraVirtual1A.gameObject.SetActive(true);
            S1CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// The parameter is an int, so the delay can be set only in whole seconds. Every caller in this
    /// class passes 1.
    /// </summary>
    IEnumerator EmpezarClase5(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S1CamaraVirtual1A.gameObject.SetActive(false);
        S1CamaraVirtual2A.gameObject.SetActive(true);
        clase5Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// Both S1 A cameras end up off, so no camera of this pair stays on after class 5 has fully
    /// closed.
    /// </summary>
    IEnumerator TerminarClase5(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S1CamaraVirtual1A.gameObject.SetActive(false);
        S1CamaraVirtual2A.gameObject.SetActive(false);
        clase5txt.text = "Empezar clase 5";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 6, on campus B with the S1 B pair. It is the first B class that follows 2N+4: 2·1+4 =
    /// 6.
    /// </summary>
    public void clase6() 
    {
        // Any EmpezarClaseN or TerminarClaseN still waiting, on either campus, stops here before
        // activo is read.
        StopAllCoroutines();
        if (activo == 0)
        {
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S1CamaraVirtual1B.gameObject.SetActive(true);
            S1CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase6txt.text = "salir";
            StartCoroutine(EmpezarClase6(1));
            activo = 1;
        }
        else
        {
            // From this press until TerminarClase6 runs, the label still reads salir and controles
            // stays hidden. Only the view and the S1 B cameras change at once.
            StartCoroutine(TerminarClase6(1));
            clase6Vista.gameObject.SetActive(false);
            S1CamaraVirtual1B.gameObject.SetActive(true);
            S1CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// This does nothing to camaraPrincipalB, camaraTableroB or controles, which the press already
    /// set.
    /// </summary>
    IEnumerator EmpezarClase6(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S1CamaraVirtual1B.gameObject.SetActive(false);
        S1CamaraVirtual2B.gameObject.SetActive(true);
        clase6Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// Together with the press in clase6, this returns the B campus view and UI to what they were
    /// before class 6 was entered.
    /// </summary>
    IEnumerator TerminarClase6(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S1CamaraVirtual1B.gameObject.SetActive(false);
        S1CamaraVirtual2B.gameObject.SetActive(false);
        clase6txt.text = "Empezar clase 6";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 7, on campus A with the S2 A pair, since 2·2+3 = 7.
    /// </summary>
    public void clase7()
    {
        // Stops pending coroutines of all classes, including this class's own EmpezarClase7 when
        // the leaving press comes within a second of entering.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Entering class 7 turns off the same camaraPrincipalA that classes 1, 2 and the other
            // odd classes use, and TerminarClase7 turns it back on.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S2CamaraVirtual1A.gameObject.SetActive(true);
            S2CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase7txt.text = "salir";
            StartCoroutine(EmpezarClase7(1));
            activo = 1;
        }
        else
        {
            // Leaving branch. Starting TerminarClase7 here yields immediately, so the steps below
            // run first and its restoring steps follow one second later.
            StartCoroutine(TerminarClase7(1));
            clase7Vista.gameObject.SetActive(false);
            S2CamaraVirtual1A.gameObject.SetActive(true);
            S2CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// Runs only if no other press arrives within the delay, since every claseN call begins with
    /// StopAllCoroutines.
    /// </summary>
    IEnumerator EmpezarClase7(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S2CamaraVirtual1A.gameObject.SetActive(false);
        S2CamaraVirtual2A.gameObject.SetActive(true);
        clase7Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// The board camera goes off here instead of at the press, so during the leaving second the
    /// campus A board view stays up with S2 A camera 1.
    /// </summary>
    IEnumerator TerminarClase7(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S2CamaraVirtual1A.gameObject.SetActive(false);
        S2CamaraVirtual2A.gameObject.SetActive(false);
        clase7txt.text = "Empezar clase 7";
        controles.gameObject.SetActive(true);

    }

    /// <summary>
    /// Class 8, on campus B with the S2 B pair, since 2·2+4 = 8.
    /// </summary>
    public void clase8()
    {
        // This line keeps a stale EmpezarClase8 or TerminarClase8 from overriding the state this
        // press sets.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Same campus B switch as classes 3, 4 and 6: main camera off, board camera on.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S2CamaraVirtual1B.gameObject.SetActive(true);
            S2CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase8txt.text = "salir";
            StartCoroutine(EmpezarClase8(1));
            activo = 1;
        }
        else
        {
            // activo is reset below while TerminarClase8 is still waiting. A new press within that
            // second therefore enters again and cancels the restore.
            StartCoroutine(TerminarClase8(1));
            clase8Vista.gameObject.SetActive(false);
            S2CamaraVirtual1B.gameObject.SetActive(true);
            S2CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// After this step, S2 B camera 2 and clase8Vista stay on until the next press of a claseN
    /// method.
    /// </summary>
    IEnumerator EmpezarClase8(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S2CamaraVirtual1B.gameObject.SetActive(false);
        S2CamaraVirtual2B.gameObject.SetActive(true);
        clase8Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// Resets clase8txt to "Empezar clase 8". The label is not touched at the leaving press itself.
    /// </summary>
    IEnumerator TerminarClase8(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S2CamaraVirtual1B.gameObject.SetActive(false);
        S2CamaraVirtual2B.gameObject.SetActive(false);
        clase8txt.text = "Empezar clase 8";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 9, on campus A with the S3 A pair, since 2·3+3 = 9.
    /// </summary>
    public void clase9()
    {
        // Because coroutines of all classes stop here, a TerminarClaseN from any other class
        // cannot finish after this press.
        StopAllCoroutines();
        if (activo == 0)
        {
            // If camaraPrincipalA is unassigned, this first line throws and nothing else in the
            // entering branch runs, so activo stays 0.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S3CamaraVirtual1A.gameObject.SetActive(true);
            S3CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase9txt.text = "salir";
            StartCoroutine(EmpezarClase9(1));
            activo = 1;
        }
        else
        {
            // The coroutine yields at once, so its start here does not affect the view, camera and
            // activo changes that follow in this same call.
            StartCoroutine(TerminarClase9(1));
            clase9Vista.gameObject.SetActive(false);
            S3CamaraVirtual1A.gameObject.SetActive(true);
            S3CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// The one-second pause leaves S3 A camera 1 on screen before the swap to camera 2.
    /// </summary>
    IEnumerator EmpezarClase9(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S3CamaraVirtual1A.gameObject.SetActive(false);
        S3CamaraVirtual2A.gameObject.SetActive(true);
        clase9Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// Both S3 A cameras go off here, and the main camera takes over the campus A view again.
    /// </summary>
    IEnumerator TerminarClase9(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S3CamaraVirtual1A.gameObject.SetActive(false);
        S3CamaraVirtual2A.gameObject.SetActive(false);
        clase9txt.text = "Empezar clase 9";
        controles.gameObject.SetActive(true);

    }

    /// <summary>
    /// Class 10, on campus B with the S3 B pair, since 2·3+4 = 10.
    /// </summary>
    public void clase10()
    {
        // Stopping all coroutines first means at most one delayed step from this component is ever
        // waiting, because each claseN starts exactly one coroutine.
        StopAllCoroutines();
        if (activo == 0)
        {
            // The board camera goes on together with S3 B camera 1 in the press's frame.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S3CamaraVirtual1B.gameObject.SetActive(true);
            S3CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase10txt.text = "salir";
            StartCoroutine(EmpezarClase10(1));
            activo = 1;
        }
        else
        {
            // The S3 B pair goes back to camera 1 at once. TerminarClase10 then turns both of its
            // cameras off one second later.
            StartCoroutine(TerminarClase10(1));
            clase10Vista.gameObject.SetActive(false);
            S3CamaraVirtual1B.gameObject.SetActive(true);
            S3CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// Shows clase10Vista, which the leaving branch hides again at once on the next press.
    /// </summary>
    IEnumerator EmpezarClase10(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S3CamaraVirtual1B.gameObject.SetActive(false);
        S3CamaraVirtual2B.gameObject.SetActive(true);
        clase10Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// controles is turned on here, so it stays hidden throughout the leaving second.
    /// </summary>
    IEnumerator TerminarClase10(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S3CamaraVirtual1B.gameObject.SetActive(false);
        S3CamaraVirtual2B.gameObject.SetActive(false);
        clase10txt.text = "Empezar clase 10";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 11, on campus A with the S4 A pair, since 2·4+3 = 11.
    /// </summary>
    public void clase11()
    {
        // This has to come before the activo test; otherwise a coroutine started by the previous
        // press could still change cameras after this press has decided the new state.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Entering: the campus A main camera goes off, the board camera goes on, and the S4 A
            // pair starts on camera 1.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S4CamaraVirtual1A.gameObject.SetActive(true);
            S4CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase11txt.text = "salir";
            StartCoroutine(EmpezarClase11(1));
            activo = 1;
        }
        else
        {
            // Hiding clase11Vista here takes effect at once, while the campus cameras change only
            // when TerminarClase11 completes.
            StartCoroutine(TerminarClase11(1));
            clase11Vista.gameObject.SetActive(false);
            S4CamaraVirtual1A.gameObject.SetActive(true);
            S4CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// This runs to completion only if the component stays enabled and no other claseN is pressed
    /// within the second.
    /// </summary>
    IEnumerator EmpezarClase11(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S4CamaraVirtual1A.gameObject.SetActive(false);
        S4CamaraVirtual2A.gameObject.SetActive(true);
        clase11Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// The label text reset here must match what the button should read before entering, because
    /// nothing else restores it.
    /// </summary>
    IEnumerator TerminarClase11(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S4CamaraVirtual1A.gameObject.SetActive(false);
        S4CamaraVirtual2A.gameObject.SetActive(false);
        clase11txt.text = "Empezar clase 11";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 12, on campus B with the S4 B pair, since 2·4+4 = 12.
    /// </summary>
    public void clase12()
    {
        // This cancels waiting coroutines from every class, so the entering and leaving steps
        // below are the only ones in flight after this call.
        StopAllCoroutines();
        if (activo == 0)
        {
            // The campus B main camera goes off at the press; only TerminarClase12 turns it back
            // on.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S4CamaraVirtual1B.gameObject.SetActive(true);
            S4CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase12txt.text = "salir";
            StartCoroutine(EmpezarClase12(1));
            activo = 1;
        }
        else
        {
            // Camera 1 of S4 B is set on and camera 2 off at once, reversing the swap
            // EmpezarClase12 made.
            StartCoroutine(TerminarClase12(1));
            clase12Vista.gameObject.SetActive(false);
            S4CamaraVirtual1B.gameObject.SetActive(true);
            S4CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// The integer seconds argument, 1 here, is passed straight to WaitForSeconds.
    /// </summary>
    IEnumerator EmpezarClase12(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S4CamaraVirtual1B.gameObject.SetActive(false);
        S4CamaraVirtual2B.gameObject.SetActive(true);
        clase12Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// All six changes land in the same frame, one second after the leaving press of class 12.
    /// </summary>
    IEnumerator TerminarClase12(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S4CamaraVirtual1B.gameObject.SetActive(false);
        S4CamaraVirtual2B.gameObject.SetActive(false);
        clase12txt.text = "Empezar clase 12";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 13, on campus A with the S5 A pair, since 2·5+3 = 13.
    /// </summary>
    public void clase13()
    {
        // A press during the leaving second of class 13 cancels TerminarClase13 here. The main
        // camera, label and controles then stay as the new press sets them.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Same campus A switch as every odd class from 5 to 33: main camera off and board
            // camera on.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S5CamaraVirtual1A.gameObject.SetActive(true);
            S5CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase13txt.text = "salir";
            StartCoroutine(EmpezarClase13(1));
            activo = 1;
        }
        else
        {
            // The leaving branch restores the first camera of the S5 A pair, and the coroutine
            // turns it off when the delay ends.
            StartCoroutine(TerminarClase13(1));
            clase13Vista.gameObject.SetActive(false);
            S5CamaraVirtual1A.gameObject.SetActive(true);
            S5CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// It leaves the S5 A pair on camera 2 with clase13Vista visible until the next press.
    /// </summary>
    IEnumerator EmpezarClase13(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S5CamaraVirtual1A.gameObject.SetActive(false);
        S5CamaraVirtual2A.gameObject.SetActive(true);
        clase13Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// This brings the campus A main camera back after class 13 and shows controles again.
    /// </summary>
    IEnumerator TerminarClase13(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S5CamaraVirtual1A.gameObject.SetActive(false);
        S5CamaraVirtual2A.gameObject.SetActive(false);
        clase13txt.text = "Empezar clase 13";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 14, on campus B with the S5 B pair. It is the last class following 2N+4, since 2·5+4 =
    /// 14.
    /// </summary>
    public void clase14()
    {
        // Stops waiting coroutines from all classes before the shared activo flag is read.
        StopAllCoroutines();
        if (activo == 0)
        {
            // The campus B main camera is switched off, and the board camera with S5 B camera 1
            // shows for the first second.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S5CamaraVirtual1B.gameObject.SetActive(true);
            S5CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase14txt.text = "salir";
            StartCoroutine(EmpezarClase14(1));
            activo = 1;
        }
        else
        {
            // The view is hidden and the pair reset at once, while the label and controles wait
            // for TerminarClase14.
            StartCoroutine(TerminarClase14(1));
            clase14Vista.gameObject.SetActive(false);
            S5CamaraVirtual1B.gameObject.SetActive(true);
            S5CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// Starts counting when clase14 calls StartCoroutine, which happens before activo is set to 1
    /// in the same call.
    /// </summary>
    IEnumerator EmpezarClase14(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S5CamaraVirtual1B.gameObject.SetActive(false);
        S5CamaraVirtual2B.gameObject.SetActive(true);
        clase14Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// If the component is disabled during the delay, this coroutine does not resume, so the campus
    /// B view keeps the board camera.
    /// </summary>
    IEnumerator TerminarClase14(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S5CamaraVirtual1B.gameObject.SetActive(false);
        S5CamaraVirtual2B.gameObject.SetActive(false);
        clase14txt.text = "Empezar clase 14";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Class 15, on campus A with the S6 A pair, since 2·6+3 = 15.
    /// </summary>
    public void clase15()
    {
        // Stopping here also ends a pending EmpezarClase15, so a fast enter then leave never shows
        // clase15Vista.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Entering swaps the campus A main camera for the board camera in the same frame as
            // the button press.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S6CamaraVirtual1A.gameObject.SetActive(true);
            S6CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase15txt.text = "salir";
            StartCoroutine(EmpezarClase15(1));
            activo = 1;
        }
        else
        {
            // The S6 A pair goes back to camera 1 at once, matching what the first second after
            // entering showed.
            StartCoroutine(TerminarClase15(1));
            clase15Vista.gameObject.SetActive(false);
            S6CamaraVirtual1A.gameObject.SetActive(true);
            S6CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// The S6 A swap and the clase15Vista change happen in one frame, one second after entering.
    /// </summary>
    IEnumerator EmpezarClase15(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        S6CamaraVirtual1A.gameObject.SetActive(false);
        S6CamaraVirtual2A.gameObject.SetActive(true);
        clase15Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// Turns both S6 A cameras off and puts the campus A main camera back on.
    /// </summary>
    IEnumerator TerminarClase15(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S6CamaraVirtual1A.gameObject.SetActive(false);
        S6CamaraVirtual2A.gameObject.SetActive(false);
        clase15txt.text = "Empezar clase 15";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 16 on campus B with the S8 B cameras.
    /// </summary>
    public void clase16()
    {
        // As in every claseN, all waiting coroutines stop first, so class 16 starts from the state
        // left by the last step that actually ran.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 16 follows the 2N rule for campus B: S8 gives 2·8 = 16.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S8CamaraVirtual1B.gameObject.SetActive(true);
            S8CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase16txt.text = "salir";
            StartCoroutine(EmpezarClase16(1));
            activo = 1;
        }
        else
        {
            // The leaving coroutine is started before the view is hidden, but its body waits a
            // second, so the view is hidden and S8 B camera 1 restored first.
            StartCoroutine(TerminarClase16(1));
            clase16Vista.gameObject.SetActive(false);
            S8CamaraVirtual1B.gameObject.SetActive(true);
            S8CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S8 B camera 1 for camera 2 and shows clase16Vista.
    /// </summary>
    IEnumerator EmpezarClase16(int seconds)
    {
        // The seconds argument from clase16 is 1. Because WaitForSeconds uses scaled time,
        // changing Time.timeScale stretches or shrinks this delay.
        yield return new WaitForSeconds(seconds);
        S8CamaraVirtual1B.gameObject.SetActive(false);
        S8CamaraVirtual2B.gameObject.SetActive(true);
        clase16Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus B main camera, turns the S8 B and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase16(int seconds)
    {
        // Runs only when no claseN press arrives within the second after leaving. Otherwise,
        // StopAllCoroutines in that press cancels it.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S8CamaraVirtual1B.gameObject.SetActive(false);
        S8CamaraVirtual2B.gameObject.SetActive(false);
        clase16txt.text = "Empezar clase 16";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 17 on campus A with the S7 A cameras.
    /// </summary>
    public void clase17()
    {
        // Cancels any pending coroutine, including EmpezarClase17 when the leaving press comes
        // inside its first second.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 17 follows 2N+3 on campus A: S7 gives 2·7+3 = 17.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S7CamaraVirtual1A.gameObject.SetActive(true);
            S7CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase17txt.text = "salir";
            StartCoroutine(EmpezarClase17(1));
            activo = 1;
        }
        else
        {
            // activo is set to 0 below in this same call, before the delayed restore has run.
            StartCoroutine(TerminarClase17(1));
            clase17Vista.gameObject.SetActive(false);
            S7CamaraVirtual1A.gameObject.SetActive(true);
            S7CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// One second after entering, swaps S7 A camera 1 for camera 2 and shows clase17Vista.
    /// </summary>
    IEnumerator EmpezarClase17(int seconds)
    {
        // Execution pauses here, and if this coroutine is stopped during the pause, none of the
        // three steps below runs.
        yield return new WaitForSeconds(seconds);
        S7CamaraVirtual1A.gameObject.SetActive(false);
        S7CamaraVirtual2A.gameObject.SetActive(true);
        clase17Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalA, turns the S7 A and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase17(int seconds)
    {
        // These are the only lines that bring camaraPrincipalA and controles back after class 17.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S7CamaraVirtual1A.gameObject.SetActive(false);
        S7CamaraVirtual2A.gameObject.SetActive(false);
        clase17txt.text = "Empezar clase 17";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 18 on campus B with the S9 B cameras.
    /// </summary>
    public void clase18()
    {
        // Stops pending coroutines of all classes before choosing between entering and leaving
        // class 18.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 18 uses S9 B, since 2·9 = 18. The campus B main camera goes off at once.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S9CamaraVirtual1B.gameObject.SetActive(true);
            S9CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase18txt.text = "salir";
            StartCoroutine(EmpezarClase18(1));
            activo = 1;
        }
        else
        {
            // TerminarClase18 is started first, but it yields immediately, so the hide and reset
            // lines below take effect in this frame.
            StartCoroutine(TerminarClase18(1));
            clase18Vista.gameObject.SetActive(false);
            S9CamaraVirtual1B.gameObject.SetActive(true);
            S9CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S9 B camera 1 for camera 2 and shows clase18Vista.
    /// </summary>
    IEnumerator EmpezarClase18(int seconds)
    {
        // Delays the swap to the second S9 B camera by one second of scaled time.
        yield return new WaitForSeconds(seconds);
        S9CamaraVirtual1B.gameObject.SetActive(false);
        S9CamaraVirtual2B.gameObject.SetActive(true);
        clase18Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalB, turns the S9 B and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase18(int seconds)
    {
        // camaraTableroB is turned off only here, so it stays on during the leaving second.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S9CamaraVirtual1B.gameObject.SetActive(false);
        S9CamaraVirtual2B.gameObject.SetActive(false);
        clase18txt.text = "Empezar clase 18";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 19 on campus A with the S8 A cameras.
    /// </summary>
    public void clase19()
    {
        // Each claseN begins this way, so a pending EmpezarClase19 or TerminarClase19 is dropped
        // on any later press.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 19 uses S8 A, since 2·8+3 = 19.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S8CamaraVirtual1A.gameObject.SetActive(true);
            S8CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase19txt.text = "salir";
            StartCoroutine(EmpezarClase19(1));
            activo = 1;
        }
        else
        {
            // The label stays salir until TerminarClase19 finishes, even though activo is already
            // 0.
            StartCoroutine(TerminarClase19(1));
            clase19Vista.gameObject.SetActive(false);
            S8CamaraVirtual1A.gameObject.SetActive(true);
            S8CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S8 A camera 1 for camera 2 and shows clase19Vista.
    /// </summary>
    IEnumerator EmpezarClase19(int seconds)
    {
        // This coroutine starts in the same call as the entering steps, so its one second counts
        // from the button press.
        yield return new WaitForSeconds(seconds);
        S8CamaraVirtual1A.gameObject.SetActive(false);
        S8CamaraVirtual2A.gameObject.SetActive(true);
        clase19Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus A main camera, turns the S8 A and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase19(int seconds)
    {
        // All six restoring changes happen together once the delay ends.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S8CamaraVirtual1A.gameObject.SetActive(false);
        S8CamaraVirtual2A.gameObject.SetActive(false);
        clase19txt.text = "Empezar clase 19";
        controles.gameObject.SetActive(true);

    }

    /// <summary>
    /// Enters or leaves class 20 on campus B with the S10 B cameras.
    /// </summary>
    public void clase20()
    {
        // Before class 20 changes anything, any coroutine still waiting from any class is stopped.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 20 uses S10 B, since 2·10 = 20. Entering swaps the campus B main camera for
            // the board camera.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S10CamaraVirtual1B.gameObject.SetActive(true);
            S10CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase20txt.text = "salir";
            StartCoroutine(EmpezarClase20(1));
            activo = 1;
        }
        else
        {
            // A press within the second after this one cancels TerminarClase20 and enters class 20
            // again, so camaraPrincipalB stays off.
            StartCoroutine(TerminarClase20(1));
            clase20Vista.gameObject.SetActive(false);
            S10CamaraVirtual1B.gameObject.SetActive(true);
            S10CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S10 B camera 1 for camera 2 and shows clase20Vista.
    /// </summary>
    IEnumerator EmpezarClase20(int seconds)
    {
        // The pause comes first, so the S10 B pair is still on camera 1 when this coroutine
        // begins.
        yield return new WaitForSeconds(seconds);
        S10CamaraVirtual1B.gameObject.SetActive(false);
        S10CamaraVirtual2B.gameObject.SetActive(true);
        clase20Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus B main camera, turns the S10 B and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase20(int seconds)
    {
        // This shows controles and puts the campus B main camera back on one second after the
        // leaving press.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S10CamaraVirtual1B.gameObject.SetActive(false);
        S10CamaraVirtual2B.gameObject.SetActive(false);
        clase20txt.text = "Empezar clase 20";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 21 on campus A with the S9 A cameras.
    /// </summary>
    public void clase21()
    {
        // Stopping all coroutines first means no earlier step can undo what this press sets.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 21 uses S9 A, since 2·9+3 = 21.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S9CamaraVirtual1A.gameObject.SetActive(true);
            S9CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase21txt.text = "salir";
            StartCoroutine(EmpezarClase21(1));
            activo = 1;
        }
        else
        {
            // The view is hidden at the press; the campus A main camera comes back when
            // TerminarClase21 runs.
            StartCoroutine(TerminarClase21(1));
            clase21Vista.gameObject.SetActive(false);
            S9CamaraVirtual1A.gameObject.SetActive(true);
            S9CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S9 A camera 1 for camera 2 and shows clase21Vista.
    /// </summary>
    IEnumerator EmpezarClase21(int seconds)
    {
        // Because the parameter is an int, this pause can only be a whole number of seconds.
        yield return new WaitForSeconds(seconds);
        S9CamaraVirtual1A.gameObject.SetActive(false);
        S9CamaraVirtual2A.gameObject.SetActive(true);
        clase21Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalA, turns the S9 A and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase21(int seconds)
    {
        // Both S9 A cameras are turned off here, not at the leaving press, which only resets the
        // pair to camera 1.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S9CamaraVirtual1A.gameObject.SetActive(false);
        S9CamaraVirtual2A.gameObject.SetActive(false);
        clase21txt.text = "Empezar clase 21";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 22 on campus B with the S11 B cameras.
    /// </summary>
    public void clase22()
    {
        // Stops any coroutine still waiting, from this class or any other, before activo is read.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 22 uses S11 B, since 2·11 = 22.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S11CamaraVirtual1B.gameObject.SetActive(true);
            S11CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase22txt.text = "salir";
            StartCoroutine(EmpezarClase22(1));
            activo = 1;
        }
        else
        {
            // The S11 B pair returns to camera 1 at once, and both cameras are turned off one
            // second later.
            StartCoroutine(TerminarClase22(1));
            clase22Vista.gameObject.SetActive(false);
            S11CamaraVirtual1B.gameObject.SetActive(true);
            S11CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S11 B camera 1 for camera 2 and shows clase22Vista.
    /// </summary>
    IEnumerator EmpezarClase22(int seconds)
    {
        // If the next press comes within this pause, StopAllCoroutines ends the coroutine and
        // clase22Vista is never shown.
        yield return new WaitForSeconds(seconds);
        S11CamaraVirtual1B.gameObject.SetActive(false);
        S11CamaraVirtual2B.gameObject.SetActive(true);
        clase22Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalB, turns the S11 B and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase22(int seconds)
    {
        // Resets clase22txt and brings back controles and camaraPrincipalB, all in one frame.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S11CamaraVirtual1B.gameObject.SetActive(false);
        S11CamaraVirtual2B.gameObject.SetActive(false);
        clase22txt.text = "Empezar clase 22";
        controles.gameObject.SetActive(true);

    }
    /// <summary>
    /// Enters or leaves class 23 on campus A with the S10 A cameras.
    /// </summary>
    public void clase23()
    {
        // Every pending delayed step is cancelled first, so class 23's entering or leaving steps
        // are not overridden later.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 23 uses S10 A, since 2·10+3 = 23.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S10CamaraVirtual1A.gameObject.SetActive(true);
            S10CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase23txt.text = "salir";
            StartCoroutine(EmpezarClase23(1));
            activo = 1;
        }
        else
        {
            // Leaving hides clase23Vista at once and keeps the board camera on until the delay
            // ends.
            StartCoroutine(TerminarClase23(1));
            clase23Vista.gameObject.SetActive(false);
            S10CamaraVirtual1A.gameObject.SetActive(true);
            S10CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// One second after entering, swaps S10 A camera 1 for camera 2 and shows clase23Vista.
    /// </summary>
    IEnumerator EmpezarClase23(int seconds)
    {
        // The seconds value comes from clase23 and is always 1 there.
        yield return new WaitForSeconds(seconds);
        S10CamaraVirtual1A.gameObject.SetActive(false);
        S10CamaraVirtual2A.gameObject.SetActive(true);
        clase23Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus A main camera, turns the S10 A and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase23(int seconds)
    {
        // Turns the board camera off and the campus A main camera back on.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S10CamaraVirtual1A.gameObject.SetActive(false);
        S10CamaraVirtual2A.gameObject.SetActive(false);
        clase23txt.text = "Empezar clase 23";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 24 on campus B with the S12 B cameras.
    /// </summary>
    public void clase24()
    {
        // Any coroutine still waiting from an earlier press is stopped before class 24's branch
        // runs.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 24 uses S12 B, since 2·12 = 24.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S12CamaraVirtual1B.gameObject.SetActive(true);
            S12CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase24txt.text = "salir";
            StartCoroutine(EmpezarClase24(1));
            activo = 1;
        }
        else
        {
            // TerminarClase24 runs its steps one second after this call, unless another press
            // stops it first.
            StartCoroutine(TerminarClase24(1));
            clase24Vista.gameObject.SetActive(false);
            S12CamaraVirtual1B.gameObject.SetActive(true);
            S12CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S12 B camera 1 for camera 2 and shows clase24Vista.
    /// </summary>
    IEnumerator EmpezarClase24(int seconds)
    {
        // After this step the S12 B pair shows camera 2 with clase24Vista, until the next press.
        yield return new WaitForSeconds(seconds);
        S12CamaraVirtual1B.gameObject.SetActive(false);
        S12CamaraVirtual2B.gameObject.SetActive(true);
        clase24Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus B main camera, turns the S12 B and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase24(int seconds)
    {
        // Resets the label to "Empezar clase 24"; it has read salir since the entering press.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S12CamaraVirtual1B.gameObject.SetActive(false);
        S12CamaraVirtual2B.gameObject.SetActive(false);
        clase24txt.text = "Empezar clase 24";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 25 on campus A with the S11 A cameras.
    /// </summary>
    public void clase25()
    {
        // Stopping all coroutines here keeps a delayed step from an earlier press from applying
        // after this one.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 25 uses S11 A, since 2·11+3 = 25.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S11CamaraVirtual1A.gameObject.SetActive(true);
            S11CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase25txt.text = "salir";
            StartCoroutine(EmpezarClase25(1));
            activo = 1;
        }
        else
        {
            // activo goes back to 0 at once, even though the campus A main camera returns only
            // when TerminarClase25 finishes.
            StartCoroutine(TerminarClase25(1));
            clase25Vista.gameObject.SetActive(false);
            S11CamaraVirtual1A.gameObject.SetActive(true);
            S11CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// One second after entering, swaps S11 A camera 1 for camera 2 and shows clase25Vista.
    /// </summary>
    IEnumerator EmpezarClase25(int seconds)
    {
        // The wait begins when clase25 starts this coroutine, in the same call as the entering
        // steps.
        yield return new WaitForSeconds(seconds);
        S11CamaraVirtual1A.gameObject.SetActive(false);
        S11CamaraVirtual2A.gameObject.SetActive(true);
        clase25Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalA, turns the S11 A and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase25(int seconds)
    {
        // controles and camaraPrincipalA come back here, one second after the leaving press.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S11CamaraVirtual1A.gameObject.SetActive(false);
        S11CamaraVirtual2A.gameObject.SetActive(false);
        clase25txt.text = "Empezar clase 25";
        controles.gameObject.SetActive(true);

    }

    /// <summary>
    /// Enters or leaves class 26 on campus B with the S13 B cameras.
    /// </summary>
    public void clase26()
    {
        // Cancels any delayed step from an earlier press, on either campus, before class 26 is
        // entered or left.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 26 uses S13 B, since 2·13 = 26.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S13CamaraVirtual1B.gameObject.SetActive(true);
            S13CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase26txt.text = "salir";
            StartCoroutine(EmpezarClase26(1));
            activo = 1;
        }
        else
        {
            // The leaving press resets the S13 B pair to camera 1, and both cameras go off after
            // the delay.
            StartCoroutine(TerminarClase26(1));
            clase26Vista.gameObject.SetActive(false);
            S13CamaraVirtual1B.gameObject.SetActive(true);
            S13CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S13 B camera 1 for camera 2 and shows clase26Vista.
    /// </summary>
    IEnumerator EmpezarClase26(int seconds)
    {
        // This coroutine changes only the S13 B pair and clase26Vista, never the campus cameras or
        // the label.
        yield return new WaitForSeconds(seconds);
        S13CamaraVirtual1B.gameObject.SetActive(false);
        S13CamaraVirtual2B.gameObject.SetActive(true);
        clase26Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalB, turns the S13 B and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase26(int seconds)
    {
        // Restores the campus B view after class 26; these are the last changes made for this
        // class.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S13CamaraVirtual1B.gameObject.SetActive(false);
        S13CamaraVirtual2B.gameObject.SetActive(false);
        clase26txt.text = "Empezar clase 26";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 27 on campus A with the S12 A cameras.
    /// </summary>
    public void clase27()
    {
        // Stopping all coroutines also ends a TerminarClaseN from another class that started less
        // than a second earlier.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 27 uses S12 A, since 2·12+3 = 27.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S12CamaraVirtual1A.gameObject.SetActive(true);
            S12CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase27txt.text = "salir";
            StartCoroutine(EmpezarClase27(1));
            activo = 1;
        }
        else
        {
            // Hiding clase27Vista here means the view is never visible during the leaving second.
            StartCoroutine(TerminarClase27(1));
            clase27Vista.gameObject.SetActive(false);
            S12CamaraVirtual1A.gameObject.SetActive(true);
            S12CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// One second after entering, swaps S12 A camera 1 for camera 2 and shows clase27Vista.
    /// </summary>
    IEnumerator EmpezarClase27(int seconds)
    {
        // Waits one second of scaled time before the second camera takes over.
        yield return new WaitForSeconds(seconds);
        S12CamaraVirtual1A.gameObject.SetActive(false);
        S12CamaraVirtual2A.gameObject.SetActive(true);
        clase27Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus A main camera, turns the S12 A and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase27(int seconds)
    {
        // The campus A board camera goes off here, and the main camera comes back.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S12CamaraVirtual1A.gameObject.SetActive(false);
        S12CamaraVirtual2A.gameObject.SetActive(false);
        clase27txt.text = "Empezar clase 27";
        controles.gameObject.SetActive(true);

    }

    /// <summary>
    /// Enters or leaves class 28 on campus B with the S14 B cameras.
    /// </summary>
    public void clase28()
    {
        // Stops every coroutine still waiting before class 28's branch is chosen.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 28 uses S14 B, since 2·14 = 28.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S14CamaraVirtual1B.gameObject.SetActive(true);
            S14CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase28txt.text = "salir";
            StartCoroutine(EmpezarClase28(1));
            activo = 1;
        }
        else
        {
            // A second press inside the leaving second re-enters class 28 and cancels this
            // restore.
            StartCoroutine(TerminarClase28(1));
            clase28Vista.gameObject.SetActive(false);
            S14CamaraVirtual1B.gameObject.SetActive(true);
            S14CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S14 B camera 1 for camera 2 and shows clase28Vista.
    /// </summary>
    IEnumerator EmpezarClase28(int seconds)
    {
        // Ends the first-camera second with the swap to S14 B camera 2 and clase28Vista.
        yield return new WaitForSeconds(seconds);
        S14CamaraVirtual1B.gameObject.SetActive(false);
        S14CamaraVirtual2B.gameObject.SetActive(true);
        clase28Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus B main camera, turns the S14 B and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase28(int seconds)
    {
        // Only this coroutine sets clase28txt back to its start text.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S14CamaraVirtual1B.gameObject.SetActive(false);
        S14CamaraVirtual2B.gameObject.SetActive(false);
        clase28txt.text = "Empezar clase 28";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 29 on campus A with the S13 A cameras.
    /// </summary>
    public void clase29()
    {
        // Every press cancels pending coroutines first, so a delayed step from an earlier press
        // cannot undo class 29's setup.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 29 uses S13 A, since 2·13+3 = 29.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S13CamaraVirtual1A.gameObject.SetActive(true);
            S13CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase29txt.text = "salir";
            StartCoroutine(EmpezarClase29(1));
            activo = 1;
        }
        else
        {
            // The leaving press hides clase29Vista and puts S13 A back on camera 1 in the same
            // frame.
            StartCoroutine(TerminarClase29(1));
            clase29Vista.gameObject.SetActive(false);
            S13CamaraVirtual1A.gameObject.SetActive(true);
            S13CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// One second after entering, swaps S13 A camera 1 for camera 2 and shows clase29Vista.
    /// </summary>
    IEnumerator EmpezarClase29(int seconds)
    {
        // If the component is disabled during this pause, the coroutine does not resume and the
        // swap below never happens.
        yield return new WaitForSeconds(seconds);
        S13CamaraVirtual1A.gameObject.SetActive(false);
        S13CamaraVirtual2A.gameObject.SetActive(true);
        clase29Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalA, turns the S13 A and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase29(int seconds)
    {
        // Brings the campus A main camera back and turns the board camera and both S13 A cameras
        // off.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S13CamaraVirtual1A.gameObject.SetActive(false);
        S13CamaraVirtual2A.gameObject.SetActive(false);
        clase29txt.text = "Empezar clase 29";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 30 on campus B with the S15 B cameras.
    /// </summary>
    public void clase30()
    {
        // Waiting coroutines from any class stop here, before class 30 switches cameras.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 30 uses S15 B, since 2·15 = 30.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S15CamaraVirtual1B.gameObject.SetActive(true);
            S15CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase30txt.text = "salir";
            StartCoroutine(EmpezarClase30(1));
            activo = 1;
        }
        else
        {
            // TerminarClase30 is queued here; the S15 B pair is reset to camera 1 below at once.
            StartCoroutine(TerminarClase30(1));
            clase30Vista.gameObject.SetActive(false);
            S15CamaraVirtual1B.gameObject.SetActive(true);
            S15CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S15 B camera 1 for camera 2 and shows clase30Vista.
    /// </summary>
    IEnumerator EmpezarClase30(int seconds)
    {
        // The S15 B swap and clase30Vista appear together, one second after entering.
        yield return new WaitForSeconds(seconds);
        S15CamaraVirtual1B.gameObject.SetActive(false);
        S15CamaraVirtual2B.gameObject.SetActive(true);
        clase30Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalB, turns the S15 B and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase30(int seconds)
    {
        // Sets clase30txt back to "Empezar clase 30" together with the camera changes.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S15CamaraVirtual1B.gameObject.SetActive(false);
        S15CamaraVirtual2B.gameObject.SetActive(false);
        clase30txt.text = "Empezar clase 30";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 31 on campus A with the S14 A cameras.
    /// </summary>
    public void clase31()
    {
        // Stops any coroutine still waiting before class 31 reads activo.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 31 uses S14 A, since 2·14+3 = 31.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S14CamaraVirtual1A.gameObject.SetActive(true);
            S14CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase31txt.text = "salir";
            StartCoroutine(EmpezarClase31(1));
            activo = 1;
        }
        else
        {
            // Leaving class 31 hides its view at once; the restore waits one second.
            StartCoroutine(TerminarClase31(1));
            clase31Vista.gameObject.SetActive(false);
            S14CamaraVirtual1A.gameObject.SetActive(true);
            S14CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// One second after entering, swaps S14 A camera 1 for camera 2 and shows clase31Vista.
    /// </summary>
    IEnumerator EmpezarClase31(int seconds)
    {
        // One second after entering, the S14 A pair moves to camera 2.
        yield return new WaitForSeconds(seconds);
        S14CamaraVirtual1A.gameObject.SetActive(false);
        S14CamaraVirtual2A.gameObject.SetActive(true);
        clase31Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus A main camera, turns the S14 A and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase31(int seconds)
    {
        // These lines alone turn camaraPrincipalA back on for class 31.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S14CamaraVirtual1A.gameObject.SetActive(false);
        S14CamaraVirtual2A.gameObject.SetActive(false);
        clase31txt.text = "Empezar clase 31";
        controles.gameObject.SetActive(true);

    }
    /// <summary>
    /// Enters or leaves class 32 on campus B with the S16 B cameras.
    /// </summary>
    public void clase32()
    {
        // Pending coroutines of all classes stop before class 32 changes anything.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 32 uses S16 B, since 2·16 = 32.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S16CamaraVirtual1B.gameObject.SetActive(true);
            S16CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase32txt.text = "salir";
            StartCoroutine(EmpezarClase32(1));
            activo = 1;
        }
        else
        {
            // The S16 B pair goes back to camera 1 now, and both of its cameras go off when
            // TerminarClase32 completes.
            StartCoroutine(TerminarClase32(1));
            clase32Vista.gameObject.SetActive(false);
            S16CamaraVirtual1B.gameObject.SetActive(true);
            S16CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S16 B camera 1 for camera 2 and shows clase32Vista.
    /// </summary>
    IEnumerator EmpezarClase32(int seconds)
    {
        // The one-second pause counts from the entering press of class 32.
        yield return new WaitForSeconds(seconds);
        S16CamaraVirtual1B.gameObject.SetActive(false);
        S16CamaraVirtual2B.gameObject.SetActive(true);
        clase32Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to the campus B main camera, turns the S16 B and board
    /// cameras off, and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase32(int seconds)
    {
        // Turns camaraPrincipalB on again and shows controles after class 32.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S16CamaraVirtual1B.gameObject.SetActive(false);
        S16CamaraVirtual2B.gameObject.SetActive(false);
        clase32txt.text = "Empezar clase 32";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 33 on campus A with the S15 A cameras.
    /// </summary>
    public void clase33()
    {
        // Stops all pending coroutines, as every claseN does, before class 33 reads activo.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 33 uses S15 A, since 2·15+3 = 33. It is the highest S pair any campus A class
            // switches.
            camaraPrincipalA.gameObject.SetActive(false);
            camaraTableroA.gameObject.SetActive(true);
            S15CamaraVirtual1A.gameObject.SetActive(true);
            S15CamaraVirtual2A.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase33txt.text = "salir";
            StartCoroutine(EmpezarClase33(1));
            activo = 1;
        }
        else
        {
            // The leaving press hides clase33Vista and resets the S15 A pair, while the label
            // waits for the coroutine.
            StartCoroutine(TerminarClase33(1));
            clase33Vista.gameObject.SetActive(false);
            S15CamaraVirtual1A.gameObject.SetActive(true);
            S15CamaraVirtual2A.gameObject.SetActive(false);
            activo = 0;
        }

    }

    /// <summary>
    /// One second after entering, swaps S15 A camera 1 for camera 2 and shows clase33Vista.
    /// </summary>
    IEnumerator EmpezarClase33(int seconds)
    {
        // After the pause, S15 A camera 2 replaces camera 1.
        yield return new WaitForSeconds(seconds);
        S15CamaraVirtual1A.gameObject.SetActive(false);
        S15CamaraVirtual2A.gameObject.SetActive(true);
        clase33Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalA, turns the S15 A and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase33(int seconds)
    {
        // Completes the leave from class 33 by restoring the campus A main camera and controles.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalA.gameObject.SetActive(true);
        camaraTableroA.gameObject.SetActive(false);
        S15CamaraVirtual1A.gameObject.SetActive(false);
        S15CamaraVirtual2A.gameObject.SetActive(false);
        clase33txt.text = "Empezar clase 33";
        controles.gameObject.SetActive(true);
    }
    /// <summary>
    /// Enters or leaves class 34 on campus B with the S17 B cameras.
    /// </summary>
    public void clase34()
    {
        // Stops any coroutine still waiting before class 34, the last button, is entered or left.
        StopAllCoroutines();
        if (activo == 0)
        {
            // Class 34 uses S17 B, since 2·17 = 34. It is the highest S pair any campus B class
            // switches.
            camaraPrincipalB.gameObject.SetActive(false);
            camaraTableroB.gameObject.SetActive(true);
            S17CamaraVirtual1B.gameObject.SetActive(true);
            S17CamaraVirtual2B.gameObject.SetActive(false);
            controles.gameObject.SetActive(false);
            clase34txt.text = "salir";
            StartCoroutine(EmpezarClase34(1));
            activo = 1;
        }
        else
        {
            // A press inside the next second cancels this restore and re-enters class 34.
            StartCoroutine(TerminarClase34(1));
            clase34Vista.gameObject.SetActive(false);
            S17CamaraVirtual1B.gameObject.SetActive(true);
            S17CamaraVirtual2B.gameObject.SetActive(false);
            activo = 0;
        }
    }
    /// <summary>
    /// One second after entering, swaps S17 B camera 1 for camera 2 and shows clase34Vista.
    /// </summary>
    IEnumerator EmpezarClase34(int seconds)
    {
        // After the one-second pause, S17 B switches to camera 2 and clase34Vista appears.
        yield return new WaitForSeconds(seconds);
        S17CamaraVirtual1B.gameObject.SetActive(false);
        S17CamaraVirtual2B.gameObject.SetActive(true);
        clase34Vista.gameObject.SetActive(true);
    }
    /// <summary>
    /// One second after leaving, returns to camaraPrincipalB, turns the S17 B and board cameras off,
    /// and resets the label and controls.
    /// </summary>
    IEnumerator TerminarClase34(int seconds)
    {
        // The final restore for class 34 turns the board camera off and brings controles back in
        // the same frame.
        yield return new WaitForSeconds(seconds);
        camaraPrincipalB.gameObject.SetActive(true);
        camaraTableroB.gameObject.SetActive(false);
        S17CamaraVirtual1B.gameObject.SetActive(false);
        S17CamaraVirtual2B.gameObject.SetActive(false);
        clase34txt.text = "Empezar clase 34";
        controles.gameObject.SetActive(true);

    }
}
