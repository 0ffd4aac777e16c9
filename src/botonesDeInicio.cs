/*
 * Controls the start menu: it wires the story, options, tutorial and close buttons, and on first
 * launch it seeds the saved progress keys. "primeraVez" stays 0 until the story or options button
 * sets it to 1, so until then the defaults are written again on every load of the menu. The story
 * button loads one of four map scenes based on the saved "Mapa" value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class botonesDeInicio : MonoBehaviour
{
    public Button historia,arcade, opciones, tutorial, Cerrar;
    int tutorialbool;
    public Image tutorial1, proximamente;
    public GameObject panel;
    // Start is called before the first frame update
    void Start()
    {
        tutorialbool = 0;
        Button btnHistoria = historia.GetComponent<Button>();
        btnHistoria.onClick.AddListener(entrarEnHistoria);

        Button btnCerrar = Cerrar.GetComponent<Button>();
        btnCerrar.onClick.AddListener(cierraPanel);

        Button btnOpciones = opciones.GetComponent<Button>();
        btnOpciones.onClick.AddListener(entrarEnOpciones);

        Button btnTutorial = tutorial.GetComponent<Button>();
        btnTutorial.onClick.AddListener(muestraTutorial);

        // A missing key reads as 0, so a fresh install takes this branch, which resets "intentos"
        // to 5 and "Mapa" to 1.
        int primeraVez = PlayerPrefs.GetInt("primeraVez");
        if(primeraVez == 0)
        {
            PlayerPrefs.SetInt("intentos", 5);
            PlayerPrefs.SetInt("decision", 0);
            PlayerPrefs.SetInt("MaxNivel", 1);
            PlayerPrefs.SetInt("nivelActual", 1);
            PlayerPrefs.SetFloat("posicionX", 0);
            PlayerPrefs.SetFloat("posicionY", 65);
            PlayerPrefs.SetFloat("posicionZ", 0);
            PlayerPrefs.SetInt("tutorial", 0);
            PlayerPrefs.SetInt("Mapa", 1);
        }
    }
    void entrarEnHistoria()
    {
        PlayerPrefs.SetInt("primeraVez", 1);
        // Mapa values 0 and 1 both open "mapa"; any value outside 0 to 4 loads no scene, although
        // "primeraVez" has already been set.
        if (PlayerPrefs.GetInt("Mapa") == 0 || PlayerPrefs.GetInt("Mapa") == 1)
        {
            SceneManager.LoadScene("mapa");
        }
        else if (PlayerPrefs.GetInt("Mapa") == 2)
        {
            SceneManager.LoadScene("mapa_infierno1");
        }
        else if (PlayerPrefs.GetInt("Mapa") == 3)
        {
            SceneManager.LoadScene("mapa_infierno2");
        }
        else if (PlayerPrefs.GetInt("Mapa") == 4)
        {
            SceneManager.LoadScene("mapa_infierno3");
        }
    }
    void entrarEnOpciones()
    {
        panel.SetActive(true);
        PlayerPrefs.SetInt("primeraVez", 1);
    }
    void muestraTutorial()
    {
        // tutorialbool starts at 0 in Start, so the first click shows tutorial1 and hides
        // proximamente, and the second click swaps them back.
        if(tutorialbool == 0)
        {
            tutorial1.gameObject.SetActive(true);
            proximamente.gameObject.SetActive(false);
            tutorialbool = 1;
        }
        else if(tutorialbool == 1)
        {
            proximamente.gameObject.SetActive(true);
            tutorial1.gameObject.SetActive(false);
            tutorialbool = 0;
        }
    }
    void cierraPanel()
    {
        panel.SetActive(false);
    }
}
