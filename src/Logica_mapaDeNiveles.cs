/*
 * Drives a level-select map: alma stands at a position saved in PlayerPrefs, the right arrow steps
 * it to the next level, and the play button spends an attempt and loads that level's scene. Update
 * rereads the shared PlayerPrefs keys each frame into fields that the click handlers then use, so
 * the handlers act on last frame's values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement; 

public class Logica_mapaDeNiveles : MonoBehaviour
{
    public Button flecha_derecha; 
    public unityAdsBoton ads;
    public Button jugar; 
    public Button regresar; 
    public GameObject alma;
    public GameObject Estrella1;
    public GameObject Estrella2;
    public GameObject Estrella3;

    public int decision;
    private float x; 
    private float z;

    private int comparadorMN;
    private int comparadorNA;

    // Start is called before the first frame update
    void Start()
    {
        Button btn = flecha_derecha.GetComponent<Button>();
        btn.onClick.AddListener(derecha);
        Button btn_2 = jugar.GetComponent<Button>();
        btn_2.onClick.AddListener(jugarevt);
        // Keys that were never saved read back as 0, so on a first run alma starts at the origin.
        alma.transform.position = new Vector3(PlayerPrefs.GetFloat("posicionX"),PlayerPrefs.GetFloat("posicionY"),PlayerPrefs.GetFloat("posicionZ"));
    }

    // Update is called once per frame
    void Update()
    {
        comparadorMN = PlayerPrefs.GetInt("MaxNivel");
        comparadorNA = PlayerPrefs.GetInt("nivelActual");
        
        // Alma's live position is copied back only while the current level equals the highest one,
        // so that is the spot restored next time.
        if(comparadorNA==comparadorMN){
            PlayerPrefs.SetFloat("posicionX",alma.transform.position.x);
            PlayerPrefs.SetFloat("posicionY",alma.transform.position.y);
            PlayerPrefs.SetFloat("posicionZ",alma.transform.position.z);
        }

        decision=PlayerPrefs.GetInt("decision");
    }

    void derecha(){
        
        // Nothing happens when already on the highest level. Otherwise nivelActual goes up by one
        // and the saved position moves 50 units, alternating between z and x by the decision flag,
        // with y fixed at 60. For example, from x 0, z 0 with decision 0, the first click gives z
        // 50 and the next gives x 50.
        if(comparadorNA==comparadorMN){
        
        }else{
                PlayerPrefs.SetInt("nivelActual",comparadorNA+1);
                switch (decision)
                {
                    case 0: 
                        PlayerPrefs.SetFloat("posicionX",PlayerPrefs.GetFloat("posicionX"));
                        PlayerPrefs.SetFloat("posicionZ",PlayerPrefs.GetFloat("posicionZ")+50);
                        x = PlayerPrefs.GetFloat("posicionX");
                        z = PlayerPrefs.GetFloat("posicionZ");
                        alma.transform.position = new Vector3(x,60,z);
                        PlayerPrefs.SetInt("decision",1);
                    break;
                    case 1:
                        PlayerPrefs.SetFloat("posicionX",PlayerPrefs.GetFloat("posicionX")+50);
                        PlayerPrefs.SetFloat("posicionZ",PlayerPrefs.GetFloat("posicionZ"));
                        x = PlayerPrefs.GetFloat("posicionX");
                        z = PlayerPrefs.GetFloat("posicionZ");
                        alma.transform.position = new Vector3(x,60,z);
                        PlayerPrefs.SetInt("decision",0);
                    break;
                }
        }
    }

    void jugarevt(){
        PlayerPrefs.SetInt("intentos",PlayerPrefs.GetInt("intentos")-1);
        // intentos is lowered before the test. A value of 1 becomes 0 and the level loads, while 0
        // becomes -1 and an ad shows instead. Each further press lowers it again.
        if(PlayerPrefs.GetInt("intentos")>-1){
            PlayerPrefs.SetInt("MaxNivel",comparadorNA);
            SceneManager.LoadScene("nivel"+comparadorNA);
        }else{
            ads.ShowAd();
        }    
    }

    void OnApplicationQuit(){
        // Written on every quit.
        PlayerPrefs.SetInt("primeraVez",1);
    }
}
