/*
 * Shows the story image until it has been closed once: the saved "historia" flag reads 0 when the
 * key is missing, and closing sets it to 1, so later loads hide the image in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Cerrar_historia_infierno1 : MonoBehaviour
{
    public Button Cerrar;
    public Image Historia;

    private void Awake()
    {
        if (PlayerPrefs.GetInt("historia") == 0)
        {
            Historia.gameObject.SetActive(true);
        }
        else
        {
            Historia.gameObject.SetActive(false);
        }
    }
    // Start is called before the first frame update
    void Start()
    {
        Button btnCerrar = Cerrar.GetComponent<Button>();
        btnCerrar.onClick.AddListener(CierraPanel);
    }
    void CierraPanel()
    {
        // This is saved before hiding, so the next load of the scene already sees 1.
        PlayerPrefs.SetInt("historia", 1);
        Historia.gameObject.SetActive(false);
    }
}
