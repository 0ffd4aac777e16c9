/*
 * Runs the dice turn. Clicking the die rolls 1 to 6 into numAvanzar and disables the die. Update
 * then enables only the direction button that matches numDir, which collider scripts set: 1 is
 * adelante, 2 izquierda, 3 derecha, and 4 is a junction where all three are off. restMovimientos
 * lowers numAvanzar by one. tEspera is a countdown during which Update leaves the buttons
 * unchanged. Once numAvanzar is 0 away from a junction and the countdown has run out, the
 * direction buttons turn off and the die turns back on. The map button switches between the two
 * cameras in turn.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Logica : MonoBehaviour
{

    public int numAvanzar;
    public Button dado;
    public Button verMapa;
    public movilidad movilidad;
    public controlDeVistas cdv;
    public GameObject banner;
    public bool vioPublicidad;
    public int numDir;
    public float tEspera;
    public AudioSource sonidoDado;
    private bool verificar = true;
    void Start()
    {

        Button btnDado = dado.GetComponent<Button>();
        Button btnVerMapa = verMapa.GetComponent<Button>();
        btnDado.onClick.AddListener(generaAleatorio);
        btnVerMapa.onClick.AddListener(verMapafun);

        vioPublicidad = false;
        tEspera = 0;
    }
    private void Update()
    {
        // tEspera keeps falling below zero every frame; the checks below act only while it is
        // negative, so a positive value set elsewhere postpones the next button switch.
        tEspera -= Time.deltaTime;
        if(numAvanzar==0 && numDir != 4)
        {
            if (tEspera < 0)
            {
                deshabilitarBotones();
            }
        }
        else
        {
            if(tEspera < 0)
            {
                habilitarBotones();
            }
        }
    }
    void generaAleatorio()
    {
        if(PlayerPrefs.GetInt("EfectosSonido") == 1)
        {
            sonidoDado.Play();
        }
        // With int bounds, Random.Range excludes the upper bound, so the roll is 1 to 6.
        numAvanzar = Random.Range(1, 7);
        dado.interactable = false;
        habilitarBotones();
    }
    public void restMovimientos()
    {
        numAvanzar--;
    }
    void habilitarBotones()
    {
        switch (numDir)
        {
            case 1:
                movilidad.adelante.interactable = true;
                movilidad.izquierda.interactable = false;
                movilidad.derecha.interactable = false;
                break;
            case 2:
                movilidad.adelante.interactable = false;
                movilidad.izquierda.interactable = true;
                movilidad.derecha.interactable = false;
                break;
            case 3:
                movilidad.adelante.interactable = false;
                movilidad.izquierda.interactable = false;
                movilidad.derecha.interactable = true;
                break;
            case 4:
                movilidad.adelante.interactable = false;
                movilidad.izquierda.interactable = false;
                movilidad.derecha.interactable = false;
                break;
        }
    }
    void deshabilitarBotones()
    {
        movilidad.adelante.interactable = false;
        movilidad.izquierda.interactable = false;
        movilidad.derecha.interactable = false;
        dado.interactable = true;
    }

    void verMapafun()
    {
        if (verificar == false)
        {
            cdv.irCamaraPrincipal();
            verificar = true;
        }
        else
        {
            cdv.irCamaraSecundaria();
            verificar = false;
        }
    }
}
