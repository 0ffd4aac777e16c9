/*
 * Runs the in-game panel. Its buttons open and close PanelJuego or leave to the scene named in
 * mapa, and the sound toggle is mirrored into PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class panelEnElJuego : MonoBehaviour
{
    public string mapa;
    public Button AbrirPanel;
    public Button Cerrar;
    public Button bSalir;
    public Toggle efectosDeSonido;

    public GameObject PanelJuego;
    // Start is called before the first frame update
    void Start()
    {
        Button btn1 = Cerrar.GetComponent<Button>();
        btn1.onClick.AddListener(CierraPanel);

        Button btn2 = AbrirPanel.GetComponent<Button>();
        btn2.onClick.AddListener(AbrePanel);

        Button btn3 = bSalir.GetComponent<Button>();
        btn3.onClick.AddListener(Salir);
    }

    // Update is called once per frame
    void Update()
    {
        
        // The value is written every frame, so EfectosSonido, which movilidad checks before each
        // jump sound, follows the toggle at once.
        if(efectosDeSonido.isOn){
            PlayerPrefs.SetInt("EfectosSonido",1);
        }else{
            PlayerPrefs.SetInt("EfectosSonido",0);
        }
    }
    void CierraPanel(){
        PanelJuego.SetActive(false);
    }

    void AbrePanel(){
        PanelJuego.SetActive(true);
    }

    void Salir(){
        SceneManager.LoadScene(mapa);
    }
}
