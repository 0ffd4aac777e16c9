using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// On every collision, whatever moves remain, plays a sound, spends one saved attempt and clears
/// the directions, then loads the mapa scene or returns espiritu to (0, 1, 0) with all direction
/// buttons enabled.
/// </summary>
public class colliderPlano : MonoBehaviour
{
    public Logica logica;
    public movilidad mov;
    private int intentos;
    public string mapa;
    public AudioSource sonidoBoom;
    public GameObject espiritu;
    private void Update()
    {
        intentos = PlayerPrefs.GetInt("intentos");
    }
    private void OnCollisionEnter(Collision collision)
    {
        sonidoBoom.Play();
        restOpt();
        mov.desactivarDirecciones();
            // intentos comes from the last Update, so it still holds the count from before restOpt
            // ran.
            if (intentos <= 0)
            {
                SceneManager.LoadScene(mapa);
            }
             else
            {
                regresoAlPrincipio();
            }
    } 
    private void restOpt()
    {
        PlayerPrefs.SetInt("intentos", PlayerPrefs.GetInt("intentos") - 1);
    }
    public void regresoAlPrincipio()
    {
        logica.numAvanzar = 0;
        espiritu.transform.position = new Vector3 (0, 1, 0);
        mov.izquierda.interactable = true;
        mov.derecha.interactable = true;
        mov.adelante.interactable = true;
    }

    /// <summary>
    /// Quitting here also marks "primeraVez" as 1, so the start menu stops seeding defaults.
    /// </summary>
    private void OnApplicationQuit()
    {
        PlayerPrefs.SetInt("primeraVez",1);
    }
}
