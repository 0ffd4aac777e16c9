// Plays the engine's part, for the example and the tests: it makes the objects a scene holds, sets
// their public fields as the editor would, and sends them the engine's messages.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Escena
{
    public const float Paso = 0.02f;

    public static T Nuevo<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    /// <summary>What the engine sends when a scene starts: Awake to every script, then Start.</summary>
    public static void Iniciar(params Component[] scripts)
    {
        foreach (Component script in scripts) script.SendMessage("Awake");
        foreach (Component script in scripts) script.SendMessage("Start");
    }

    /// <summary>One frame: Update to every script, then one physics step, FixedUpdate.</summary>
    public static void Cuadro(params Component[] scripts)
    {
        Time.deltaTime = Paso;
        Time.time += Paso;
        foreach (Component script in scripts) script.SendMessage("Update");
        foreach (Component script in scripts) script.SendMessage("FixedUpdate");
    }

    public static void Chocar(Component script) => script.SendMessage("OnCollisionEnter", new Collision());
}

/// <summary>The start menu ("inicio").</summary>
public class Menu
{
    public readonly botonesDeInicio menu = Escena.Nuevo<botonesDeInicio>();

    public Menu()
    {
        menu.historia = Escena.Nuevo<Button>();
        menu.arcade = Escena.Nuevo<Button>();
        menu.opciones = Escena.Nuevo<Button>();
        menu.tutorial = Escena.Nuevo<Button>();
        menu.Cerrar = Escena.Nuevo<Button>();
        menu.tutorial1 = Escena.Nuevo<Image>();
        menu.proximamente = Escena.Nuevo<Image>();
        menu.panel = new GameObject();
        menu.panel.SetActive(false);
        Escena.Iniciar(menu);
    }
}

/// <summary>A level map ("mapa"): the marker, its arrow, Jugar with the ad, and the tries label.</summary>
public class Mapa
{
    public readonly Logica_mapaDeNiveles logica = Escena.Nuevo<Logica_mapaDeNiveles>();
    public readonly intentosInicioMapa intentos = Escena.Nuevo<intentosInicioMapa>();

    public Mapa()
    {
        logica.flecha_derecha = Escena.Nuevo<Button>();
        logica.jugar = Escena.Nuevo<Button>();
        logica.regresar = Escena.Nuevo<Button>();
        logica.ads = Escena.Nuevo<unityAdsBoton>();
        logica.ads.gameId = "0000000";
        logica.alma = new GameObject();
        logica.Estrella1 = new GameObject();
        logica.Estrella2 = new GameObject();
        logica.Estrella3 = new GameObject();
        intentos.txtOpt = Escena.Nuevo<Text>();
        Escena.Iniciar(logica, logica.ads, intentos);
    }

    public void Cuadro() => Escena.Cuadro(logica, intentos);
}

/// <summary>A level ("nivel" + N): the die, the jump buttons, the spirit's body and the two cameras.</summary>
public class Nivel
{
    public readonly Logica logica = Escena.Nuevo<Logica>();
    public readonly movilidad mov = Escena.Nuevo<movilidad>();
    public readonly Rigidbody alma = Escena.Nuevo<Rigidbody>();

    public Nivel()
    {
        logica.dado = Escena.Nuevo<Button>();
        logica.verMapa = Escena.Nuevo<Button>();
        logica.movilidad = mov;
        logica.cdv = Escena.Nuevo<controlDeVistas>();
        logica.cdv.camaraPrincipal = Escena.Nuevo<Camera>();
        logica.cdv.camaraSecundaria = Escena.Nuevo<Camera>();
        logica.cdv.camaraSecundaria.gameObject.SetActive(false);
        logica.sonidoDado = Escena.Nuevo<AudioSource>();
        mov.rb = alma;
        mov.izquierda = Escena.Nuevo<Button>();
        mov.derecha = Escena.Nuevo<Button>();
        mov.adelante = Escena.Nuevo<Button>();
        mov.DirIzq = Escena.Nuevo<Button>();
        mov.DirDer = Escena.Nuevo<Button>();
        mov.DirAlt = Escena.Nuevo<Button>();
        foreach (Button direccion in new[] { mov.DirIzq, mov.DirDer, mov.DirAlt }) direccion.gameObject.SetActive(false);
        mov.logica = logica;
        mov.txtDado = Escena.Nuevo<Text>();
        mov.txtOpt = Escena.Nuevo<Text>();
        mov.sonidoSalto = Escena.Nuevo<AudioSource>();
        mov.x1 = -3; mov.y1 = 4; mov.z1 = 0;
        mov.x2 = 3; mov.y2 = 4; mov.z2 = 0;
        mov.x3 = 0; mov.y3 = 4; mov.z3 = 3;
        Escena.Iniciar(logica, mov);
    }

    /// <summary>One frame of the level's scripts and of the others given.</summary>
    public void Cuadro(params Component[] otros) => Escena.Cuadro(otros.Prepend(mov).Prepend(logica).ToArray());

    /// <summary>
    /// A goal, colliderMeta or colliderMetaFinal (the same fields), timed by a Record, with its score
    /// panel; salir leads back to "mapa".
    /// </summary>
    public T Meta<T>(string nivel, float tiempo1, float tiempo2, float tiempo3) where T : MonoBehaviour, new()
    {
        T meta = Escena.Nuevo<T>();
        dynamic campos = meta;
        campos.mapa = "mapa";
        campos.nivel = nivel;
        Record record = Escena.Nuevo<Record>();
        record.txt_tiempo = Escena.Nuevo<Text>();
        campos.record = record;
        campos.panel_puntuacion = new GameObject();
        campos.panel_puntuacion.SetActive(false);
        campos.tiempo1 = tiempo1;
        campos.tiempo2 = tiempo2;
        campos.tiempo3 = tiempo3;
        campos.Estrella1 = Estrella();
        campos.Estrella2 = Estrella();
        campos.Estrella3 = Estrella();
        campos.salir = Escena.Nuevo<Button>();
        Escena.Iniciar(record, meta);
        return meta;
    }

    /// <summary>A star of the score panel, hidden until the goal shows it.</summary>
    private static Image Estrella()
    {
        Image estrella = Escena.Nuevo<Image>();
        estrella.gameObject.SetActive(false);
        return estrella;
    }
}
