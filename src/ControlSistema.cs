/*
 * Each frame, copies the slider value into the music volume and saves the sound-effects toggle as
 * 1 or 0 under "EfectosSonido", which Logica checks before it plays the dice sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class ControlSistema : MonoBehaviour
{
    public Slider volumen;
    public AudioSource musica;
    public Toggle efectosDeSonido;

    // Update is called once per frame
    void Update()
    {
        musica.volume = volumen.value;
        if (efectosDeSonido.isOn)
        {
            PlayerPrefs.SetInt("EfectosSonido", 1);
        }
        else
        {
            PlayerPrefs.SetInt("EfectosSonido", 0);
        }
    }
}
