using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each frame, shows the saved "intentos" count in txtOpt, for example "Intentos:5".
/// </summary>
public class intentosInicioMapa : MonoBehaviour
{
    public Text txtOpt;

    private void Update()
    {
        txtOpt.text = "Intentos:" + PlayerPrefs.GetInt("intentos");
    }
}
