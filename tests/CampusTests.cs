using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using personaje;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class CampusTests : Escena
{
    [Fact]
    public void GPS_ElJugadorEscribeElNombreDeLaZona()
    {
        var zona = Crear<GPS>();
        zona.texto = "Biblioteca";
        // The Untagged object must leave the text empty; only the GameController-tagged Jugador
        // writes texto into gpsMostrar.
        Host.Enter(zona.gameObject, Host.Create("pelota", "Untagged"));
        Assert.Equal("", zona.gpsMostrar.text);
        Host.Enter(zona.gameObject, Jugador());
        Assert.Equal("Biblioteca", zona.gpsMostrar.text);
    }

    [Fact]
    public void Pupitres_AparecenAlEntrarYSeOcultanAlSalir()
    {
        var salon = Crear<PupitresTrigger>();
        var jugador = Jugador();
        Host.Enter(salon.gameObject, jugador);
        Assert.True(On(salon.pupitres));
        // Exiting with an object that is not the player must keep pupitres shown; only the
        // player's own exit hides them.
        Host.Exit(salon.gameObject, Host.Create("pelota", "Untagged"));
        Assert.True(On(salon.pupitres));
        Host.Exit(salon.gameObject, jugador);
        Assert.False(On(salon.pupitres));
    }

    [Fact]
    public void Personajes_SoloQuedaElAvatarGuardado()
    {
        // With no personaje key saved in the fresh PlayerPrefs, the first and seventh avatars both
        // remain after a frame, so nothing is removed by default.
        var sinElegir = Crear<personajes>();
        Host.Frame();
        Assert.True(Presente(sinElegir.personaje1) && Presente(sinElegir.personaje7));

        // Saving 7 must leave only personaje7 in Host.Objects after one frame; the six others are
        // removed.
        PlayerPrefs.SetInt("personaje", 7);
        var campus = Crear<personajes>();
        Host.Frame();
        var avatares = new[] { campus.personaje1, campus.personaje2, campus.personaje3, campus.personaje4, campus.personaje5, campus.personaje6, campus.personaje7 };
        Assert.Equal(new[] { false, false, false, false, false, false, true }, avatares.Select(Presente));
    }

    [Fact]
    public void Uniforme_Gira30GradosPorSegundo()
    {
        var uniforme = Crear<rotarUniforme>();
        // Run(2) must turn the y angle to 60, that is 2 × 30, compared to three decimals.
        Host.Run(2);
        Assert.Equal(60f, uniforme.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void NPC_SigueSuObjetivoYElPuntoLeDaOtro()
    {
        // scriptNav already holds an objetivo transform, and the agent's destination must follow
        // its position one frame later.
        var npc = Host.Create("npc", "NPC", typeof(scriptNav), typeof(Rigidbody), typeof(NavMeshAgent), typeof(Animator));
        var navegacion = npc.GetComponent<scriptNav>();
        navegacion.objetivo.position = new Vector3(3, 0, 4);
        Host.Frame();
        Assert.Equal(new Vector3(3, 0, 4), npc.GetComponent<NavMeshAgent>().destination);

        var punto = Crear<nextPointIA>();
        var objetivo = navegacion.objetivo;
        // A player entering the point must leave the NPC's objetivo unchanged; only the NPC-tagged
        // object gets a new target.
        Host.Enter(punto.gameObject, Jugador());
        Assert.Same(objetivo, navegacion.objetivo);
        var elegidos = new HashSet<Transform>();
        // Each of the twenty entries must set objetivo to targets[nodo]. Collecting the picks and
        // requiring more than one distinct transform checks that nodo does not stay on one target.
        for (int vez = 0; vez < 20; vez++)
        {
            Host.Enter(punto.gameObject, npc);
            Assert.Same(punto.targets[punto.nodo], navegacion.objetivo);
            elegidos.Add(navegacion.objetivo);
        }
        Assert.True(elegidos.Count > 1);
        // Moving the newly chosen target shows the agent tracks whichever transform objetivo now
        // points to.
        navegacion.objetivo.position = new Vector3(7, 0, 1);
        Host.Frame();
        Assert.Equal(new Vector3(7, 0, 1), npc.GetComponent<NavMeshAgent>().destination);
    }

    [Fact]
    public void Video_DescargaGuardaYReproduceAPantallaCompleta()
    {
        Directory.CreateDirectory(datos);
        // A cyclic byte pattern over 300000 bytes, so a truncated or shifted copy fails the
        // comparison.
        var contenido = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
        string origen = Path.Combine(datos, "origen.mp4");
        File.WriteAllBytes(origen, contenido);
        var video = Crear<ReproducirVidseo>();
        Host.Frame();
        video.urlVideo = new Uri(origen).AbsoluteUri;
        video.BotonReproducir();
        Host.Run(2);
        // The download must be written to video.mp4 in datos and played from that saved file, not
        // from the source URI.
        Assert.Equal(contenido, File.ReadAllBytes(Path.Combine(datos, "video.mp4")));
        Assert.Equal("file://" + datos + "/video.mp4", Host.MoviePlayed);
        video.BotonSalir();
        Assert.True(Host.QuitCalled);
    }

    [Fact]
    public void Video_UnaDescargaFallidaNoPisaElArchivoGuardado()
    {
        Directory.CreateDirectory(datos);
        string guardado = Path.Combine(datos, "video.mp4");
        File.WriteAllBytes(guardado, new byte[] { 1, 2, 3 });
        var video = Crear<ReproducirVidseo>();
        Host.Frame();
        // A URI to a file that does not exist must fail, while the earlier three bytes survive and
        // the saved file is still played.
        video.urlVideo = new Uri(Path.Combine(datos, "no-existe.mp4")).AbsoluteUri;
        video.BotonReproducir();
        Host.Run(2);
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(guardado));
        Assert.Equal("file://" + guardado, Host.MoviePlayed);
    }

    static GameObject Avatar()
    {
        // A player avatar tagged GameController; the tests read its Character velocities, Animator
        // parameters and transform.
        return Host.Create("avatar", "GameController", typeof(Character), typeof(PlayerController), typeof(CharacterAnimator), typeof(Animator), typeof(CharacterController));
    }

    [Fact]
    public void Jugador_AceleraSaltaAterrizaYSeDetiene()
    {
        var avatar = Avatar();
        var personaje = avatar.GetComponent<Character>();
        var animador = avatar.GetComponent<Animator>().parameters;
        // Holding Horizontal at 1 for three seconds must reach speed 8, a Speed parameter of 1 and
        // a heading of 90 degrees while grounded.
        Host.SetAxis("Horizontal", 1);
        Host.Run(3);
        Assert.Equal(8f, personaje.HorizontalVelocity.magnitude, 3);
        Assert.Equal(1f, (float)animador["Speed"], 3);
        Assert.Equal(90f, avatar.transform.eulerAngles.y, 3);
        Assert.True((bool)animador["TocaSuelo"]);

        // A tenth of a second on Jump must lift the avatar and clear TocaSuelo; two seconds after
        // release it must be back at exactly y = 0.
        Host.SetButton("Jump", true);
        Host.Run(0.1f);
        Assert.False((bool)animador["TocaSuelo"]);
        Assert.True(avatar.transform.position.y > 0);
        Host.SetButton("Jump", false);
        Host.Run(2);
        Assert.True((bool)animador["TocaSuelo"]);
        Assert.Equal(0f, avatar.transform.position.y);

        // With Horizontal still 1, Vertical -1 makes a diagonal. Speed is checked each frame never
        // to pass 1 plus rounding slack, so the diagonal is no faster than one axis. The heading
        // must reach 135 degrees, the angle of x = 1, z = -1.
        Host.SetAxis("Vertical", -1);
        for (int frame = 0; frame < 50; frame++)
        {
            Host.Frame();
            Assert.True((float)animador["Speed"] <= 1.0001f);
        }
        Assert.Equal(8f, personaje.HorizontalVelocity.magnitude, 3);
        Assert.Equal(135f, avatar.transform.eulerAngles.y, 3);

        // Releasing both axes must stop within a second while keeping the 135-degree heading.
        Host.SetAxis("Horizontal", 0);
        Host.SetAxis("Vertical", 0);
        Host.Run(1);
        Assert.Equal(0f, personaje.HorizontalVelocity.magnitude);
        Assert.Equal(0f, (float)animador["Speed"]);
        Assert.Equal(135f, avatar.transform.eulerAngles.y, 3);
    }

    /// <summary>
    /// Holds Jump until the frame whose start time reaches segundosPulsado and returns the highest
    /// y over 100 frames. The release check runs before each frame, so with 0.1 the button is let
    /// go at the first frame starting at or after 0.1.
    /// </summary>
    static float Cumbre(GameObject avatar, float segundosPulsado)
    {
        float cumbre = 0;
        Host.SetButton("Jump", true);
        for (int frame = 0; frame < 100; frame++)
        {
            if (frame * Host.FrameTime >= segundosPulsado) Host.SetButton("Jump", false);
            Host.Frame();
            cumbre = Math.Max(cumbre, avatar.transform.position.y);
        }
        return cumbre;
    }

    [Fact]
    public void Jugador_SoltarElSaltoLoAcortaYLaCaidaTieneTope()
    {
        var avatar = Avatar();
        Host.Run(0.1f);
        float largo = Cumbre(avatar, 1);
        float corto = Cumbre(avatar, 0.1f);
        // The short press must peak more than 0.5 below the long one; the message shows both
        // heights on failure.
        Assert.True(corto < largo - 0.5f, corto + " / " + largo);

        // From y = 500, five seconds of falling must clamp the vertical velocity at exactly -40.
        avatar.transform.position = new Vector3(0, 500, 0);
        Host.Run(5);
        Assert.Equal(-40f, avatar.GetComponent<Character>().VerticalVelocity.y);
    }
}
