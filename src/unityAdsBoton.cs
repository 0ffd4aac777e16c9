using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Rewarded ad of the level map: Logica_mapaDeNiveles calls ShowAd when Jugar finds no tries left.
/// </summary>
public class unityAdsBoton : MonoBehaviour
{
    public string gameId;

    // Start is called before the first frame update
    void Start()
    {
        Advertisement.Initialize(gameId);
    }

    public void ShowAd()
    {
        ShowOptions opciones = new ShowOptions();
        opciones.resultCallback = HandleShowResult;
        Advertisement.Show("rewardedVideo", opciones);
    }

    void HandleShowResult(ShowResult result)
    {
        // Only an ad watched to the end gives back the 5 tries a new game starts with
        // (botonesDeInicio); a skipped or failed one gives nothing.
        if (result == ShowResult.Finished)
        {
            PlayerPrefs.SetInt("intentos", 5);
        }
    }
}
