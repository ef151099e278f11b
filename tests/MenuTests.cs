/*
 * Checks the menu scripts by pressing their buttons, through Pulsar or direct calls, and comparing
 * which screens, cameras, titles and characters are then active. Scene changes are read from
 * Host.ActiveScene only after a further Run, since Viaje requires the scene to be still empty
 * right after the press. The last test checks what DatosGuardados stores in PlayerPrefs by
 * creating MisClases and personajes afterwards and reading what they show.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Escena
{
    [Fact]
    public void MenuPrincipal_CadaBotonMuestraSuPantallaSuCamaraYSuTitulo()
    {
        var menu = Crear<DatosGuardados>();
        // The cargando screen lasts three seconds: it is on at 2.9 and off at 3.0, when
        // menuPrincipal appears.
        Host.Run(2.9f);
        Assert.True(On(menu.cargando));
        Host.Run(0.1f);
        Assert.False(On(menu.cargando));
        Assert.True(On(menu.menuPrincipal));

        // pantallas lists every screen, so each case can require exactly its visibles on and all
        // others off.
        var pantallas = new[] { menu.menuPrincipal, menu.informacion, menu.cargando, menu.seleccionarSede, menu.Simbolos, menu.Escudo,
            menu.Bandera, menu.Colores, menu.Himno, menu.Objetivos, menu.Resena, menu.Historia, menu.Mision, menu.Vision, menu.uniformes, menu.creditos };
        var camaras = new[] { menu.cam1, menu.cam2, menu.cam3 };
        // Each row gives a button, the screens that must then be on, which of cam1 to cam3 is
        // active and the informaciontxt title. The symbol sub-screens keep Simbolos visible and
        // set a title, while the other screens clear it.
        var casos = new (string boton, Transform[] visibles, GameObject camara, string titulo)[]
        {
            ("abrirMenuPrincipal", new[] { menu.menuPrincipal }, menu.cam1, ""),
            ("abrirInformacion", new[] { menu.informacion }, menu.cam2, ""),
            ("abrirSimbolos", new[] { menu.Simbolos }, menu.cam2, "Selecciona una opción"),
            ("escudo", new[] { menu.Simbolos, menu.Escudo }, menu.cam2, "Escudo"),
            ("bandera", new[] { menu.Simbolos, menu.Bandera }, menu.cam2, "Bandera"),
            ("colores", new[] { menu.Simbolos, menu.Colores }, menu.cam2, "Colores"),
            ("himno", new[] { menu.Simbolos, menu.Himno }, menu.cam2, "Himno"),
            ("abrirOobjetivos", new[] { menu.Objetivos }, menu.cam2, ""),
            ("abrirResena", new[] { menu.Resena }, menu.cam2, ""),
            ("abrirHistoria", new[] { menu.Historia }, menu.cam2, ""),
            ("abrirMision", new[] { menu.Mision }, menu.cam2, ""),
            ("abrirVision", new[] { menu.Vision }, menu.cam2, ""),
            ("abrirCreditos", new[] { menu.creditos }, menu.cam2, ""),
            ("abrirUniformes", new[] { menu.uniformes }, menu.cam3, ""),
            ("abrirSeleccionarSede", new[] { menu.seleccionarSede }, menu.cam2, ""),
        };
        foreach (var caso in casos)
        {
            // Cases run in order on one menu, so each press must also hide what the previous row
            // showed.
            Pulsar(menu, caso.boton);
            Assert.Equal(pantallas.Select(p => caso.visibles.Contains(p)), pantallas.Select(On));
            Assert.Equal(camaras.Select(c => c == caso.camara), camaras.Select(c => c.activeSelf));
            Assert.Equal(caso.titulo, menu.informaciontxt.text);
        }

        // The uniforms screen starts on character 1 and steps through 2 and 3.
        var personajes = new[] { menu.personaje1, menu.personaje2, menu.personaje3 };
        // Calling cargarPersonaje3 first shows that abrirUniformes returns to personaje1 whatever
        // was shown before.
        menu.cargarPersonaje3();
        menu.abrirUniformes();
        Assert.Equal(new[] { true, false, false }, personajes.Select(On));
        Assert.True(On(menu.btnsiguienteper1));
        // Stepping to 2 swaps the name label and shows both arrows; stepping to 3 hides the back
        // arrow of 2 and shows the one of 3.
        menu.cargarPersonaje2();
        Assert.Equal(new[] { false, true, false }, personajes.Select(On));
        Assert.True(On(menu.btnatraseper2) && On(menu.btnsiguienteper2) && On(menu.nombreper2) && !On(menu.nombreper1));
        menu.cargarPersonaje3();
        Assert.Equal(new[] { false, false, true }, personajes.Select(On));
        Assert.True(On(menu.btnatraseper3) && !On(menu.btnatraseper2));
    }

    [Theory]
    [InlineData("irSedeA", "sedeA")]
    [InlineData("irSedeB", "sedeB")]
    public void Viaje_DesdeElMenuMuestraCargandoYCargaLaSede(string boton, string sede)
    {
        var menu = Crear<DatosGuardados>();
        Host.Run(3);
        // After the three-second load screen, the sede button shows cargando while the scene is
        // still empty. A second later the named sede is active and the menu object is gone.
        Pulsar(menu, boton);
        Assert.True(On(menu.cargando));
        Assert.Equal("", Host.ActiveScene);
        Host.Run(1);
        Assert.Equal(sede, Host.ActiveScene);
        Assert.False(Presente(menu));
    }

    [Fact]
    public void MenuDeTitulo_PantallasCargarJuegoYSalir()
    {
        var menu = Crear<menuPrincipal>();
        // The cast requires every public field of menuPrincipal to be a Transform screen, and each
        // press must leave only its own screen active.
        var pantallas = typeof(menuPrincipal).GetFields().Select(f => (Transform)f.GetValue(menu)).ToArray();
        var casos = new (string boton, Transform pantalla)[]
        {
            ("inicio_Entrar", menu.inicio),
            ("informacion_Entrar", menu.inicio_informacion),
            ("informacion_simbolos_Entrar", menu.inicio_informacion_simbolos),
            ("informacion_simbolos_escudo_Entrar", menu.inicio_informacion_simbolos_escudo),
            ("informacion_simbolos_bandera_Entrar", menu.inicio_informacion_simbolos_bandera),
            ("informacion_simbolos_colores_Entrar", menu.inicio_informacion_simbolos_colores),
            ("informacion_simbolos_himno_Entrar", menu.inicio_informacion_simbolos_himno),
            ("informacion_mision_Entrar", menu.inicio_informacion_mision),
            ("informacion_vision_Entrar", menu.inicio_informacion_vision),
            ("informacion_objetivos_Entrar", menu.inicio_informacion_objetivos),
            ("informacion_historia_Entrar", menu.inicio_informacion_historia),
            ("informacion_resena_Entrar", menu.inicio_informacion_resena),
            ("creditos_Entrar", menu.inicio_creditos),
            ("jugar_Entrar", menu.inicio_juego),
        };
        foreach (var caso in casos)
        {
            Pulsar(menu, caso.boton);
            Assert.Equal(pantallas.Select(p => p == caso.pantalla), pantallas.Select(On));
        }

        // salir must ask the host to quit; cargarJuego then loads prueba3sedeA within a second.
        menu.salir();
        Assert.True(Host.QuitCalled);
        menu.cargarJuego();
        Host.Run(1);
        Assert.Equal("prueba3sedeA", Host.ActiveScene);
    }

    [Theory]
    [InlineData("sedeA", "sedeA")]
    [InlineData("sedeB", "sedeB")]
    [InlineData("cargmenu", "menu")]
    public void MenuEnJuego_AbreCierraYViaja(string boton, string escena)
    {
        var menu = Crear<menuEnJuego>();
        // Abrir and Cerrar swap menu and controles. Each travel button hides the menu and shows
        // cargando, and a second later escena is active.
        menu.Abrir();
        Assert.True(On(menu.menu) && !On(menu.controles));
        menu.Cerrar();
        Assert.True(!On(menu.menu) && On(menu.controles));
        menu.Abrir();
        Pulsar(menu, boton);
        Assert.True(!On(menu.menu) && On(menu.cargando));
        Host.Run(1);
        Assert.Equal(escena, Host.ActiveScene);
    }

    [Fact]
    public void PausaDeComienzo_PanelDiezSegundosYLuegoControles()
    {
        var pausa = Crear<pausaComienzo>();
        // The starting panel must stay ten seconds: still on at 9.9, then replaced by controles at
        // 10.0.
        Host.Run(9.9f);
        Assert.True(On(pausa.canvasComienzo) && !On(pausa.controles));
        Host.Run(0.1f);
        Assert.True(!On(pausa.canvasComienzo) && On(pausa.controles));
    }

    [Fact]
    public void Menu_GuardaSoloUnGradoDesbloqueadoYElAvatar()
    {
        // With grado 1, choosing 1 and then 2 must keep gradoTemp 1, so the list shows classes 5
        // to 10; the choice of 2, above the unlocked grado, is not stored.
        PlayerPrefs.SetInt("grado", 1);
        var menu = Crear<DatosGuardados>();
        menu.seleccionarGrado(1);
        menu.seleccionarGrado(2);
        var lista = Crear<MisClases>();
        lista.abrir();
        Assert.Equal("- Clase 5 en el salón 1 de la sede A", lista.clase1.text);
        Assert.Equal("- Clase 10 en el salón 3 de la sede B", lista.clase6.text);

        // seleccionarPersonaje(3) must store the choice, so a new personajes script keeps only
        // personaje3 after a frame.
        menu.seleccionarPersonaje(3);
        var campus = Crear<personajes>();
        Host.Frame();
        var avatares = new[] { campus.personaje1, campus.personaje2, campus.personaje3, campus.personaje4, campus.personaje5, campus.personaje6, campus.personaje7 };
        Assert.Equal(new[] { false, false, true, false, false, false, false }, avatares.Select(Presente));
    }
}
