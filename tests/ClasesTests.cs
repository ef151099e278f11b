/*
 * Checks the class list, classroom buttons, class cameras and evaluation scripts against the
 * PlayerPrefs keys gradoTemp and grado. Tests set both keys before creating or opening a script,
 * because the results depend on them. gradoTemp selects which classes and question bank apply, and
 * grado is compared with it to decide whether an evaluation or an unlock happens. Buttons are
 * pressed by name through Pulsar and fields are read through Campo, so the tests follow the member
 * names the scripts declare. Responder answers by looking each shown question up in the bank's
 * answer array.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ClasesTests : Escena
{
    [Fact]
    public void MisClases_MuestraLasClasesDelGradoYLaEvaluacion()
    {
        PlayerPrefs.SetInt("gradoTemp", 2);
        PlayerPrefs.SetInt("grado", 2);
        var lista = Crear<MisClases>();
        lista.abrir();
        Assert.True(On(lista.misclases) && !On(lista.controles));
        // With gradoTemp 2, clase1 must name class 11 and clase6 class 16. Since grado equals
        // gradoTemp, the evaluation line is shown.
        Assert.Equal("- Clase 11 en el salón 4 de la sede A", lista.clase1.text);
        Assert.Equal("- Clase 16 en el salón 8 de la sede B", lista.clase6.text);
        Assert.Equal("- Tienes evaluación en el salón 4 de la sede B.", lista.evaluacion.text);
        // cerrar reverses abrir: misclases is hidden and controles comes back.
        lista.cerrar();
        Assert.True(!On(lista.misclases) && On(lista.controles));
    }

    [Fact]
    public void MisClases_EvaluacionSoloEnElGradoDelEstudianteYSinLineasViejas()
    {
        var lista = Crear<MisClases>();
        // Each tuple is gradoTemp, grado and whether an evaluation line is expected. In these rows
        // it shows only when the two are equal: (4, 4) shows it, while (5, 4) and (5, 6) do not.
        foreach (var (gradoTemp, grado, muestra) in new[] { (0, 0, true), (0, 1, false), (1, 2, false), (4, 4, true), (5, 5, true), (5, 4, false), (5, 6, false) })
        {
            PlayerPrefs.SetInt("gradoTemp", gradoTemp);
            PlayerPrefs.SetInt("grado", grado);
            // The same script is reopened each time, so text left from an earlier pass would show
            // as non-empty.
            lista.abrir();
            Assert.Equal(muestra, lista.evaluacion.text != "");
        }
        // Grade 1 has four classes: the fifth and sixth lines of grade 2 don't linger.
        PlayerPrefs.SetInt("gradoTemp", 0);
        lista.abrir();
        Assert.Equal("", lista.clase5.text);
    }

    [Fact]
    public void BotonDeSalon_ApareceAlEntrarElJugadorYSeOcultaAlSalir()
    {
        PlayerPrefs.SetInt("gradoTemp", 1);
        var salon = Crear<triggerClases>();
        salon.clase = 7;
        // Only the GameController object shows btnClase; with gradoTemp 1, class 7 is one whose
        // button appears.
        Host.Enter(salon.gameObject, Host.Create("pelota", "Untagged"));
        Assert.False(On(salon.btnClase));
        var jugador = Jugador();
        Host.Enter(salon.gameObject, jugador);
        Assert.True(On(salon.btnClase));
        Host.Exit(salon.gameObject, jugador);
        Assert.False(On(salon.btnClase));
    }

    [Fact]
    public void BotonDeSalon_ReglasDeClasesPorGradoYDeEvaluacion()
    {
        // Columns are gradoTemp, grado, clase, evaluacion and the expected visibility. Rows with
        // clase set test class membership: 4 shows for gradoTemp 0 but 5 does not, and 10 falls
        // outside the 11 to 16 of gradoTemp 2. Rows with evaluacion set show the button only when
        // evaluacion is gradoTemp + 1 and grado equals gradoTemp, so (1, 2, 0, 2) and (2, 2, 0, 2)
        // both hide it.
        var casos = new (int gradoTemp, int grado, int clase, int evaluacion, bool muestra)[]
        {
            (0, 0, 4, 0, true), (0, 0, 5, 0, false), (2, 2, 10, 0, false), (5, 5, 34, 0, true),
            (0, 0, 0, 1, true), (1, 1, 0, 2, true), (1, 2, 0, 2, false), (2, 2, 0, 2, false), (5, 5, 0, 6, true), (3, 3, 0, 0, false),
        };
        foreach (var caso in casos)
        {
            PlayerPrefs.SetInt("gradoTemp", caso.gradoTemp);
            PlayerPrefs.SetInt("grado", caso.grado);
            // A fresh script per row, so no earlier row's button state carries over.
            var salon = Crear<triggerClases>();
            salon.clase = caso.clase;
            salon.evaluacion = caso.evaluacion;
            Host.Enter(salon.gameObject, Jugador());
            // The tuple's text names the failing row.
            Assert.True(caso.muestra == On(salon.btnClase), caso.ToString());
        }
    }

    [Fact]
    public void Clases_CadaBotonEntraConSuCamaraYSaleAlVolverAPulsar()
    {
        var clases = Crear<EmpezarClaseCamaras>();
        // virtuales holds every public field whose name contains CamaraVirtual. encendidas counts
        // the active ones whose name also contains the given digit, so the first and second camera
        // of each class can be checked apart.
        var virtuales = typeof(EmpezarClaseCamaras).GetFields().Where(f => f.Name.Contains("CamaraVirtual")).ToArray();
        Func<string, int> encendidas = numero => virtuales.Count(f => f.Name.Contains("CamaraVirtual" + numero) && On((Transform)f.GetValue(clases)));
        var usadas = new System.Collections.Generic.HashSet<string>();
        for (int n = 1; n <= 34; n++)
        {
            // Classes 1, 2 and odd numbers from 5 use sede A, and the rest use sede B: class 7
            // uses camaraPrincipalA, while classes 3 and 8 use camaraPrincipalB.
            bool sedeA = n <= 2 || (n >= 5 && n % 2 == 1);
            var principal = sedeA ? clases.camaraPrincipalA : clases.camaraPrincipalB;
            var tablero = sedeA ? clases.camaraTableroA : clases.camaraTableroB;
            var texto = Campo<Text>(clases, "clase" + n + "txt");
            var vista = Campo<Transform>(clases, "clase" + n + "Vista");

            // The first press turns the main camera and controles off and the sede's board camera
            // on. The button reads salir in any case, and exactly one first-step virtual camera is
            // on.
            Pulsar(clases, "clase" + n);
            Assert.True(!On(principal) && On(tablero) && !On(clases.controles), "clase" + n);
            Assert.Equal("salir", texto.text.ToLowerInvariant());
            Assert.Equal((1, 0), (encendidas("1"), encendidas("2")));
            // Single requires just one active virtual camera, and usadas.Add fails on a repeat, so
            // all 34 classes must use different cameras.
            Assert.True(usadas.Add(virtuales.Single(f => On((Transform)f.GetValue(clases))).Name), "clase" + n);
            // After a second the Vista is shown and the first-step camera has given way to a
            // second-step one.
            Host.Run(1);
            Assert.True(On(vista));
            Assert.Equal((0, 1), (encendidas("1"), encendidas("2")));

            // The second press hides the Vista at once; a second later the main camera, controles
            // and the text Empezar clase n are back and no virtual camera is on.
            Pulsar(clases, "clase" + n);
            Assert.False(On(vista));
            Host.Run(1);
            Assert.True(On(principal) && !On(tablero) && On(clases.controles), "clase" + n);
            Assert.Equal("Empezar clase " + n, texto.text);
            Assert.Equal((0, 0), (encendidas("1"), encendidas("2")));
        }

        // Pressing again within the second drops the handover still pending.
        Pulsar(clases, "clase5");
        Host.Run(0.5f);
        Pulsar(clases, "clase5");
        Host.Run(1);
        Assert.False(On(clases.clase5Vista));
        // Here the third press re-enters the class, so clase5Vista must appear once a full second
        // passes after that last press.
        Pulsar(clases, "clase5");
        Host.Run(0.5f);
        Pulsar(clases, "clase5");
        Host.Run(0.5f);
        Pulsar(clases, "clase5");
        Host.Run(1);
        Assert.True(On(clases.clase5Vista) && !On(clases.camaraPrincipalA) && !On(clases.controles));
    }

    /// <summary>Answers the ten questions, the first aciertos of them rightly, by the grade's answer key.</summary>
    static void Responder(evaluaciones examen, int aciertos)
    {
        // The bank number is gradoTemp + 1, so gradoTemp 0 reads evaluacion1 and
        // respuestasEvaluacion1.
        int banco = PlayerPrefs.GetInt("gradoTemp") + 1;
        for (int i = 1; i <= 10; i++)
        {
            // Each shown question is found in the bank by its text, and its index picks the
            // matching entry of the answer array.
            int indice = Array.IndexOf(Campo<string[]>(examen, "evaluacion" + banco), Campo<Text>(examen, "pregunta" + i + "txt").text);
            bool verdadera = Campo<string[]>(examen, "respuestasEvaluacion" + banco)[indice] == "true";
            // The first aciertos questions press the button that agrees with the key, and the rest
            // press the one that contradicts it. With aciertos 8 and a true answer, question 9
            // presses pregunta9false.
            Pulsar(examen, "pregunta" + i + (verdadera == (i <= aciertos) ? "true" : "false"));
        }
    }

    static string[] Preguntas(evaluaciones examen)
    {
        // Reads the ten displayed question texts, pregunta1txt to pregunta10txt.
        return Enumerable.Range(1, 10).Select(i => Campo<Text>(examen, "pregunta" + i + "txt").text).ToArray();
    }

    [Fact]
    public void Evaluacion_DiezAciertosApruebanYDesbloqueanElGrado()
    {
        var examen = Crear<evaluaciones>();
        examen.empezar();
        Assert.True(On(examen.evaluacionCanvas) && !On(examen.controles));
        // empezar must draw ten different questions.
        Assert.Equal(10, Preguntas(examen).Distinct().Count());
        Responder(examen, 10);
        // After the tenth answer the result panel and btnMenu show and pregunta10 is hidden.
        Assert.True(On(examen.resultadoTotal) && !On(examen.pregunta10) && On(examen.btnMenu));
        Assert.Equal("Tu resultado es: 10/10", examen.resultadotxt.text);
        Assert.Equal("¡Felicitaciones!, Has pasado la evaluación.", examen.estadoResultadotxt.text);
        // Starting from empty PlayerPrefs, grado goes from 0 to 1 and the pass counter to 1, with
        // losses staying 0.
        Assert.Equal((1, 1, 0), (PlayerPrefs.GetInt("grado"), PlayerPrefs.GetInt("evaluacionesPasadas"), PlayerPrefs.GetInt("evaluacionesPerdidas")));
        examen.cargarMenu();
        Host.Run(1);
        Assert.Equal("menu", Host.ActiveScene);
    }

    [Fact]
    public void Evaluacion_PuntajesContadoresYDesbloqueoSoloEnElGradoMasAlto()
    {
        PlayerPrefs.SetInt("gradoTemp", 3);
        PlayerPrefs.SetInt("grado", 3);
        // Nine right answers already fail, so only 10 passes; 1 and 2 points short get their own
        // wording, and 0 gets a separate message.
        var casos = new (int aciertos, string estado)[]
        {
            (9, "¡Ups! Te faltó 1 punto para pasar la evaluación, ¡Ánimo! que tu si puedes"),
            (8, "¡Ups! Te faltaron 2 puntos para pasar la evaluación, ¡Ánimo! que tu si puedes"),
            (0, "¡Ups! Te recomiendo volver a ver las clases antes de volver a presentar la prueba"),
        };
        int perdidas = 0;
        foreach (var caso in casos)
        {
            var examen = Crear<evaluaciones>();
            examen.empezar();
            // With gradoTemp 3, every question must come from evaluacion4, the bank gradoTemp + 1.
            Assert.All(Preguntas(examen), p => Assert.Contains(p, Campo<string[]>(examen, "evaluacion4")));
            Responder(examen, caso.aciertos);
            Assert.Equal("Tu resultado es: " + caso.aciertos + "/10", examen.resultadotxt.text);
            Assert.Equal(caso.estado, examen.estadoResultadotxt.text);
            // Each failure adds one to evaluacionesPerdidas. The count carries across new script
            // instances because it lives in PlayerPrefs, and a failure never shows btnMenu.
            Assert.Equal(++perdidas, PlayerPrefs.GetInt("evaluacionesPerdidas"));
            Assert.False(On(examen.btnMenu));
        }
        Assert.Equal(3, PlayerPrefs.GetInt("grado"));

        // Passing a grade below the highest unlocked one counts the pass but unlocks nothing.
        PlayerPrefs.SetInt("gradoTemp", 1);
        var repaso = Crear<evaluaciones>();
        repaso.empezar();
        Responder(repaso, 10);
        Assert.Equal((3, 1), (PlayerPrefs.GetInt("grado"), PlayerPrefs.GetInt("evaluacionesPasadas")));
        // cerrar must also reach the menu scene within a second.
        repaso.cerrar();
        Host.Run(1);
        Assert.Equal("menu", Host.ActiveScene);
    }
}
