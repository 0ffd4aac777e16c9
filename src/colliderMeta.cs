using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Handles a level's finish. The first collision reads the elapsed time from record and saves it as
/// the level's best if it beats the stored one, shows the score panel, and adds one to "MaxNivel"
/// and to "intentos". From then on, Update shows 0 to 3 stars from the thresholds tiempo1, tiempo2
/// and tiempo3 and saves that count. The exit button loads the mapa scene.
/// </summary>
public class colliderMeta : MonoBehaviour
{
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
        // Using float.MaxValue as the default means any time beats a level that has no saved
        // record.
        auxRecord = PlayerPrefs.GetFloat("record" + nivel, float.MaxValue);
        Button btnSalir = salir.GetComponent<Button>();
        btnSalir.onClick.AddListener(SalirMapa);
    }
    private void OnCollisionEnter(Collision collision)
    {
        // Stops repeat collisions, so progress and attempts are added only once.
        if (VerPuntuacion) return;
        tiempoColl = record.tiempo;

        if (auxRecord > record.tiempo)
        {
            PlayerPrefs.SetFloat("record" + nivel, tiempoColl);


        }
        panel_puntuacion.SetActive(true);
        VerPuntuacion = true;
        PlayerPrefs.SetInt("MaxNivel", PlayerPrefs.GetInt("MaxNivel") + 1);
        PlayerPrefs.SetInt("intentos", PlayerPrefs.GetInt("intentos") + 1);
    }
    private void Update()
    {
        if (VerPuntuacion)
        {
            // The comparisons are strict: with thresholds 30, 60 and 90, a time of 45 earns two
            // stars, but exactly 60 earns none.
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
