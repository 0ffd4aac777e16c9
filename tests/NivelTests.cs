/*
 * Tests the level scripts on a fresh Nivel for each test: the die, the path tiles that set numDir,
 * jumps and their heights, hazards, goals with their stars and progress, cameras, the pause panel,
 * moving platforms and lights. As the asserts show, numDir is 1 for forward, 2 for left, 3 for
 * right and 4 for a junction waiting for a choice. numAvanzar counts the moves left from a roll.
 * Collisions are sent with Escena.Chocar, and time passes only through frames of 0.02 s, so waits
 * are counted in frames.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public abstract class PruebaDeNivel : Prueba
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own Nivel, built and
    /// started by this initializer.
    /// </summary>
    protected readonly Nivel nivel = new Nivel();
    protected Logica logica => nivel.logica;
    protected movilidad mov => nivel.mov;

    /// <summary>
    /// Path scripts share field names but not a type, hence dynamic. mov is set only when GetField
    /// finds a public field of that name, because assigning a missing member through dynamic throws
    /// at run time.
    /// </summary>
    protected T EnElCamino<T>() where T : MonoBehaviour, new()
    {
        T script = Escena.Nuevo<T>();
        dynamic campos = script;
        campos.logica = logica;
        if (script.GetType().GetField("mov") != null) campos.mov = mov;
        return script;
    }

    /// <summary>Frames for the given seconds.</summary>
    protected void Esperar(float segundos, params Component[] otros)
    {
        // Time advances in 0.02 s steps, so one second is about 50 frames. Because t is a float
        // sum, the count can be one off.
        for (float t = 0; t < segundos; t += Escena.Paso) nivel.Cuadro(otros);
    }

    protected void AssertMovimientos(bool izquierda, bool derecha, bool adelante)
    {
        Assert.Equal(izquierda, mov.izquierda.interactable);
        Assert.Equal(derecha, mov.derecha.interactable);
        Assert.Equal(adelante, mov.adelante.interactable);
    }
}

public class DadoTests : PruebaDeNivel
{
    [Fact]
    public void DieRollsEnablesTheMoveOfTheTileAndComesBackWhenTheMovesRunOut()
    {
        // Effects are turned on so the die's sound can be checked, and 4 tries are set so the
        // label can be checked for "Intentos:4".
        PlayerPrefs.SetInt("EfectosSonido", 1);
        PlayerPrefs.SetInt("intentos", 4);
        // A straight tile sets numDir to 1 before the roll, so only adelante is expected to open.
        // After one frame the die is clickable and no jump is.
        Escena.Chocar(EnElCamino<colliderAdelanteDir>());
        nivel.Cuadro();
        Assert.True(logica.dado.interactable);
        AssertMovimientos(false, false, false);

        logica.dado.onClick.Invoke();
        int tirada = logica.numAvanzar;
        Assert.InRange(tirada, 1, 6);
        Assert.True(logica.sonidoDado.isPlaying);
        Assert.False(logica.dado.interactable);
        AssertMovimientos(false, false, true);
        // The labels are checked after a frame; the moves left show as the bare number of the
        // roll.
        nivel.Cuadro();
        Assert.Equal("" + tirada, mov.txtDado.text);
        Assert.Equal("Intentos:4", mov.txtOpt.text);

        // Each rolled move gets one forward jump followed by 1 s of frames, which is longer than
        // the 0.8 or 0.9 s tEspera a jump sets. Once the moves are spent, the die is clickable
        // again and every jump is off.
        for (int salto = 0; salto < tirada; salto++)
        {
            mov.adelante.onClick.Invoke();
            Esperar(1);
        }
        Assert.True(logica.dado.interactable);
        AssertMovimientos(false, false, false);
    }

    [Fact]
    public void RollsRunFromOneToSixWithNoSoundWhenEffectsAreOff()
    {
        // Eight slots mean a roll of 0 or 7 lands in a slot of its own instead of throwing. 300
        // rolls make missing a face very unlikely, about 6 × (5/6)^300. EfectosSonido is not set
        // to 1 here, and no sound is expected.
        bool[] vistas = new bool[8];
        for (int i = 0; i < 300; i++)
        {
            logica.dado.onClick.Invoke();
            vistas[logica.numAvanzar] = true;
        }
        Assert.Equal(new[] { false, true, true, true, true, true, true, false }, vistas);
        Assert.False(logica.sonidoDado.isPlaying);
    }

    [Theory]
    [InlineData(2, true, false, false)]
    [InlineData(3, false, true, false)]
    [InlineData(4, false, false, false)]
    public void RollEnablesOnlyTheMoveOfNumDir(int numDir, bool izquierda, bool derecha, bool adelante)
    {
        // After a roll, numDir 2 opens only the left jump and 3 only the right. 4, a junction
        // still undecided, opens none.
        logica.numDir = numDir;
        nivel.Cuadro();
        logica.dado.onClick.Invoke();
        nivel.Cuadro();
        AssertMovimientos(izquierda, derecha, adelante);
    }
}

public class CaminoTests : PruebaDeNivel
{
    [Fact]
    public void JunctionShowsItsChoicesLocksTheDieAndAChoiceEnablesThatJumpAlone()
    {
        // A junction tile sets numDir to 4, locks the die and shows all three choice buttons.
        Escena.Chocar(EnElCamino<colliderTodas>());
        Assert.Equal(4, logica.numDir);
        Assert.False(logica.dado.interactable);
        Assert.True(mov.DirAlt.gameObject.activeSelf && mov.DirIzq.gameObject.activeSelf && mov.DirDer.gameObject.activeSelf);

        // A choice hides the three buttons and sets numDir (DirIzq 2, DirDer 3, DirAlt 1), opening
        // only that jump. The later choices still work with the buttons hidden, since
        // onClick.Invoke does not look at activeSelf.
        mov.DirIzq.onClick.Invoke();
        Assert.Equal(2, logica.numDir);
        Assert.False(mov.DirAlt.gameObject.activeSelf || mov.DirIzq.gameObject.activeSelf || mov.DirDer.gameObject.activeSelf);
        AssertMovimientos(true, false, false);
        mov.DirDer.onClick.Invoke();
        Assert.Equal(3, logica.numDir);
        AssertMovimientos(false, true, false);
        mov.DirAlt.onClick.Invoke();
        Assert.Equal(1, logica.numDir);
        AssertMovimientos(false, false, true);
    }

    [Fact]
    public void EachTileSetsItsDirection()
    {
        Escena.Chocar(EnElCamino<colliderIzquierda>());
        Assert.Equal(2, logica.numDir);
        Escena.Chocar(EnElCamino<colliderDerecha>());
        Assert.Equal(3, logica.numDir);

        // Each crossing tile sets numDir to 4 and shows only its two ways: colliderDA forward and
        // right, colliderIA forward and left, colliderID left and right. A straight tile
        // afterwards sets 1 and hides the choices.
        AssertCruce(EnElCamino<colliderDA>(), alt: true, izq: false, der: true);
        AssertCruce(EnElCamino<colliderIA>(), alt: true, izq: true, der: false);
        AssertCruce(EnElCamino<colliderID>(), alt: false, izq: true, der: true);
        Escena.Chocar(EnElCamino<colliderAdelanteDir>());
        Assert.Equal(1, logica.numDir);
        Assert.False(mov.DirAlt.gameObject.activeSelf || mov.DirIzq.gameObject.activeSelf || mov.DirDer.gameObject.activeSelf);
    }

    private void AssertCruce(Component cruce, bool alt, bool izq, bool der)
    {
        // Resets what a crossing changes (choices hidden, numDir 1, die on), so each check sees
        // its own crossing's effect rather than the previous one's.
        mov.desactivarDirecciones();
        logica.numDir = 1;
        logica.dado.interactable = true;
        Escena.Chocar(cruce);
        Assert.Equal(4, logica.numDir);
        Assert.False(logica.dado.interactable);
        Assert.Equal(alt, mov.DirAlt.gameObject.activeSelf);
        Assert.Equal(izq, mov.DirIzq.gameObject.activeSelf);
        Assert.Equal(der, mov.DirDer.gameObject.activeSelf);
    }
}

public class SaltoTests : PruebaDeNivel
{
    [Fact]
    public void EachJumpGivesItsImpulseSpendsAMoveAndTurnsTheJumpsOff()
    {
        PlayerPrefs.SetInt("EfectosSonido", 1);
        // Three moves, for three jumps in a row.
        logica.numAvanzar = 3;

        // Velocities add up, because AddForce adds impulse divided by mass, with mass 1, and no
        // frame runs between the clicks. Left gives (-3, 4, 0); adding right's (3, 4, 0) gives (0,
        // 8, 0); adding forward's (0, 4, 3) gives (0, 12, 3). A side jump sets tEspera to 0.8 and
        // a forward jump to 0.9, and each spends one move, taking 3 down to 0.
        mov.izquierda.onClick.Invoke();
        Assert.Equal(new Vector3(-3, 4, 0), nivel.alma.velocity);
        Assert.Equal(0.8f, logica.tEspera);
        Assert.True(mov.sonidoSalto.isPlaying);
        AssertMovimientos(false, false, false);
        mov.derecha.onClick.Invoke();
        Assert.Equal(new Vector3(0, 8, 0), nivel.alma.velocity);
        mov.adelante.onClick.Invoke();
        Assert.Equal(new Vector3(0, 12, 3), nivel.alma.velocity);
        Assert.Equal(0.9f, logica.tEspera);
        Assert.Equal(0, logica.numAvanzar);
    }

    [Fact]
    public void DoubleJumpsRaiseTheJumpsOnlyWithNoMovesLeftAndSaltoNormalLowersThem()
    {
        // With a move left, the double jump changes nothing, so y3 stays 4. At 0 moves it raises
        // every jump height to 8 and sets tEspera to 0.9. DobleSaltoNivel19 then sets y2 to 8.4,
        // and saltoNormal brings all three back to 4.
        DobleSalto doble = EnElCamino<DobleSalto>();
        logica.numAvanzar = 1;
        Escena.Chocar(doble);
        Assert.Equal(4, mov.y3);

        logica.numAvanzar = 0;
        Escena.Chocar(doble);
        Assert.Equal(8, mov.y1);
        Assert.Equal(8, mov.y2);
        Assert.Equal(8, mov.y3);
        Assert.Equal(0.9f, logica.tEspera);
        Escena.Chocar(EnElCamino<DobleSaltoNivel19>());
        Assert.Equal(8.4f, mov.y2);

        saltoNormal normal = Escena.Nuevo<saltoNormal>();
        normal.mov = mov;
        Escena.Chocar(normal);
        Assert.Equal(4, mov.y1);
        Assert.Equal(4, mov.y2);
        Assert.Equal(4, mov.y3);
    }

    [Fact]
    public void AcomodarPutsTheSpiritOnTheMovingPlatform()
    {
        // The platform is at (5, 2, 7). After a frame and a collision, the spirit is expected at
        // the platform's x and z and one unit lower, (5, 1, 7).
        acomodar plataforma = Escena.Nuevo<acomodar>();
        plataforma.espiritu = nivel.alma.gameObject;
        plataforma.transform.position = new Vector3(5, 2, 7);
        Escena.Cuadro(plataforma);
        Escena.Chocar(plataforma);
        Assert.Equal(new Vector3(5, 1, 7), nivel.alma.position);
    }
}

public class PeligroTests : PruebaDeNivel
{
    /// <summary>
    /// Adds to EnElCamino the fields a hazard has: the map to leave to, the boom sound and the
    /// spirit's object.
    /// </summary>
    private T Peligro<T>() where T : MonoBehaviour, new()
    {
        T peligro = EnElCamino<T>();
        dynamic campos = peligro;
        campos.mapa = "mapa";
        campos.sonidoBoom = Escena.Nuevo<AudioSource>();
        campos.espiritu = nivel.alma.gameObject;
        return peligro;
    }

    [Fact]
    public void HazardSpendsATryAndPutsTheSpiritBackAtTheStart()
    {
        // With one try left, the first hit spends it, puts the spirit at (0, 1, 0), zeroes the
        // moves, hides the choices, plays the boom and leaves the active scene name at "prueba".
        // The second hit, at 0 tries, loads "mapa" and leaves intentos at -1.
        PlayerPrefs.SetInt("intentos", 1);
        colliderPlano plano = Peligro<colliderPlano>();
        nivel.alma.position = new Vector3(4, 1, 9);
        logica.numAvanzar = 2;
        mov.DirAlt.gameObject.SetActive(true);
        Escena.Cuadro(plano);

        Escena.Chocar(plano);
        Assert.Equal(0, PlayerPrefs.GetInt("intentos"));
        Assert.Equal(new Vector3(0, 1, 0), nivel.alma.position);
        Assert.Equal(0, logica.numAvanzar);
        Assert.False(mov.DirAlt.gameObject.activeSelf);
        Assert.True(plano.sonidoBoom.isPlaying);
        Assert.Equal("prueba", EscenaActiva);

        Escena.Cuadro(plano);
        Escena.Chocar(plano);
        Assert.Equal("mapa", EscenaActiva);
        Assert.Equal(-1, PlayerPrefs.GetInt("intentos"));
    }

    [Fact]
    public void GhostsHitOnlyWithNoMovesLeft()
    {
        // Ghosts ignore a hit while a move is left, even at 0 tries. At 0 moves and 0 tries they
        // load "mapa", and with 2 tries a hit spends one.
        PlayerPrefs.SetInt("intentos", 0);
        colliderFantasmas fantasmas = Peligro<colliderFantasmas>();
        Escena.Cuadro(fantasmas);
        logica.numAvanzar = 1;
        Escena.Chocar(fantasmas);
        Assert.Equal(0, PlayerPrefs.GetInt("intentos"));
        Assert.Equal("prueba", EscenaActiva);

        logica.numAvanzar = 0;
        Escena.Chocar(fantasmas);
        Assert.Equal("mapa", EscenaActiva);

        PlayerPrefs.SetInt("intentos", 2);
        Escena.Cuadro(fantasmas);
        Escena.Chocar(fantasmas);
        Assert.Equal(1, PlayerPrefs.GetInt("intentos"));
    }

    [Fact]
    public void QuittingALevelMarksTheFirstRunDone()
    {
        Peligro<colliderPlano>().SendMessage("OnApplicationQuit");
        Assert.Equal(1, PlayerPrefs.GetInt("primeraVez"));
    }
}

public class MetaTests : PruebaDeNivel
{
    [Fact]
    public void GoalSavesAFasterTimeScoresRaisesMaxNivelAndSalirLoadsTheMap()
    {
        // The bands are 10, 20 and 30 s. The goal is touched after about 5 s of frames, then
        // touched again after 20 s more. The saved time stays 5 to one decimal, so the second
        // touch does not retime. 5 is under 10, giving 3 stars; MaxNivel rises from 1 to 2 and the
        // tries from 4 to 5.
        PlayerPrefs.SetInt("MaxNivel", 1);
        PlayerPrefs.SetInt("intentos", 4);
        colliderMeta meta = nivel.Meta<colliderMeta>("1", 10, 20, 30);
        Esperar(5, meta.record, meta);

        Escena.Chocar(meta);
        Esperar(20, meta.record, meta);
        Escena.Chocar(meta);
        nivel.Cuadro(meta);
        Assert.Equal(5, PlayerPrefs.GetFloat("record1"), 1);
        Assert.True(meta.panel_puntuacion.activeSelf);
        Assert.True(meta.Estrella3.gameObject.activeSelf);
        Assert.Equal(3, PlayerPrefs.GetInt("RecordNivel1"));
        Assert.Equal(2, PlayerPrefs.GetInt("MaxNivel"));
        Assert.Equal(5, PlayerPrefs.GetInt("intentos"));
        meta.salir.onClick.Invoke();
        Assert.Equal("mapa", EscenaActiva);
    }

    [Theory]
    [InlineData(5, 3)]
    [InlineData(15, 2)]
    [InlineData(25, 1)]
    [InlineData(35, 0)]
    public void StarsFollowTheTimeBands(float tiempo, int estrellas)
    {
        // Stored stars of 9 and a best time of 1 are set first. The saved stars still follow the
        // bands: 15 s is past 10 but under 20, giving 2. record4 stays 1 because no time beats it.
        PlayerPrefs.SetInt("RecordNivel4", 9);
        PlayerPrefs.SetFloat("record4", 1);
        colliderMeta meta = nivel.Meta<colliderMeta>("4", 10, 20, 30);
        meta.record.tiempo = tiempo;
        Escena.Chocar(meta);
        Escena.Cuadro(meta);
        Assert.Equal(estrellas, PlayerPrefs.GetInt("RecordNivel4"));
        Assert.Equal(estrellas >= 1, meta.Estrella1.gameObject.activeSelf);
        Assert.Equal(estrellas >= 2, meta.Estrella2.gameObject.activeSelf);
        Assert.Equal(estrellas >= 3, meta.Estrella3.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetFloat("record4"));
    }

    [Fact]
    public void LastGoalScoresItsOwnLevelAndMovesProgressToTheNextMap()
    {
        // Level 5 has a last goal with bands of 30, 60 and 90 s that leads to map 2. The first
        // touch at 20 s scores 3 stars, and the second at 40 s is expected to change nothing. Only
        // RecordNivel5 is written, and progress moves on: nivelActual and MaxNivel become 6 and
        // one try comes back (3 to 4). decision and posicionX are cleared, and posicionY returns
        // to 65, the first-launch height.
        PlayerPrefs.SetInt("primeraVez", 1);
        PlayerPrefs.SetInt("RecordNivel1", 1);
        PlayerPrefs.SetInt("MaxNivel", 5);
        PlayerPrefs.SetInt("nivelActual", 5);
        PlayerPrefs.SetInt("intentos", 3);
        PlayerPrefs.SetInt("decision", 1);
        PlayerPrefs.SetFloat("posicionX", 100);
        colliderMetaFinal meta = nivel.Meta<colliderMetaFinal>("5", 30, 60, 90);
        meta.SiguienteInfierno = 2;
        meta.record.tiempo = 20;

        Escena.Chocar(meta);
        meta.record.tiempo = 40;
        Escena.Chocar(meta);
        Escena.Cuadro(meta);
        Assert.Equal(20, PlayerPrefs.GetFloat("record5"));
        Assert.Equal(3, PlayerPrefs.GetInt("RecordNivel5"));
        Assert.Equal(1, PlayerPrefs.GetInt("RecordNivel1"));
        Assert.True(meta.Estrella3.gameObject.activeSelf);
        Assert.Equal(6, PlayerPrefs.GetInt("nivelActual"));
        Assert.Equal(6, PlayerPrefs.GetInt("MaxNivel"));
        Assert.Equal(4, PlayerPrefs.GetInt("intentos"));
        Assert.Equal(0, PlayerPrefs.GetInt("decision"));
        Assert.Equal(0, PlayerPrefs.GetFloat("posicionX"));
        Assert.Equal(65, PlayerPrefs.GetFloat("posicionY"));
        meta.salir.onClick.Invoke();
        Assert.Equal("mapa", EscenaActiva);

        // Historia then opens "mapa_infierno1", the scene the HistoriaOpensTheMapOfMapa cases pair
        // with Mapa 2, the SiguienteInfierno given here.
        new Menu().menu.historia.onClick.Invoke();
        Assert.Equal("mapa_infierno1", EscenaActiva);
    }
}

public class VistasYPausaTests : PruebaDeNivel
{
    [Fact]
    public void MapButtonSwapsTheCamerasAndTheCamerasFollowTheSpirit()
    {
        // Each verMapa click swaps which of the two cameras is active.
        logica.verMapa.onClick.Invoke();
        Assert.False(logica.cdv.camaraPrincipal.gameObject.activeSelf);
        Assert.True(logica.cdv.camaraSecundaria.gameObject.activeSelf);
        logica.verMapa.onClick.Invoke();
        Assert.True(logica.cdv.camaraPrincipal.gameObject.activeSelf);
        Assert.False(logica.cdv.camaraSecundaria.gameObject.activeSelf);

        // Each camera is expected at the spirit plus the offset: (3, 6, 9) + (0, 5, -8) = (3, 11,
        // 1). seguirCamaraSinBrinco keeps its height at posicionY instead, giving (3, 12, 1).
        seguirCamara camara = Escena.Nuevo<seguirCamara>();
        camara.alma = nivel.alma;
        camara.desplazamiento = new Vector3(0, 5, -8);
        seguirCamaraSinBrinco sinBrinco = Escena.Nuevo<seguirCamaraSinBrinco>();
        sinBrinco.alma = nivel.alma;
        sinBrinco.desplazamiento = new Vector3(0, 5, -8);
        sinBrinco.posicionY = 12;
        nivel.alma.position = new Vector3(3, 6, 9);
        Escena.Cuadro(camara, sinBrinco);
        Assert.Equal(new Vector3(3, 11, 1), camara.transform.position);
        Assert.Equal(new Vector3(3, 12, 1), sinBrinco.transform.position);
    }

    [Fact]
    public void PausePanelOpensClosesWritesTheEffectsAndExitsToItsMap()
    {
        // The panel starts hidden, as in the scene. AbrirPanel shows it, each frame stores the
        // toggle in EfectosSonido, Cerrar hides the panel and bSalir loads the map named in mapa.
        panelEnElJuego pausa = Escena.Nuevo<panelEnElJuego>();
        pausa.mapa = "mapa_infierno2";
        pausa.AbrirPanel = Escena.Nuevo<Button>();
        pausa.Cerrar = Escena.Nuevo<Button>();
        pausa.bSalir = Escena.Nuevo<Button>();
        pausa.efectosDeSonido = Escena.Nuevo<Toggle>();
        pausa.PanelJuego = new GameObject();
        pausa.PanelJuego.SetActive(false);
        Escena.Iniciar(pausa);

        pausa.AbrirPanel.onClick.Invoke();
        Assert.True(pausa.PanelJuego.activeSelf);
        pausa.efectosDeSonido.isOn = true;
        Escena.Cuadro(pausa);
        Assert.Equal(1, PlayerPrefs.GetInt("EfectosSonido"));
        pausa.efectosDeSonido.isOn = false;
        Escena.Cuadro(pausa);
        Assert.Equal(0, PlayerPrefs.GetInt("EfectosSonido"));
        pausa.Cerrar.onClick.Invoke();
        Assert.False(pausa.PanelJuego.activeSelf);
        pausa.bSalir.onClick.Invoke();
        Assert.Equal("mapa_infierno2", EscenaActiva);
    }
}

public class PlataformasYLucesTests : Prueba
{
    [Fact]
    public void PlatformsSwingBetweenTheirLimitsAtOneUnitASecond()
    {
        // Three platforms, one per axis: Mov_ID moves on z, Mo_ADAT on x and Mov_arriba_abajo on
        // y. Each starts at 0 with its far limit set to 3.
        Mov_ID z = Escena.Nuevo<Mov_ID>();
        z.limiteIzquierda = 3;
        Mo_ADAT x = Escena.Nuevo<Mo_ADAT>();
        x.limiteAdelante = 3;
        Mov_arriba_abajo y = Escena.Nuevo<Mov_arriba_abajo>();
        y.limiteArriba = 3;
        float[] maximos = new float[3], minimos = new float[3];
        // 500 frames are 10 s. At frame 50 (1 s) each platform is at 1. At frame 250 (5 s) it has
        // gone out 3 and back about 2, so it is near 1.04 to one decimal. Both ends can be passed
        // slightly, so the maximum lies from 3 to 3.03. The minimum, which starts from the initial
        // 0, must fall just below 0 once the platform returns.
        for (int cuadro = 1; cuadro <= 500; cuadro++)
        {
            Escena.Cuadro(z, x, y);
            float[] ejes = { z.transform.position.z, x.transform.position.x, y.transform.position.y };
            for (int eje = 0; eje < 3; eje++)
            {
                if (cuadro == 50) Assert.Equal(1, ejes[eje], 3);
                if (cuadro == 250) Assert.Equal(1.04, ejes[eje], 1);
                maximos[eje] = System.Math.Max(maximos[eje], ejes[eje]);
                minimos[eje] = System.Math.Min(minimos[eje], ejes[eje]);
            }
        }
        foreach (float maximo in maximos) Assert.InRange(maximo, 3, 3.03f);
        foreach (float minimo in minimos) Assert.InRange(minimo, -0.03f, -0.001f);
    }

    [Fact]
    public void LightsShowAndHideTheirPanel()
    {
        colliderLuz luz = Escena.Nuevo<colliderLuz>();
        colliderLuzEncendida encendida = Escena.Nuevo<colliderLuzEncendida>();
        // Both light scripts share one panel: colliderLuz shows it and colliderLuzEncendida hides
        // it.
        luz.PanelLuz = encendida.PanelLuz = new GameObject();
        luz.PanelLuz.SetActive(false);
        Escena.Chocar(luz);
        Assert.True(luz.PanelLuz.activeSelf);
        Escena.Chocar(encendida);
        Assert.False(luz.PanelLuz.activeSelf);
    }
}
