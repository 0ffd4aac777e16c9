/*
 * Shows the story image while the saved "tutorial" value is 0, and hides it when the close button
 * is clicked; closing saves nothing, so the image comes back on the next load until "tutorial"
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CerrarHistoria : MonoBehaviour
{
    public Button Cerrar;
    public Image Historia;

    private void Awake()
    {
        if (PlayerPrefs.GetInt("tutorial") == 0)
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
        Historia.gameObject.SetActive(false);
    }
}
