/*
 * Runs a ten-question true/false quiz for one of six grades and records the outcome in
 * PlayerPrefs; the grade comes from the PlayerPrefs key "gradoTemp", 0 to 5. empezar draws ten
 * distinct indices from 0 to 19, stores them in preg1..preg10 and fills the ten labels from that
 * grade's statements. Each preguntaNtrue/preguntaNfalse pair compares the pressed reply with the
 * grade's answer key at the same index. On a match it adds a point to resultado, then it moves
 * from panel N to panel N+1. The tenth pair shows the result panel, updates pass/fail counters and
 * may raise "grado". empezar must run before any answer handler, and cerrar or cargarMenu go back
 * to the "menu" scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives the quiz as a fixed sequence of panels, pregunta1 through pregunta10 and then
/// resultadoTotal. Each answer handler only hides its own panel and shows the next one, so the
/// order of play follows which panel is active rather than any counter.
/// </summary>
public class evaluaciones : MonoBehaviour
{
    //variables

    public Transform evaluacionCanvas, cargando, controles, btnCerrar, btnMenu;

    /// <summary>
    /// Index of each of the ten slots into the current grade's 20-entry question and answer arrays.
    /// Slot N's label text and slot N's scoring both read pregN, which keeps the shown statement
    /// and the checked answer in step. They stay at the default 0 until empezar runs.
    /// </summary>
    int preg1, preg2, preg3, preg4, preg5, preg6, preg7, preg8, preg9, preg10;

    /// <summary>
    /// Scratch values for the draw in empezar. Each is compared against every earlier one so the
    /// ten end up distinct, then copied into the matching preg field.
    /// </summary>
    int num1, num2, num3, num4, num5, num6, num7, num8, num9, num10;

    /// <summary>
    /// Panels for the ten questions plus the final result panel; the handlers switch them on and
    /// off one at a time.
    /// </summary>
    public Transform pregunta1, pregunta2, pregunta3, pregunta4, pregunta5, pregunta6, pregunta7, pregunta8, pregunta9, pregunta10, resultadoTotal;

    /// <summary>
    /// Labels for the ten statements, plus the score line and the status message that only the last
    /// question's handlers write.
    /// </summary>
    public Text pregunta1txt, pregunta2txt, pregunta3txt, pregunta4txt, pregunta5txt, pregunta6txt, pregunta7txt, pregunta8txt, pregunta9txt, pregunta10txt, resultadotxt, estadoResultadotxt;

    //evaluacion Grado 1
    string[] evaluacion1 = { "Violeta resulta combinando el rojo con el azul", //true
                            "Un triángulo tiene 3 lados", // true
                            "Un círculo tiene 4 lados",// false
                            "Amarillo resulta combinando el azul con el verde",//false
                            "La letra F es una vocal",//false
                            "Verde resulta combinando el amarillo con el azul",//true
                            "Violeta resulta combinando el azul con el amarillo",//false
                            "Azul resulta combinando el verde con el rojo",//false
                            "Los colores primarios son amarillo, azul y rojo",//true
                            "Los colores primarios son verde, violeta y naranja",//false
                            "Los colores secundarios son amarillo, azul y rojo",//false
                            "Los colores secundarios son naranja, violeta y verde",//true
                            "Un rectángulo tiene 4 lados totalmente iguales",//false
                            "Un cuadrado tiene una circunferencia",//false
                            "La letra O es una vocal",//true
                            "La letra I es una vocal",//true
                            "La letra A es una vocal",//true
                            "Un cuadrado tiene 4 lados totalmente iguales",//true
                            "El verde resulta combinando el amarillo con el rojo",//false
                            "El naranja resulta combinando el amarillo con el rojo"};//true

    /// <summary>
    /// Answer key for the first grade. Entry i is the correct reply to evaluacion1[i], stored as
    /// the exact lowercase string "true" or "false" that the handlers compare against. Both arrays
    /// hold 20 entries, matching the 0 to 19 range empezar draws from. Adding a statement means
    /// adding its answer at the same position, and the draw range must never exceed the array
    /// length.
    /// </summary>
    string[] respuestasEvaluacion1 = { "true", "true", "false", "false", "false", "true", "false", "false", "true", "false", "false", "true", "false", "false", "true", "true", "true", "true", "false", "true" };

    //evaluacion Grado 2

    string[] evaluacion2 = { "2 en inglés es One", //false
                             "Three significa 3",//true
                             "Un perro SI es un animal doméstico", // true
                             "Un gato NO es un animal doméstico", // false
                             "Un leon NO es un animal doméstico", //true
                             "Una casa de 2 pisos es más grande que un edificio de 10 pisos", // false
                             "2 + 2 = 4", //true
                             "Si yo tengo 4 manzanas y mi amigo tiene 3 manzanas, juntos tenemos 5 manzanas",//false
                             "4 - 2 = 6",//false
                             "Un conejo es un animal doméstico",//true
                             "5 en inglés es Five",//true
                             "Si pepito tiene 5 canicas y regala 4, le queda 1 canica",//true
                             "Un tigre es un animal doméstico",//false
                             "5 + 5 = 11",//false
                             "La letra Y es una vocal",//false
                             "Un rectángulo tiene 4 lados totalmente iguales",//false
                             "El color naranja resulta combinando el amarillo con el rojo",//true
                             "Four significa 8",//false
                             "Eight significa 8",//true
                             "Un Águila es un animal doméstico"};//false

    /// <summary>
    /// Answer key for gradoTemp 1, with the same layout as respuestasEvaluacion1. Scoring reads
    /// these values, not the trailing comments beside the statements, so any edit to a statement
    /// has to be mirrored here.
    /// </summary>
    string[] respuestasEvaluacion2 = { "false", "true", "true", "false", "true", "false", "true", "false", "false", "true", "true", "true", "false", "false", "false", "false", "true", "false", "true", "false" };

    //evaluacion Grado 3

    string[] evaluacion3 = { "225 es un número IMPAR", //true
                             "528 es un número PAR", //true
                             "805 es un número PAR", //false
                             "96 es un número IMPAR", //false
                             "8 es un número PAR", //true
                             "7 es un número IMPAR",//true
                             "Amarillo significa Yellow en inglés", // true
                             "Azul significa Blue en inglés", // true
                             "Rojo significa Red en inglés", //true
                             "Amarillo significa Pink en inglés", //false
                             "Verde significa Red en inglés", //false
                             "Rosado significa Pink en inglés", //true
                             "Azul significa Green en inglés",//false
                             "Verde significa  Green en inglés",//true
                             "El color en inglés que resulta combinando amarillo con rojo es Orange", //true
                             "El color en inglés que resulta combinando azul con rojo es Green",//false
                             "El color en inglés que resulta combinando amarillo con azul es Green",//true
                             "El color en inglés que resulta combinando amarillo con rojo es Purple",//false
                             "La vocal A significa en inglés 'IU'",//false
                             "La vocal A significa en inglés 'Ei'"}; //true

    /// <summary>
    /// Key for gradoTemp 2. Index 3 holds "false", so if preg4 is 3 the label shows "96 es un
    /// número IMPAR" and only pregunta4false scores a point for it.
    /// </summary>
    string[] respuestasEvaluacion3 = { "true", "true", "false", "false", "true", "true", "true", "true", "true", "false", "false", "true", "false", "true", "true", "false", "true", "false", "false", "true" };
    //Evaluacion Grado 4

    string[] evaluacion4 = { "El diminutivo de SILLA es SILLITA", //true
                             "2 X 2 = 5", //false
                             "4 X 4 = 16", //TRUE
                             "El sinónimo de ALEGRE es TRISTE", //false
                             "Un león es un animal VERTEBRADO", //TRUE
                             "5 X 6 = 35",//FALSE
                             "El aumentativo de MESA es MESITA",//FALSE
                             "8 X 2 = 16",//true
                             "Una estrella de mar es un animal VERTEBRADO",//false
                             "Una medusa de mar es un animal INVERTEBRADO",//true
                             "Los animales  invertebrados son todos aquellos que tienen huesos en su interior",//false
                             "Perro en inglés significa DOG",//true
                             "4 X 6 = 24",//TRUE
                             "En la multiplicación se usa como símbolo el signo +", //false
                             "Gato en inglés significa RABBIT",//FALSE
                             "El antónimo de CONTENTO es ALEGRE",//FALSE
                             "El aumentativo de GAFAS es GAFOTAS",//TRUE
                             "Los animales vertebrados son todos aquellos que tienen huesos en su interior", //TRUE
                             "El diminutivo de VENTANA es VENTANILLA", //TRUE
                             "9 X 5 = 40"}; //FALSE

    /// <summary>
    /// Key for gradoTemp 3, read by the fourth condition of every handler; its 20 entries line up
    /// one to one with evaluacion4.
    /// </summary>
    string[] respuestasEvaluacion4 = { "true", "false", "true", "false", "true", "false", "false", "true", "false", "true", "false", "true", "true", "false", "false", "false", "true", "true", "true", "false" };

    //evaluacion Grado 5

    string[] evaluacion5 = { "El tiempo de los verbos puede ser: Presente, Pasado y Futuro",  //true
                             "El número ordinal de 1 es Primero", //true
                             "Un computador es una parte del cuerpo humano", //false
                             "La cabeza es parte del cuerpo humano", //true
                             "El número ordinal de 1 es Tercero", //false
                             "El número ordinal de 2 es Segundo", //true
                             "La palabra TRANQUILAMENTE es un adverbio", //true
                             "La cabeza es una parte del cuerpo humano", // true
                             "La tierra es parte del cuerpo humano", //false
                             "El número ordinal de 3 es Tercero", //true
                             "El metal es parte del cuerpo humano", //false
                             "La palabra RELAJADAMENTE es un adverbio", //true
                             "En la frase 'El león caminó por la pradera', el verbo es 'caminó'", //true
                             "En la frase 'El panadero hace pan', el verbo es 'pan'",//false
                             "En la frase 'El niño juega en su casa', el verbo es 'juega'",//true
                             "En la frase 'La niña hace sus tareas', el verbo es 'niña'",//false
                             "En la frase 'La profesora nos habla en inglés', el verbo es 'inglés'",//false
                             "El número ordinal de 4 es quinto",//false
                             "El número ordinal de segundo EN INGLÉS es FIRST",//false
                             "El número ordinal de tercero EN INGLÉS es SECOND"}; //false

    /// <summary>
    /// Key for gradoTemp 4, parallel to evaluacion5. For example, index 0 is "true" for the
    /// statement about verb tenses and index 2 is "false" for the computer statement.
    /// </summary>
    string[] respuestasEvaluacion5 = { "true", "true", "false", "true", "false", "true", "true", "true", "false", "true", "false", "true", "true", "false", "true", "false", "false", "false", "false", "false" };

    //evaluacion Grado 6

    string[] evaluacion6 = { "Un sustantivo propio puede ser 'Marisol'", //true
                             "El reino animal está conformado por plantas", //false
                             "Las fracciones homogéneas son las que tienen su denominador igual", //true
                             "Un ejemplo de ecosistema terrestre puede ser un Bosque", // true
                             "Un ejemplo de ecosistema terrestre puede ser un Lago", //false
                             "El baño de la casa en inglés significa Bathroom", //true
                             "Un sustantivo propio puede ser 'Rocío'",//true
                             "Un sustantivo común puede ser 'Tomás'",//false
                             "El reino planta está conformado por los hongos",//false
                             "El reino planta está conformado por las plantas", //true
                             "8 X 7 = 50", //false
                             "9 X 9 = 81", //true
                             "Un ejemplo de ecosistema acuático puede ser un Rio",//true
                             "Un ejemplo de ecosistema terrestre puede ser un Desierto",//true
                             "La habitación donde se duerme en la casa significa en inglés Kitchen",//false
                             "5 X 5 = 26",//false
                             "El reino fungi está conformado por los hongos",//true
                             "Un sustantivo propio puede ser 'Elena'",//true
                             "Un sustantivo común puede ser 'puerta'",//true
                             "4 X 5 = 20"}; //true

    /// <summary>
    /// Key for gradoTemp 5, the highest grade handled. A gradoTemp of 6 or more selects no question
    /// array and no key anywhere in this class.
    /// </summary>
    string[] respuestasEvaluacion6 = { "true", "false", "true", "true", "false", "true", "true", "false", "false", "true", "false", "true", "true", "true", "false", "false", "true", "true", "true", "true" };


    /// <summary>
    /// Count of correct replies. It starts at the field default 0 and only the answer handlers
    /// increase it, by one per matching reply, so after one pass through the ten panels it lies
    /// between 0 and 10.
    /// </summary>
    int resultado;

    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Prepares a quiz by picking ten different statements of the selected grade and opening the
    /// quiz canvas. Nothing here changes resultado or which question panel is active, so the
    /// scene's current panel state decides where the taker starts.
    /// </summary>
    public void empezar()
    {
        //botones del menu
        //gradoTemp guarda el numero de grado que le mando desde el menu
        //con los numeros lo hace elegir de forma aleatoria

        num1=Random.Range(0, 20);

        // Random.Range with int bounds excludes the upper bound, so every draw here is 0 to 19, a
        // valid index into the 20-entry arrays.
        num2 = Random.Range(0, 20);

        // Redraws until the value differs from num1. Example: num1 is 7, num2 comes up 7, so the
        // loop draws again, gets 12 and keeps it.
        while (num1 == num2)
        {
            num2 = Random.Range(0, 20);
        }

        // Third pick. Each later pick is checked against one more earlier value, up to nine for
        // num10.
        num3 = Random.Range(0, 20);

        // Same rejection step, here against both earlier values; any redraw is independent, so the
        // loop stops as soon as an unused index comes up.
        while (num1 == num3 || num2 == num3)
        {
            num3 = Random.Range(0, 20);
        }

        // Fourth pick; from here on the pattern repeats, and only the list of compared values
        // grows.
        num4 = Random.Range(0, 20);
        while (num1 == num4 || num2 == num4 || num3 == num4)
        {
            num4 =  Random.Range(0, 20);
        }

        num5 = Random.Range(0, 20);
        while (num1 == num5 || num2 == num5 || num3 == num5 || num4 == num5)
        {
            num5 = Random.Range(0, 20);
        }

        num6 = Random.Range(0, 20);
        while (num1 == num6 || num2 == num6 || num3 == num6 || num4 == num6 || num5 == num6)
        {
            num6 =  Random.Range(0, 20);
        }

        num7 = Random.Range(0, 20);
        while (num1 == num7 || num2 == num7 || num3 == num7 || num4 == num7 || num5 == num7 || num6 == num7)
        {
            num7 = Random.Range(0, 20);
        }

        num8 = Random.Range(0, 20);
        while (num1 == num8 || num2 == num8 || num3 == num8 || num4 == num8 || num5 == num8 || num6 == num8 || num7 == num8)
        {
            num8 = Random.Range(0, 20);
        }

        // Ninth pick; eight indices are taken, so 12 of the 20 values are accepted.
        num9 = Random.Range(0, 20);
        while (num1 == num9 || num2 == num9 || num3 == num9 || num4 == num9 || num5 == num9 || num6 == num9 || num7 == num9 || num8 == num9)
        {
            num9 = Random.Range(0, 20);
        }

        num10 = Random.Range(0, 20);
        // With nine indices already taken, each draw for num10 is rejected with chance 9 in 20.
        // Extra draws are common here, but the loop ends once one of the eleven free indices comes
        // up.
        while (num1 == num10 || num2 == num10 || num3 == num10 || num4 == num10 || num5 == num10 || num6 == num10 || num7 == num10 || num8 == num10 || num9 == num10)
        {
            num10 = Random.Range(0, 20);
        }


        // Copies the draws into the slot indices that both the label fill below and the answer
        // handlers read.
        preg1 = num1;
        preg2 = num2;
        preg3 = num3;
        preg4 = num4; 
        preg5 = num5;
        preg6 = num6;
        preg7 = num7;
        preg8 = num8;
        preg9 = num9;
        preg10 = num10;
        // Logs the ten chosen indices to the console in slot order, separated by spaces.
        Debug.Log(preg1+" "+ preg2 + " " + preg3 + " " + preg4 + " " + preg5 + " " + preg6 + " " + preg7 + " " + preg8 + " " + preg9 + " " + preg10);


        // PlayerPrefs.GetInt returns 0 when the key is absent, so with no saved gradoTemp the
        // first grade's statements are shown. Each branch writes all ten labels from one question
        // array.
        if (PlayerPrefs.GetInt("gradoTemp") == 0)
        {
            pregunta1txt.text = evaluacion1[preg1];
            pregunta2txt.text = evaluacion1[preg2];
            pregunta3txt.text = evaluacion1[preg3];
            pregunta4txt.text = evaluacion1[preg4];
            pregunta5txt.text = evaluacion1[preg5];
            pregunta6txt.text = evaluacion1[preg6];
            pregunta7txt.text = evaluacion1[preg7];
            pregunta8txt.text = evaluacion1[preg8];
            pregunta9txt.text = evaluacion1[preg9];
            pregunta10txt.text = evaluacion1[preg10];
        }

        // gradoTemp 1 selects the second grade's statements. The six checks are separate ifs, but
        // only one can match because the key holds a single value.
        if (PlayerPrefs.GetInt("gradoTemp") == 1)
        {
            pregunta1txt.text = evaluacion2[preg1];
            pregunta2txt.text = evaluacion2[preg2];
            pregunta3txt.text = evaluacion2[preg3];
            pregunta4txt.text = evaluacion2[preg4];
            pregunta5txt.text = evaluacion2[preg5];
            pregunta6txt.text = evaluacion2[preg6];
            pregunta7txt.text = evaluacion2[preg7];
            pregunta8txt.text = evaluacion2[preg8];
            pregunta9txt.text = evaluacion2[preg9];
            pregunta10txt.text = evaluacion2[preg10];
        }

        // gradoTemp 2 fills the labels from evaluacion3.
        if (PlayerPrefs.GetInt("gradoTemp") == 2)
        {
            pregunta1txt.text = evaluacion3[preg1];
            pregunta2txt.text = evaluacion3[preg2];
            pregunta3txt.text = evaluacion3[preg3];
            pregunta4txt.text = evaluacion3[preg4];
            pregunta5txt.text = evaluacion3[preg5];
            pregunta6txt.text = evaluacion3[preg6];
            pregunta7txt.text = evaluacion3[preg7];
            pregunta8txt.text = evaluacion3[preg8];
            pregunta9txt.text = evaluacion3[preg9];
            pregunta10txt.text = evaluacion3[preg10];
        }
        // gradoTemp 3 fills the labels from evaluacion4.
        if (PlayerPrefs.GetInt("gradoTemp") == 3)
        {
            pregunta1txt.text = evaluacion4[preg1];
            pregunta2txt.text = evaluacion4[preg2];
            pregunta3txt.text = evaluacion4[preg3];
            pregunta4txt.text = evaluacion4[preg4];
            pregunta5txt.text = evaluacion4[preg5];
            pregunta6txt.text = evaluacion4[preg6];
            pregunta7txt.text = evaluacion4[preg7];
            pregunta8txt.text = evaluacion4[preg8];
            pregunta9txt.text = evaluacion4[preg9];
            pregunta10txt.text = evaluacion4[preg10];
        }
        // gradoTemp 4 fills the labels from evaluacion5.
        if (PlayerPrefs.GetInt("gradoTemp") == 4)
        {
            pregunta1txt.text = evaluacion5[preg1];
            pregunta2txt.text = evaluacion5[preg2];
            pregunta3txt.text = evaluacion5[preg3];
            pregunta4txt.text = evaluacion5[preg4];
            pregunta5txt.text = evaluacion5[preg5];
            pregunta6txt.text = evaluacion5[preg6];
            pregunta7txt.text = evaluacion5[preg7];
            pregunta8txt.text = evaluacion5[preg8];
            pregunta9txt.text = evaluacion5[preg9];
            pregunta10txt.text = evaluacion5[preg10];
        }
        // gradoTemp 5 is the last grade handled. For any value outside 0 to 5 no branch runs, so
        // the labels keep whatever text they already had, while the canvas below still opens.
        if (PlayerPrefs.GetInt("gradoTemp") == 5)
        {
            pregunta1txt.text = evaluacion6[preg1];
            pregunta2txt.text = evaluacion6[preg2];
            pregunta3txt.text = evaluacion6[preg3];
            pregunta4txt.text = evaluacion6[preg4];
            pregunta5txt.text = evaluacion6[preg5];
            pregunta6txt.text = evaluacion6[preg6];
            pregunta7txt.text = evaluacion6[preg7];
            pregunta8txt.text = evaluacion6[preg8];
            pregunta9txt.text = evaluacion6[preg9];
            pregunta10txt.text = evaluacion6[preg10];
        }
        // Shows the quiz canvas; cerrar and cargarMenu hide it again.
        evaluacionCanvas.gameObject.SetActive(true);
        // controles is hidden while the quiz is open and stays hidden when cerrar or cargarMenu
        // leave.
        controles.gameObject.SetActive(false);
        // Logs the grade index in use, the same value each answer handler reads back at click
        // time.
        Debug.Log(PlayerPrefs.GetInt("gradoTemp"));
    }


    /// <summary>
    /// Scores slot 1 when the taker presses true. It reads gradoTemp again, picks that grade's
    /// answer key and compares the entry at preg1 with "true". Example: gradoTemp 0 and preg1 2
    /// give respuestasEvaluacion1[2] = "false", so there is no point, yet the panel still advances.
    /// </summary>
    public void pregunta1true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg1] == "true")
        {
            // One point per matching reply. Debug.Log only writes to the console; the taker sees
            // nothing until the result panel.
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg1] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg1] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg1] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg1] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg1] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        //desactiva la vista actual y activa la siguiente
        pregunta1.gameObject.SetActive(false);
        // The next panel is shown whether the reply was right or wrong. Hiding the current panel
        // also stops its buttons from taking more clicks, since inactive objects get no UI events,
        // so a slot is not scored twice through its own panel.
        pregunta2.gameObject.SetActive(true);
    }
    /// <summary>
    /// Mirror of pregunta1true with the same grade selection and index, but the point comes only
    /// when the key holds "false". The comparison is exact string equality, so a key entry spelled
    /// any other way would never score from either button.
    /// </summary>
    public void pregunta1false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg1] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg1] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg1] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg1] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg1] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg1] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta1.gameObject.SetActive(false);
        // Same advance as pregunta1true, so either button of slot 1 leads to panel 2.
        pregunta2.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 2 scoring for a true reply, reading preg2. If gradoTemp is outside 0 to 5, none of the
    /// six conditions match and the reply earns nothing, but the panel still moves on.
    /// </summary>
    public void pregunta2true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg2] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg2] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg2] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg2] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg2] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg2] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta2.gameObject.SetActive(false);
        // Hands control to panel 3, whose buttons lead to the pregunta3 pair.
        pregunta3.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 2 scoring for a false reply. The six grade checks are independent ifs, and since
    /// gradoTemp is a single stored value, at most one of them adds a point per click.
    /// </summary>
    public void pregunta2false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg2] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg2] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg2] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg2] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg2] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg2] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta2.gameObject.SetActive(false);
        pregunta3.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 3, true reply. Example: gradoTemp 1 and preg3 4 look up respuestasEvaluacion2[4], which
    /// is "true", so resultado goes up by one.
    /// </summary>
    public void pregunta3true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg3] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg3] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg3] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg3] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg3] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg3] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta3.gameObject.SetActive(false);
        // Advances from panel 3 to panel 4.
        pregunta4.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 3, false reply. Example: gradoTemp 3 and preg3 1 read respuestasEvaluacion4[1], which
    /// is "false", so this button earns the point and pregunta3true would not.
    /// </summary>
    public void pregunta3false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg3] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg3] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg3] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg3] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg3] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg3] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta3.gameObject.SetActive(false);
        pregunta4.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 4, true reply. The grade is read from PlayerPrefs at click time, not kept from empezar.
    /// If gradoTemp changed after empezar, the shown statements would be scored against another
    /// grade's key.
    /// </summary>
    public void pregunta4true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg4] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg4] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg4] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg4] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg4] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg4] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta4.gameObject.SetActive(false);
        // Advances to panel 5.
        pregunta5.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 4, false reply, indexed by preg4. Scoring does not look at which label text is visible;
    /// only the preg4 value set in empezar and the stored grade decide it.
    /// </summary>
    public void pregunta4false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg4] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg4] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg4] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg4] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg4] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg4] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta4.gameObject.SetActive(false);
        pregunta5.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 5, true reply. preg5 is the fifth distinct pick, so it never points at the same
    /// statement as slots 1 to 4.
    /// </summary>
    public void pregunta5true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg5] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg5] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg5] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg5] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg5] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg5] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta5.gameObject.SetActive(false);
        // Moves from panel 5 to panel 6.
        pregunta6.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 5, false reply. Example: gradoTemp 5 and preg5 8 read respuestasEvaluacion6[8], which
    /// is "false", so one point is added.
    /// </summary>
    public void pregunta5false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg5] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg5] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg5] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg5] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg5] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg5] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta5.gameObject.SetActive(false);
        pregunta6.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 6, true reply. Example: gradoTemp 2 and preg6 11 read respuestasEvaluacion3[11], which
    /// is "true", so the point is given.
    /// </summary>
    public void pregunta6true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg6] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg6] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg6] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg6] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg6] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg6] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta6.gameObject.SetActive(false);
        // Advances to panel 7.
        pregunta7.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 6, false reply: the same six-way grade check as the true handler, expecting the
    /// opposite string.
    /// </summary>
    public void pregunta6false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg6] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg6] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg6] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg6] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg6] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg6] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta6.gameObject.SetActive(false);
        pregunta7.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 7, true reply, indexed by preg7.
    /// </summary>
    public void pregunta7true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg7] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg7] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg7] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg7] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg7] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg7] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta7.gameObject.SetActive(false);
        // Advances to panel 8.
        pregunta8.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 7, false reply. Example: gradoTemp 4 and preg7 2 read respuestasEvaluacion5[2], which
    /// is "false", so a point is added.
    /// </summary>
    public void pregunta7false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg7] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg7] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg7] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg7] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg7] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg7] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta7.gameObject.SetActive(false);
        pregunta8.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 8, true reply. Like every handler before the tenth, it changes only resultado and panel
    /// visibility and leaves PlayerPrefs untouched.
    /// </summary>
    public void pregunta8true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg8] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg8] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg8] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg8] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg8] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg8] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta8.gameObject.SetActive(false);
        // Advances to panel 9.
        pregunta9.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 8, false reply, indexed by preg8.
    /// </summary>
    public void pregunta8false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg8] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg8] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg8] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg8] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg8] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg8] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta8.gameObject.SetActive(false);
        pregunta9.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 9, true reply. Example: gradoTemp 0 and preg9 19 read respuestasEvaluacion1[19], which
    /// is "true".
    /// </summary>
    public void pregunta9true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg9] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg9] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg9] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg9] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg9] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg9] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta9.gameObject.SetActive(false);
        // Shows panel 10, whose handlers end the quiz and write the outcome.
        pregunta10.gameObject.SetActive(true);
    }
    /// <summary>
    /// Slot 9, false reply, indexed by preg9.
    /// </summary>
    public void pregunta9false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg9] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg9] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg9] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg9] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg9] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg9] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta9.gameObject.SetActive(false);
        // Same hand-off to panel 10 as pregunta9true.
        pregunta10.gameObject.SetActive(true);
    }

    //Generando los puntajes de la evaluación


    public void pregunta10true()
    {
        //preguntas del grado donde corresponde la respuesta true
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg10] == "true")
        {
            // Slot 10, true reply. This adds the last possible point before the total is shown
            // below, so resultado already includes this answer when the text is built.
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg10] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg10] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg10] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg10] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg10] == "true")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta10.gameObject.SetActive(false);
        // Replaces the last question panel with the result panel.
        resultadoTotal.gameObject.SetActive(true);
        // Builds the score line from the final count; for example, 8 correct replies give "Tu
        // resultado es: 8/10".
        resultadotxt.text = "Tu resultado es: " + resultado+"/10";
       // Scores 0 through 7 get the general fail message. Together with the 8, 9 and 10 branches,
       // every value from 0 to 10 is covered, and only 10 counts as a pass.
       if (resultado == 7 || resultado == 6 || resultado == 5 || resultado == 4 || resultado == 3 || resultado == 2 || resultado == 1 || resultado == 0)
        {
            estadoResultadotxt.text = "¡Ups! Te recomiendo volver a ver las clases antes de volver a presentar la prueba";
            // Reads the stored fail count, 0 if the key was never written, and saves it plus one;
            // after a first failure it holds 1.
            int valor = PlayerPrefs.GetInt("evaluacionesPerdidas") + 1;
            PlayerPrefs.SetInt("evaluacionesPerdidas", valor);
        }

        // A score of 8 is still a fail, with a message naming the two missing points; it adds to
        // evaluacionesPerdidas like any lower score.
        if (resultado == 8)
        {
            estadoResultadotxt.text = "¡Ups! Te faltaron 2 puntos para pasar la evaluación, ¡Ánimo! que tu si puedes";
            int valor = PlayerPrefs.GetInt("evaluacionesPerdidas") + 1;
            PlayerPrefs.SetInt("evaluacionesPerdidas", valor);
        }
        // A score of 9 is also a fail, with a message naming the one missing point.
        if (resultado == 9)
        {
            estadoResultadotxt.text = "¡Ups! Te faltó 1 punto para pasar la evaluación, ¡Ánimo! que tu si puedes";
            int valor = PlayerPrefs.GetInt("evaluacionesPerdidas") + 1;
            PlayerPrefs.SetInt("evaluacionesPerdidas", valor);
        }
        // Only a perfect 10 passes; it increments evaluacionesPasadas and may unlock the next
        // grade.
        if (resultado == 10)
        {
            estadoResultadotxt.text = "¡Felicitaciones!, Has pasado la evaluación.";
            int valor = PlayerPrefs.GetInt("evaluacionesPasadas") + 1;
            PlayerPrefs.SetInt("evaluacionesPasadas", valor);
            // Raises grado by one only when the quiz just passed is the grade currently stored
            // there. Example: grado 2 and gradoTemp 2 store 3. Passing gradoTemp 1 while grado is
            // 2 matches no branch and leaves grado at 2, so repeating an earlier grade never
            // changes it.
            if (PlayerPrefs.GetInt("grado") == 0 && PlayerPrefs.GetInt("gradoTemp") == 0)
            {
                PlayerPrefs.SetInt("grado", 1);
            }
            else if (PlayerPrefs.GetInt("grado") == 1 && PlayerPrefs.GetInt("gradoTemp") == 1)
            {
                PlayerPrefs.SetInt("grado", 2);
            }
            else if (PlayerPrefs.GetInt("grado") == 2 && PlayerPrefs.GetInt("gradoTemp") == 2)
            {
                PlayerPrefs.SetInt("grado", 3);
            }
            else if (PlayerPrefs.GetInt("grado") == 3 && PlayerPrefs.GetInt("gradoTemp") == 3)
            {
                PlayerPrefs.SetInt("grado", 4);
            }
            else if (PlayerPrefs.GetInt("grado") == 4 && PlayerPrefs.GetInt("gradoTemp") == 4)
            {
                PlayerPrefs.SetInt("grado", 5);
            }
            else if (PlayerPrefs.GetInt("grado") == 5 && PlayerPrefs.GetInt("gradoTemp") == 5)
            {
                // The last branch stores 6, one past the highest gradoTemp handled in this class.
                PlayerPrefs.SetInt("grado", 6);
            }

            // After a pass, the close button is hidden and the menu button shown. After a fail,
            // neither button is changed here.
            btnCerrar.gameObject.SetActive(false);
            btnMenu.gameObject.SetActive(true);
        }
        // Logs the final count to the console.
        Debug.Log(resultado);
    }
    /// <summary>
    /// Slot 10, false reply. It scores like the other false handlers, then runs the same result
    /// display and PlayerPrefs updates as pregunta10true. Both buttons of the last panel therefore
    /// end the quiz the same way, apart from which reply earns the point.
    /// </summary>
    public void pregunta10false()
    {
        //preguntas del grado donde corresponde la respuesta false
        if (PlayerPrefs.GetInt("gradoTemp") == 0 && respuestasEvaluacion1[preg10] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }

        if (PlayerPrefs.GetInt("gradoTemp") == 1 && respuestasEvaluacion2[preg10] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 2 && respuestasEvaluacion3[preg10] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 3 && respuestasEvaluacion4[preg10] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 4 && respuestasEvaluacion5[preg10] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        if (PlayerPrefs.GetInt("gradoTemp") == 5 && respuestasEvaluacion6[preg10] == "false")
        {
            resultado++;
            Debug.Log("Bien!");
        }
        pregunta10.gameObject.SetActive(false);
        resultadoTotal.gameObject.SetActive(true);
        // Example: 9 matches give "Tu resultado es: 9/10", followed below by the one-point-short
        // message and one more stored fail.
        resultadotxt.text = "Tu resultado es: " + resultado + "/10";
        // Fail branch for 0 to 7. These counters live in PlayerPrefs, so they build up over every
        // quiz taken, not just this session.
        if (resultado == 7 || resultado == 6 || resultado == 5 || resultado == 4 || resultado == 3 || resultado == 2 || resultado == 1 || resultado == 0)
        {
            estadoResultadotxt.text = "¡Ups! Te recomiendo volver a ver las clases antes de volver a presentar la prueba";
            int valor = PlayerPrefs.GetInt("evaluacionesPerdidas") + 1;
            PlayerPrefs.SetInt("evaluacionesPerdidas", valor);
        }

        // Score of 8: fail message naming two missing points, plus one stored fail.
        if (resultado == 8)
        {
            estadoResultadotxt.text = "¡Ups! Te faltaron 2 puntos para pasar la evaluación, ¡Ánimo! que tu si puedes";
            int valor = PlayerPrefs.GetInt("evaluacionesPerdidas") + 1;
            PlayerPrefs.SetInt("evaluacionesPerdidas", valor);
        }
        // Score of 9: fail message naming one missing point, plus one stored fail.
        if (resultado == 9)
        {
            estadoResultadotxt.text = "¡Ups! Te faltó 1 punto para pasar la evaluación, ¡Ánimo! que tu si puedes";
            int valor = PlayerPrefs.GetInt("evaluacionesPerdidas") + 1;
            PlayerPrefs.SetInt("evaluacionesPerdidas", valor);
        }
        // Pass branch for this button; it repeats the counter and grade updates of pregunta10true.
        if (resultado == 10)
        {
            estadoResultadotxt.text = "¡Felicitaciones!, Has pasado la evaluación.";
            int valor = PlayerPrefs.GetInt("evaluacionesPasadas") + 1;
            PlayerPrefs.SetInt("evaluacionesPasadas", valor);
            // Example: grado 5 and gradoTemp 5 store 6, while grado 0 with gradoTemp 3 stores
            // nothing.
            if (PlayerPrefs.GetInt("grado") == 0 && PlayerPrefs.GetInt("gradoTemp") == 0)
            {
                PlayerPrefs.SetInt("grado", 1);
            }
            else if (PlayerPrefs.GetInt("grado") == 1 && PlayerPrefs.GetInt("gradoTemp") == 1)
            {
                PlayerPrefs.SetInt("grado", 2);
            }
            else if (PlayerPrefs.GetInt("grado") == 2 && PlayerPrefs.GetInt("gradoTemp") == 2)
            {
                PlayerPrefs.SetInt("grado", 3);
            }
            else if (PlayerPrefs.GetInt("grado") == 3 && PlayerPrefs.GetInt("gradoTemp") == 3)
            {
                PlayerPrefs.SetInt("grado", 4);
            }
            else if (PlayerPrefs.GetInt("grado") == 4 && PlayerPrefs.GetInt("gradoTemp") == 4)
            {
                PlayerPrefs.SetInt("grado", 5);
            }
            else if (PlayerPrefs.GetInt("grado") == 5 && PlayerPrefs.GetInt("gradoTemp") == 5)
            {
                PlayerPrefs.SetInt("grado", 6);
            }

            // Same button swap as after a pass through pregunta10true.
            btnCerrar.gameObject.SetActive(false);
            btnMenu.gameObject.SetActive(true);
        }
        Debug.Log(resultado);
    }

    /// <summary>
    /// Leaves the quiz: hides the quiz canvas and controles, shows the loading panel and starts the
    /// coroutine that loads the menu scene. resultado and the preg fields are not reset here.
    /// </summary>
    public void cerrar()
    {
        //cierra el canvas de evaluaciones y carga el menu
        evaluacionCanvas.gameObject.SetActive(false);
        controles.gameObject.SetActive(false);
        // The loading panel is shown before the coroutine starts, and the coroutine waits one
        // frame, so the panel can draw before loading begins.
        cargando.gameObject.SetActive(true);
        StartCoroutine(cargMenu());
    }

    /// <summary>
    /// Same steps as cerrar, in the same order.
    /// </summary>
    public void cargarMenu()
    {
        //cierra el canvas de evaluaciones y carga el menu
        evaluacionCanvas.gameObject.SetActive(false);
        controles.gameObject.SetActive(false);
        cargando.gameObject.SetActive(true);
        StartCoroutine(cargMenu());
    }

    /// <summary>
    /// Loads the "menu" scene asynchronously and holds back its activation until loading reaches
    /// the stage Unity reports as 0.9, then lets it switch.
    /// </summary>
    IEnumerator cargMenu()
    {
        // Waits one frame before the load starts, giving the loading panel a frame to draw.
        yield return null;
        // Loading by name needs a scene called "menu" in the build settings; the returned
        // operation is polled below.
        AsyncOperation ao = SceneManager.LoadSceneAsync("menu");

        // With activation disabled, Unity stops the load's progress at 0.9 and keeps isDone false
        // until activation is allowed again.
        ao.allowSceneActivation = false;
        // Polls once per frame until the new scene has loaded and activated. The yield inside the
        // loop lets the current scene keep rendering meanwhile.
        while (!ao.isDone)
        {
            // 0.9 is the progress Unity reports once loading is finished and the scene is only
            // waiting for activation, so this is the point to let it switch.
            if (ao.progress == 0.9f)
            {
                // Allowing activation lets the load complete; isDone then turns true, the loop
                // ends and the menu scene replaces the current one.
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
}
