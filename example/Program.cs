// Plays the engine's part for one walk through the game, from the start menu to level 1's stars on
// the map: it builds what each scene holds, sets the fields as the editor would, and sends Start,
// Update, clicks and collisions. Every value it prints is computed by the game's scripts.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

PlayerPrefs.DeleteAll();

SceneManager.LoadScene("inicio");
Menu inicio = new Menu();
Paso($"first launch: intentos {PlayerPrefs.GetInt("intentos")}, MaxNivel {PlayerPrefs.GetInt("MaxNivel")}, " +
     $"nivelActual {PlayerPrefs.GetInt("nivelActual")}, Mapa {PlayerPrefs.GetInt("Mapa")}");
inicio.menu.historia.onClick.Invoke();
Paso("Historia opened the saved map");

Mapa mapa = new Mapa();
mapa.Cuadro();
Paso($"marker at {mapa.logica.alma.transform.position}, {mapa.intentos.txtOpt.text}");
mapa.logica.jugar.onClick.Invoke();
Paso($"Jugar spent a try: intentos {PlayerPrefs.GetInt("intentos")}");

// Level 1: a straight path of four tiles, then the goal.
Nivel nivel = new Nivel();
colliderMeta meta = nivel.Meta<colliderMeta>("1", 10, 20, 30);
Component[] destinos = new Component[5];
for (int i = 0; i < 4; i++)
{
    colliderAdelanteDir baldosa = Escena.Nuevo<colliderAdelanteDir>();
    baldosa.logica = nivel.logica;
    baldosa.mov = nivel.mov;
    destinos[i] = baldosa;
}
destinos[4] = meta;
Escena.Chocar(destinos[0]);
Paso($"the spirit stands on the first tile at {nivel.alma.position}");
for (int i = 1; i < destinos.Length; i++)
{
    do nivel.Cuadro(meta.record, meta); while (!nivel.logica.dado.interactable && !nivel.mov.adelante.interactable);
    if (!nivel.mov.adelante.interactable)
    {
        nivel.logica.dado.onClick.Invoke();
        Paso($"the die rolled {nivel.logica.numAvanzar}");
    }
    nivel.mov.adelante.onClick.Invoke();
    nivel.Cuadro(meta.record, meta);
    Paso($"jump: velocity {nivel.alma.velocity}, moves left {nivel.mov.txtDado.text}, {nivel.mov.txtOpt.text}");
    // In flight for 0.8 s, then the engine's physics lands the body on the next tile and stops it.
    for (int cuadro = 0; cuadro < 40; cuadro++) nivel.Cuadro(meta.record, meta);
    nivel.alma.velocity = new Vector3();
    Escena.Chocar(destinos[i]);
}
nivel.Cuadro(meta.record, meta);
Paso($"goal at {meta.record.txt_tiempo.text} s: stars {PlayerPrefs.GetInt("RecordNivel1")}, " +
     $"MaxNivel {PlayerPrefs.GetInt("MaxNivel")}, intentos {PlayerPrefs.GetInt("intentos")}");
meta.salir.onClick.Invoke();

mapa = new Mapa();
Record_nivel1 estrellas = Escena.Nuevo<Record_nivel1>();
estrellas.Estrella1 = new GameObject();
estrellas.Estrella2 = new GameObject();
estrellas.Estrella3 = new GameObject();
Escena.Iniciar(estrellas);
mapa.Cuadro();
Paso($"level 1 shows stars: {estrellas.Estrella1.activeSelf}, {estrellas.Estrella2.activeSelf}, " +
     $"{estrellas.Estrella3.activeSelf}; {mapa.intentos.txtOpt.text}");

static void Paso(string texto) => Console.WriteLine($"[{SceneManager.GetActiveScene().name}] {texto}");
