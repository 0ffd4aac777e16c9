/*
 * Drives the menu, options, title, level-map and map-info scripts the way the engine would: each
 * test builds its scene with Escena, Menu or Mapa, then sends messages, frames and clicks. It then
 * checks the widgets, the active scene name and the values left in PlayerPrefs. Progress lives in
 * PlayerPrefs, so what one step writes (tries, MaxNivel, nivelActual, primeraVez, Mapa) is what
 * the next scene reads. Several checks depend on the order of those writes.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Prueba
{
    [Fact]
    public void FirstLaunchSeedsProgressAndHistoriaOpensTheSavedMap()
    {
        // Building the Menu sends Awake and Start, after which the test expects the first-launch
        // values: 5 tries, level 1 as both max and current level, marker height 65 and map 1.
        Menu inicio = new Menu();

        Assert.Equal(5, PlayerPrefs.GetInt("intentos"));
        Assert.Equal(1, PlayerPrefs.GetInt("MaxNivel"));
        Assert.Equal(1, PlayerPrefs.GetInt("nivelActual"));
        Assert.Equal(65, PlayerPrefs.GetFloat("posicionY"));
        Assert.Equal(1, PlayerPrefs.GetInt("Mapa"));
        // After Historia the test expects the "mapa" scene and primeraVez set to 1, the value the
        // other tests use to mark the first run as over.
        inicio.menu.historia.onClick.Invoke();
        Assert.Equal("mapa", EscenaActiva);
        Assert.Equal(1, PlayerPrefs.GetInt("primeraVez"));
    }

    [Fact]
    public void SeedsAreRewrittenUntilOptionsIsEnteredAndThePanelOpensAndCloses()
    {
        // A lower count set before the Menu starts is expected back at 5 while the first run is
        // not over.
        PlayerPrefs.SetInt("intentos", 2);
        Menu inicio = new Menu();
        Assert.Equal(5, PlayerPrefs.GetInt("intentos"));

        inicio.menu.opciones.onClick.Invoke();
        Assert.True(inicio.menu.panel.activeSelf);
        inicio.menu.Cerrar.onClick.Invoke();
        Assert.False(inicio.menu.panel.activeSelf);

        // Once Opciones has been clicked, the same 2 survives a new Menu.
        PlayerPrefs.SetInt("intentos", 2);
        new Menu();
        Assert.Equal(2, PlayerPrefs.GetInt("intentos"));
    }

    [Theory]
    [InlineData(0, "mapa")]
    [InlineData(2, "mapa_infierno1")]
    [InlineData(3, "mapa_infierno2")]
    [InlineData(4, "mapa_infierno3")]
    [InlineData(5, "prueba")]
    public void HistoriaOpensTheMapOfMapa(int mapa, string escena)
    {
        // primeraVez is set to 1 first so that the Mapa value written here is the one Historia
        // reads. 0 leads to "mapa", as 1 does on first launch, and 5 leaves the active scene name
        // at "prueba".
        PlayerPrefs.SetInt("primeraVez", 1);
        PlayerPrefs.SetInt("Mapa", mapa);
        new Menu().menu.historia.onClick.Invoke();
        Assert.Equal(escena, EscenaActiva);
    }

    [Fact]
    public void TutorialSwapsItsTwoImages()
    {
        botonesDeInicio menu = new Menu().menu;

        // Each Tutorial click flips the two images: the first shows tutorial1 and hides
        // proximamente, the second reverses both.
        menu.tutorial.onClick.Invoke();
        Assert.True(menu.tutorial1.gameObject.activeSelf);
        Assert.False(menu.proximamente.gameObject.activeSelf);
        menu.tutorial.onClick.Invoke();
        Assert.False(menu.tutorial1.gameObject.activeSelf);
        Assert.True(menu.proximamente.gameObject.activeSelf);
    }
}

public class OpcionesYTituloTests : Prueba
{
    [Fact]
    public void SliderSetsTheMusicVolumeAndTheToggleTheEffects()
    {
        // The fields are set as the editor would. After each frame the test expects the slider's
        // value in the music volume and the toggle stored in EfectosSonido as 1 or 0.
        ControlSistema control = Escena.Nuevo<ControlSistema>();
        control.volumen = Escena.Nuevo<Slider>();
        control.musica = Escena.Nuevo<AudioSource>();
        control.efectosDeSonido = Escena.Nuevo<Toggle>();

        control.volumen.value = 0.3f;
        control.efectosDeSonido.isOn = true;
        Escena.Cuadro(control);
        Assert.Equal(0.3f, control.musica.volume);
        Assert.Equal(1, PlayerPrefs.GetInt("EfectosSonido"));
        control.efectosDeSonido.isOn = false;
        Escena.Cuadro(control);
        Assert.Equal(0, PlayerPrefs.GetInt("EfectosSonido"));
    }

    [Fact]
    public void TitleFadesAndHidesAfterEightSecondsAndTheGifShowsTheFrameOfTheTime()
    {
        desvanecidoTitulo titulo = Escena.Nuevo<desvanecidoTitulo>();
        titulo.imgTitulo = Escena.Nuevo<RawImage>();
        Escena.Iniciar(titulo);
        // At 0.02 s a frame, 50 frames are 1 s, when the alpha is expected at 0.85 to three
        // decimals. At 395 frames (7.9 s) the title still shows, and at 405 frames (8.1 s) it is
        // hidden.
        for (int i = 0; i < 50; i++) Escena.Cuadro(titulo);
        Assert.Equal(0.85f, titulo.imgTitulo.color.a, 3);
        for (int i = 0; i < 345; i++) Escena.Cuadro(titulo);
        Assert.True(titulo.imgTitulo.gameObject.activeSelf);
        for (int i = 0; i < 10; i++) Escena.Cuadro(titulo);
        Assert.False(titulo.imgTitulo.gameObject.activeSelf);

        GIF gif = Escena.Nuevo<GIF>();
        // The RawImage goes on the GIF's own object, since the test reads it back through
        // GetComponent on that object.
        gif.gameObject.AddComponent<RawImage>();
        gif.frames = new Texture2D[8];
        for (int i = 0; i < 8; i++) gif.frames[i] = new Texture2D(1, 1);
        // Time.time is set to 2.35 and Update is sent alone, because Escena.Cuadro would first add
        // 0.02 to Time.time. With eight frames, index 7 is expected at that moment.
        Time.time = 2.35f;
        gif.SendMessage("Update");
        Assert.Same(gif.frames[7], gif.GetComponent<RawImage>().texture);
    }
}

public class MapaTests : Prueba
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before each one. The Menu writes the
    /// first-launch values, and MaxNivel 3 then lets the arrow reach three levels.
    /// </summary>
    public MapaTests()
    {
        new Menu();
        PlayerPrefs.SetInt("MaxNivel", 3);
    }

    [Fact]
    public void ArrowMovesTheMarkerTheCameraFollowsAndJugarLoadsTheLevel()
    {
        // The marker starts at (0, 65, 0), 65 being the posicionY seeded on first launch.
        Mapa mapa = new Mapa();
        Camara_mapa camara = Escena.Nuevo<Camara_mapa>();
        camara.objetivo = mapa.logica.alma.transform;
        camara.transform.position = new Vector3(0, 100, -50);
        Escena.Iniciar(camara);
        Assert.Equal(new Vector3(0, 65, 0), mapa.logica.alma.transform.position);

        mapa.Cuadro();
        // A frame precedes each click. The arrow moves the marker from (0, 65, 0) to (0, 60, 50)
        // and then to (50, 60, 50), setting nivelActual to 3. A third click leaves it there
        // because MaxNivel is 3.
        mapa.logica.flecha_derecha.onClick.Invoke();
        Assert.Equal(new Vector3(0, 60, 50), mapa.logica.alma.transform.position);
        mapa.Cuadro();
        mapa.logica.flecha_derecha.onClick.Invoke();
        Assert.Equal(new Vector3(50, 60, 50), mapa.logica.alma.transform.position);
        Assert.Equal(3, PlayerPrefs.GetInt("nivelActual"));
        mapa.Cuadro();
        mapa.logica.flecha_derecha.onClick.Invoke();
        Assert.Equal(new Vector3(50, 60, 50), mapa.logica.alma.transform.position);

        // 200 frames are 4 s. From (0, 100, -50), with the marker at (50, 60, 50), the camera is
        // expected at (50, 95, 0) to two decimals.
        for (int i = 0; i < 200; i++) Escena.Cuadro(camara);
        Assert.Equal(50, camara.transform.position.x, 2);
        Assert.Equal(95, camara.transform.position.y, 2);
        Assert.Equal(0, camara.transform.position.z, 2);

        // Jugar is expected to load "nivel" plus nivelActual and to spend one of the 5 seeded
        // tries, leaving 4.
        mapa.logica.jugar.onClick.Invoke();
        Assert.Equal("nivel3", EscenaActiva);
        Assert.Equal(4, PlayerPrefs.GetInt("intentos"));
    }

    [Fact]
    public void MarkerSpotIsSavedOnlyWhileAtMaxNivel()
    {
        // With MaxNivel 2, one click reaches the last open level and a frame saves the height 60.
        // MaxNivel is then raised to 3, so the marker, still on level 2, is no longer at MaxNivel.
        // The spot (7, 7, 7) is therefore not saved, and a new Mapa puts the marker back at (0,
        // 60, 50).
        PlayerPrefs.SetInt("MaxNivel", 2);
        Mapa mapa = new Mapa();
        mapa.Cuadro();
        mapa.logica.flecha_derecha.onClick.Invoke();
        mapa.Cuadro();
        Assert.Equal(60, PlayerPrefs.GetFloat("posicionY"));

        PlayerPrefs.SetInt("MaxNivel", 3);
        mapa.logica.alma.transform.position = new Vector3(7, 7, 7);
        mapa.Cuadro();
        Assert.Equal(new Vector3(0, 60, 50), new Mapa().logica.alma.transform.position);
    }

    [Fact]
    public void JugarWithNoTriesShowsTheAdAndAFinishedAdGivesTheTriesBack()
    {
        // With no tries, Jugar shows the rewarded ad instead of loading a level.
        // Advertisement.Show here reports Finished at once, so the tries go back to 5 and the next
        // click loads nivel1.
        PlayerPrefs.SetInt("intentos", 0);
        Mapa mapa = new Mapa();
        mapa.Cuadro();

        mapa.logica.jugar.onClick.Invoke();
        Assert.Equal("prueba", EscenaActiva);
        Assert.Equal(5, PlayerPrefs.GetInt("intentos"));
        mapa.logica.jugar.onClick.Invoke();
        Assert.Equal("nivel1", EscenaActiva);
    }

    [Theory]
    [InlineData(ShowResult.Skipped)]
    [InlineData(ShowResult.Failed)]
    public void AnAdNotWatchedToTheEndGivesNothing(ShowResult resultado)
    {
        // -1 is a count the handler never writes, so an unchanged -1 shows that Skipped and Failed
        // write nothing. SendMessage passes the result as the handler's one parameter.
        PlayerPrefs.SetInt("intentos", -1);
        new Mapa().logica.ads.SendMessage("HandleShowResult", resultado);
        Assert.Equal(-1, PlayerPrefs.GetInt("intentos"));
    }

    [Fact]
    public void QuittingTheMapMarksTheFirstRunDone()
    {
        PlayerPrefs.SetInt("primeraVez", 0);
        new Mapa().logica.SendMessage("OnApplicationQuit");
        Assert.Equal(1, PlayerPrefs.GetInt("primeraVez"));
    }
}

public class InfoDelMapaTests : Prueba
{
    [Fact]
    public void EachLevelShowsItsOwnStars()
    {
        // There is one Record_nivelN class per level for twenty levels, each found by name. n % 4
        // cycles through 0 to 3 stars; level 6 gets 2, and level 8 gets none. Stars start hidden
        // so only the shown ones are counted, and the first must show whenever any does.
        for (int n = 1; n <= 20; n++)
        {
            PlayerPrefs.SetInt("RecordNivel" + n, n % 4);
            Type tipo = typeof(Logica).Assembly.GetType("Record_nivel" + n);
            // AddComponent is generic, so it is closed over the type found by name with
            // MakeGenericMethod before being invoked.
            Component record = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(tipo).Invoke(new GameObject(), null);
            GameObject[] estrellas = new GameObject[3];
            for (int e = 0; e < 3; e++)
            {
                estrellas[e] = new GameObject();
                estrellas[e].SetActive(false);
                tipo.GetField("Estrella" + (e + 1)).SetValue(record, estrellas[e]);
            }
            Escena.Iniciar(record);
            Assert.Equal(n % 4, Array.FindAll(estrellas, estrella => estrella.activeSelf).Length);
            Assert.Equal(n % 4 > 0, estrellas[0].activeSelf);
        }
    }

    [Fact]
    public void TriesLabelReturnButtonAndStories()
    {
        intentosInicioMapa intentos = Escena.Nuevo<intentosInicioMapa>();
        intentos.txtOpt = Escena.Nuevo<Text>();
        PlayerPrefs.SetInt("intentos", 3);
        // After one frame the label reads "Intentos:" followed by the count with no space.
        Escena.Cuadro(intentos);
        Assert.Equal("Intentos:3", intentos.txtOpt.text);

        // A CerrarHistoria shows its Historia on start and Cerrar hides it. Once an AuxiliarPrefab
        // has started, a new CerrarHistoria is expected to start hidden.
        CerrarHistoria tutorial = ConHistoria<CerrarHistoria>();
        Assert.True(tutorial.Historia.gameObject.activeSelf);
        tutorial.Cerrar.onClick.Invoke();
        Assert.False(tutorial.Historia.gameObject.activeSelf);
        Escena.Iniciar(Escena.Nuevo<AuxiliarPrefab>());
        Assert.False(ConHistoria<CerrarHistoria>().Historia.gameObject.activeSelf);

        // The infierno1 story still shows on a second instance until Cerrar is clicked; after
        // that, new instances start hidden.
        Cerrar_historia_infierno1 infierno = ConHistoria<Cerrar_historia_infierno1>();
        Assert.True(infierno.Historia.gameObject.activeSelf);
        Assert.True(ConHistoria<Cerrar_historia_infierno1>().Historia.gameObject.activeSelf);
        infierno.Cerrar.onClick.Invoke();
        Assert.False(ConHistoria<Cerrar_historia_infierno1>().Historia.gameObject.activeSelf);

        boton_regresar regresar = Escena.Nuevo<boton_regresar>();
        regresar.btn_regresar = Escena.Nuevo<Button>();
        Escena.Iniciar(regresar);
        regresar.btn_regresar.onClick.Invoke();
        Assert.Equal("inicio", EscenaActiva);
    }

    /// <summary>
    /// The two story types share field names but no declared type for them, so dynamic sets Cerrar
    /// and Historia on either. They are set before Iniciar so that Awake and Start find them.
    /// </summary>
    private static T ConHistoria<T>() where T : MonoBehaviour, new()
    {
        T historia = Escena.Nuevo<T>();
        dynamic campos = historia;
        campos.Cerrar = Escena.Nuevo<Button>();
        campos.Historia = Escena.Nuevo<Image>();
        Escena.Iniciar(historia);
        return historia;
    }
}
