using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// On a collision while no moves remain, plays a sound, spends one saved attempt and clears the
/// directions, then either loads the mapa scene or sends espiritu back to (0, 1, 0).
/// </summary>
public class colliderFantasmas : MonoBehaviour
{
    public Logica logica;
    public movilidad mov;
    public string mapa;
    private int intentos;
    public AudioSource sonidoBoom;
    public GameObject espiritu;
    private Vector3 posicionActual;
    private void Update()
    {
        intentos = PlayerPrefs.GetInt("intentos");
    }
    private void OnCollisionEnter(Collision collision)
    {
        if (logica.numAvanzar == 0)
        {
            sonidoBoom.Play();
            restOpt();
            mov.desactivarDirecciones();
            // intentos was read in Update before restOpt ran, so when 1 attempt is saved the
            // player is reset, and the scene loads only on the next hit.
            if (intentos <= 0)
            {
                SceneManager.LoadScene(mapa);
            }
            else
            {
                regresoAlPrincipio();
            }
        }
    }
    private void restOpt()
    {
        PlayerPrefs.SetInt("intentos", PlayerPrefs.GetInt("intentos") - 1);
    }
    public void regresoAlPrincipio()
    {
        espiritu.transform.position = new Vector3(0, 1, 0);
        logica.numAvanzar = 0;
        mov.izquierda.interactable = true;
        mov.derecha.interactable = true;
        mov.adelante.interactable = true;
    }

}
