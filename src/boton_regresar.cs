using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class boton_regresar : MonoBehaviour
{
    public Button btn_regresar;
    // Start is called before the first frame update
    void Start()
    {
        Button btn = btn_regresar.GetComponent<Button>();
        btn.onClick.AddListener(regresarevt);
    }
    /// <summary>
    /// Returns to the start menu scene whenever the assigned button is clicked.
    /// </summary>
    void regresarevt()
    {
        SceneManager.LoadScene("inicio");
    }
}
