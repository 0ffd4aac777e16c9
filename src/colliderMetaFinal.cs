using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Handles the finish of a map's last level. It saves a best time, shows the score panel and stars,
/// and raises "MaxNivel" and "intentos". It also advances "nivelActual", switches the saved "Mapa"
/// to SiguienteInfierno, and resets "decision" and the saved position to 0, 65, 0, the same values
/// the start menu seeds on first launch.
/// </summary>
public class colliderMetaFinal : MonoBehaviour
{
    public int SiguienteInfierno;
    public string mapa;
    public Record record;
    private float auxRecord;
    public string nivel;
    private float tiempoColl;
    public GameObject panel_puntuacion;
    bool VerPuntuacion;
    public float tiempo3;
    public float tiempo2;
    public float tiempo1;
    public Image Estrella1;
    public Image Estrella2;
    public Image Estrella3;
    public Button salir;
    private void Start()
    {
        // A missing key defaults to float.MaxValue, so the first completion always stores its
        // time.
        auxRecord = PlayerPrefs.GetFloat("record" + nivel, float.MaxValue);
        Button btnSalir = salir.GetComponent<Button>();
        btnSalir.onClick.AddListener(SalirMapa);
    }
    private void OnCollisionEnter(Collision collision)
    {
        // Without this guard, every later collision would add to the counters again and overwrite
        // the map choice.
        if (VerPuntuacion) return;
        tiempoColl = record.tiempo;

        if (auxRecord > record.tiempo)
        {
            PlayerPrefs.SetFloat("record" + nivel, tiempoColl);
        }
        panel_puntuacion.SetActive(true);
        VerPuntuacion = true;

        PlayerPrefs.SetInt("MaxNivel", PlayerPrefs.GetInt("MaxNivel") + 1);
        PlayerPrefs.SetInt("nivelActual", PlayerPrefs.GetInt("nivelActual") + 1);
        // The start menu's story button reads "Mapa" to choose a scene, so this value decides
        // which map opens next.
        PlayerPrefs.SetInt("Mapa", SiguienteInfierno);
        PlayerPrefs.SetInt("intentos", PlayerPrefs.GetInt("intentos") + 1);
        PlayerPrefs.SetInt("decision", 0);
        PlayerPrefs.SetFloat("posicionX", 0);
        PlayerPrefs.SetFloat("posicionY", 65);
        PlayerPrefs.SetFloat("posicionZ", 0);
    }
    private void Update()
    {
        if (VerPuntuacion)
        {
            // The comparisons are strict: with tiempo1 20, tiempo2 40 and tiempo3 60, a time of 15
            // earns three stars, 50 earns one, and 40 or 60 earns none.
            if (tiempoColl < tiempo3 && tiempoColl > tiempo2)
            {
                Estrella1.gameObject.SetActive(true);
                PlayerPrefs.SetInt("RecordNivel" + nivel, 1);

            }
            else if (tiempoColl < tiempo2 && tiempoColl > tiempo1)
            {
                Estrella1.gameObject.SetActive(true);
                Estrella2.gameObject.SetActive(true);
                PlayerPrefs.SetInt("RecordNivel" + nivel, 2);
            }
            else if (tiempoColl < tiempo1)
            {
                Estrella1.gameObject.SetActive(true);
                Estrella2.gameObject.SetActive(true);
                Estrella3.gameObject.SetActive(true);
                PlayerPrefs.SetInt("RecordNivel" + nivel, 3);
            }
            else
            {
                Estrella1.gameObject.SetActive(false);
                Estrella2.gameObject.SetActive(false);
                Estrella3.gameObject.SetActive(false);
                PlayerPrefs.SetInt("RecordNivel" + nivel, 0);
            }
        }
    }
    void SalirMapa()
    {
        SceneManager.LoadScene(mapa);
    }
}
