/*
 * Runs the main menu scene by switching which UI panels, virtual cameras and character models are
 * active, and by loading the campus scenes in the background. Each screen method sets the whole
 * group of cameras and panels at once, so the screen it shows does not depend on the screen that
 * was open before. At startup a loading panel covers the scene for three seconds, then the main
 * menu appears. The uniforms screen adds a three-step character carousel whose next and back
 * controls change with the character shown. Two methods store choices in PlayerPrefs, and two
 * coroutines load sedeA or sedeB while the loading panel is up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// None of the fields is checked for null, so an unassigned reference makes any method that uses it
/// throw.
/// </summary>
public class DatosGuardados : MonoBehaviour
{
    /// <summary>
    /// Each screen method leaves exactly one of these three active: cam1 for the main menu, cam3
    /// for the uniforms screen and cam2 for every other screen.
    /// </summary>
    [Header("Camaras Virtuales")]
    public GameObject cam1;
    public GameObject cam2;
    public GameObject cam3;
    /// <summary>
    /// Only one of these models is active at a time, and cargarPersonaje1 to cargarPersonaje3
    /// choose which one.
    /// </summary>
    [Header("Personajes")]
    public Transform personaje1;
    public Transform personaje2;
    public Transform personaje3;
    /// <summary>
    /// Name labels and navigation buttons for each character. The first character has only a next
    /// button, the third only a back button and the second has both, so the carousel cannot step
    /// past either end.
    /// </summary>
    [Header("Botones Personajes")]
    public Transform nombreper1;
    public Transform btnsiguienteper1;

    public Transform nombreper2;
    public Transform btnsiguienteper2;
    public Transform btnatraseper2;

    public Transform nombreper3;
    public Transform btnatraseper3;

    
    /// <summary>
    /// Panels switched by the screen methods. Escudo, Bandera, Colores and Himno are shown together
    /// with their parent Simbolos, while each of the others is shown alone.
    /// </summary>
    [Header("Menus")]
    public Transform menuPrincipal;
    public Transform informacion;
    public Transform cargando;
    public Transform seleccionarSede;

    public Transform Simbolos;
    public Transform Escudo;
    public Transform Bandera;
    public Transform Colores;
    public Transform Himno;
    public Transform Objetivos;
    public Transform Resena;
    public Transform Historia;
    public Transform Mision;
    public Transform Vision;
    public Transform uniformes;
    
    public Transform creditos;

    /// <summary>
    /// Every screen method writes this caption. Only the Simbolos screens set text, and the others
    /// clear it.
    /// </summary>
    [Header("Mas")]
    public Text informaciontxt;

    // Start is called before the first frame update
    void Start()
    {
        // The loading panel is shown here and hidden after three seconds by quitarCargando, which
        // also shows the main menu. menuPrincipal is not hidden here, so its state during those
        // three seconds is whatever the scene sets.
        cargando.gameObject.SetActive(true);
        StartCoroutine(quitarCargando(3));
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The coroutine yields one frame before it calls LoadSceneAsync, so the loading panel switched
    /// on by the next line is already active when loading begins.
    /// </summary>
    public void irSedeA(){
        StartCoroutine(cargarSedeA());
        cargando.gameObject.SetActive(true);
    }
    /// <summary>
    /// Same steps as irSedeA, but for the sedeB scene.
    /// </summary>
    public void irSedeB(){
        StartCoroutine(cargarSedeB());
        cargando.gameObject.SetActive(true);
    }

    /// <summary>
    /// Every screen method sets all cameras and panels, not just the ones that change, so switching
    /// works from any screen. Any panel added to this class must be set in each of these methods,
    /// or it can stay visible on the wrong screen.
    /// </summary>
    public void abrirMenuPrincipal()
    {
        cam1.gameObject.SetActive(true);
        cam2.gameObject.SetActive(false);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(true);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "";
    }
    /// <summary>
    /// Shows the information panel through cam2 and clears the caption.
    /// </summary>
    public void abrirInformacion()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(true);

        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "";
    }

    /// <summary>
    /// Opens the Simbolos parent panel with no sub-panel, and the caption asks the user to choose.
    /// </summary>
    public void abrirSimbolos()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(true);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "Selecciona una opción";
    }
    /// <summary>
    /// escudo, bandera, colores and himno each keep Simbolos active and also turn on their own
    /// sub-panel, so the parent panel stays visible beside the content. They differ only in which
    /// sub-panel is on and in the caption they write.
    /// </summary>
    public void escudo()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(true);
        Escudo.gameObject.SetActive(true);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "Escudo";
    }
    /// <summary>
    /// Same as escudo, with Bandera as the sub-panel.
    /// </summary>
    public void bandera()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(true);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(true);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "Bandera";
    }
    /// <summary>
    /// Same as escudo, with Colores as the sub-panel.
    /// </summary>
    public void colores()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(true);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(true);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "Colores";
    }
    /// <summary>
    /// Same as escudo, with Himno as the sub-panel.
    /// </summary>
    public void himno()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(true);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(true);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "Himno";
    }
    /// <summary>
    /// The Objetivos, Resena, Historia, Mision, Vision and creditos screens hide Simbolos, show
    /// only their own panel through cam2 and clear the caption.
    /// </summary>
    public void abrirOobjetivos()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);
        
        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(true);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "";
    }
    public void abrirResena()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(true);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "";
    }
    public void abrirHistoria()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(true);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "";
    }
    public void abrirMision()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(true);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "";
    }
    public void abrirVision()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(true);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "";
    }
    /// <summary>
    /// Credits use the same layout as the other single-panel screens.
    /// </summary>
    public void abrirCreditos()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);

        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(true);
        informaciontxt.text = "";
    }
    /// <summary>
    /// Uniforms is the only screen that uses cam3.
    /// </summary>
    public void abrirUniformes()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(false);
        cam3.gameObject.SetActive(true);

        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(false);
        cargando.gameObject.SetActive(false);
        informacion.gameObject.SetActive(false);
        
        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(true);
        creditos.gameObject.SetActive(false);
        // Resets the carousel to the first character each time this screen opens, so a character
        // viewed earlier does not carry over.
        cargarPersonaje1();
        informaciontxt.text = "";
    }
    
    
    /// <summary>
    /// This is the only screen method that shows seleccionarSede.
    /// </summary>
    public void abrirSeleccionarSede()
    {
        cam1.gameObject.SetActive(false);
        cam2.gameObject.SetActive(true);
        cam3.gameObject.SetActive(false);
        
        this.menuPrincipal.gameObject.SetActive(false);
        seleccionarSede.gameObject.SetActive(true);
        cargando.gameObject.SetActive(false);
        
        informacion.gameObject.SetActive(false);
        Simbolos.gameObject.SetActive(false);
        Escudo.gameObject.SetActive(false);
        Bandera.gameObject.SetActive(false);
        Colores.gameObject.SetActive(false);
        Himno.gameObject.SetActive(false);
        Objetivos.gameObject.SetActive(false);
        Resena.gameObject.SetActive(false);
        Historia.gameObject.SetActive(false);
        Mision.gameObject.SetActive(false);
        Vision.gameObject.SetActive(false);
        uniformes.gameObject.SetActive(false);
        creditos.gameObject.SetActive(false);
        informaciontxt.text = "";
    }

    /// <summary>
    /// Each cargarPersonaje method turns on model N together with its name and buttons, and turns
    /// off those of the other two characters. These methods leave cameras and menu panels
    /// unchanged.
    /// </summary>
    public void cargarPersonaje1()
    {
        this.nombreper1.gameObject.SetActive(true);
        this.btnsiguienteper1.gameObject.SetActive(true);

        this.nombreper2.gameObject.SetActive(false);
        this.btnsiguienteper2.gameObject.SetActive(false);
        this.btnatraseper2.gameObject.SetActive(false);
        
        this.nombreper3.gameObject.SetActive(false);
        this.btnatraseper3.gameObject.SetActive(false);

        this.personaje1.gameObject.SetActive(true);
        this.personaje2.gameObject.SetActive(false);
        this.personaje3.gameObject.SetActive(false);
    }
    /// <summary>
    /// The middle step shows both the next button and the back button.
    /// </summary>
    public void cargarPersonaje2()
    {
        this.nombreper1.gameObject.SetActive(false);
        this.btnsiguienteper1.gameObject.SetActive(false);

        this.nombreper2.gameObject.SetActive(true);
        this.btnsiguienteper2.gameObject.SetActive(true);
        this.btnatraseper2.gameObject.SetActive(true);
        
        this.nombreper3.gameObject.SetActive(false);
        this.btnatraseper3.gameObject.SetActive(false);

        this.personaje1.gameObject.SetActive(false);
        this.personaje2.gameObject.SetActive(true);
        this.personaje3.gameObject.SetActive(false);
    }
    /// <summary>
    /// The last step shows only the back button.
    /// </summary>
    public void cargarPersonaje3()
    {
        this.nombreper1.gameObject.SetActive(false);
        this.btnsiguienteper1.gameObject.SetActive(false);

        this.nombreper2.gameObject.SetActive(false);
        this.btnsiguienteper2.gameObject.SetActive(false);
        this.btnatraseper2.gameObject.SetActive(false);
        
        this.nombreper3.gameObject.SetActive(true);
        this.btnatraseper3.gameObject.SetActive(true);

        this.personaje1.gameObject.SetActive(false);
        this.personaje2.gameObject.SetActive(false);
        this.personaje3.gameObject.SetActive(true);
    }
    /// <summary>
    /// Stores the grade to study under "gradoTemp", which the classes and the exam read. Only an
    /// unlocked grade is stored, that is one not above "grado", which passed exams raise; a locked
    /// grade keeps the earlier choice.
    /// </summary>
    public void seleccionarGrado(int grado)
    {
        // PlayerPrefs.GetInt returns 0 when "grado" was never saved, so until then only grades of
        // 0 or below are accepted. For example, with grado = 3, seleccionarGrado(2) stores 2 and
        // seleccionarGrado(4) leaves gradoTemp unchanged.
        if (grado <= PlayerPrefs.GetInt("grado"))
        {
            // SetInt changes the value in memory. PlayerPrefs writes it to storage on
            // PlayerPrefs.Save or when the application quits.
            PlayerPrefs.SetInt("gradoTemp", grado);
        }
    }
    /// <summary>
    /// Stores the avatar, 1 to 7, under "personaje"; the campus keeps only that one.
    /// </summary>
    public void seleccionarPersonaje(int personaje)
    {
        // The value is stored as given, with no range check.
        PlayerPrefs.SetInt("personaje", personaje);
    }
    /// <summary>
    /// WaitForSeconds uses scaled time, so a Time.timeScale of 0 would keep the loading panel up.
    /// </summary>
    private IEnumerator quitarCargando(int seconds)
    {
        yield return new WaitForSeconds(seconds);
        this.cargando.gameObject.SetActive(false);
        this.menuPrincipal.gameObject.SetActive(true);
    }

    /// <summary>
    /// Loads sedeA with activation held back. While activation is held, Unity stops progress at 0.9
    /// once loading is done. The loop then allows activation, and isDone becomes true after the
    /// switch. The single-scene load replaces this scene, and this coroutine ends with it.
    /// </summary>
    private IEnumerator cargarSedeA(){
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync("sedeA");
        ao.allowSceneActivation = false;

        // Checks the load once per frame.
        while(!ao.isDone){
            if(ao.progress == 0.9f){
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Same steps as cargarSedeA, but for the sedeB scene.
    /// </summary>
    private IEnumerator cargarSedeB(){
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync("sedeB");
        ao.allowSceneActivation = false;

        while(!ao.isDone){
            if(ao.progress == 0.9f){
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
}
