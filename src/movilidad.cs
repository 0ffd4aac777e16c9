/*
 * Handles the player's jumps within a level. The player first picks a direction (forward, left or
 * right), which hides the direction buttons and enables only the matching jump button. Pressing
 * that button gives rb an impulse, then hands control back to logica by calling restMovimientos
 * and setting tEspera. Each frame the script shows logica.numAvanzar and the remaining attempts.
 */
using UnityEngine;
using UnityEngine.UI;

public class movilidad : MonoBehaviour
{
    public float x1; 
    public float y1; 
    public float z1;
    public float x2; 
    public float y2; 
    public float z2;
    public float x3;
    public float y3;
    public float z3;

    public Rigidbody rb;

    public Button izquierda;
    public Button derecha;
    public Button adelante;
    public Button DirDer;
    public Button DirAlt;
    public Button DirIzq;
    public Logica logica;
    public Text txtDado;
    public Text txtOpt;
    public AudioSource sonidoSalto;
    
    // Start is called before the first frame update
    void Start()
    {
        Button btn = izquierda.GetComponent<Button>();
        Button btn2 = derecha.GetComponent<Button>();
        Button btn3 = adelante.GetComponent<Button>();
        Button btn4 = DirIzq.GetComponent<Button>();
        Button btn5 = DirDer.GetComponent<Button>();
        Button btn6 = DirAlt.GetComponent<Button>();
        
        btn.onClick.AddListener(AvzIzq);
        btn2.onClick.AddListener(AvzDrc);
        btn3.onClick.AddListener(AvzAlt);
        btn4.onClick.AddListener(selDirIzq);
        btn5.onClick.AddListener(selDirDer);
        btn6.onClick.AddListener(selDirAlt);

        // Each level start puts the body at (0,1,0), whatever its position in the scene.
        rb.transform.position = new Vector3(0,1,0);

        
    }

    // Update is called once per frame
    void Update()
    {
        txtDado.text = ""+logica.numAvanzar;
        txtOpt.text = "Intentos:"+PlayerPrefs.GetInt("intentos");
    }

    void AvzAlt(){
        // EfectosSonido is written every frame from panelEnElJuego's toggle, and 1 means sound on.
        if(PlayerPrefs.GetInt("EfectosSonido")==1){
            sonidoSalto.Play();
        }
        rb.AddForce(x3,y3,z3,ForceMode.Impulse);
        logica.restMovimientos();
        // A forward jump sets a 0.9 wait, longer than the 0.8 used by the side jumps.
        logica.tEspera=0.9f;
        // All three jump buttons go inactive right after a jump, so one direction choice yields
        // one jump.
        desactivarDireccionesDeAvance();
    }
    void AvzIzq(){
        if(PlayerPrefs.GetInt("EfectosSonido")==1){
            sonidoSalto.Play();
        }
        rb.AddForce(x1,y1,z1,ForceMode.Impulse);
        logica.restMovimientos();
        logica.tEspera=0.8f;
        desactivarDireccionesDeAvance();
    }
    void AvzDrc(){
        if(PlayerPrefs.GetInt("EfectosSonido")==1){
            sonidoSalto.Play();
        }
        rb.AddForce(x2,y2,z2,ForceMode.Impulse);
        logica.restMovimientos();
        logica.tEspera=0.8f;
        desactivarDireccionesDeAvance();
    }
    void selDirAlt(){
        // numDir is 1 for forward, 2 for left and 3 for right, and only the matching jump button
        // is left interactable.
        logica.numDir = 1;
        DirAlt.gameObject.SetActive(false);
        DirDer.gameObject.SetActive(false);
        DirIzq.gameObject.SetActive(false);
        izquierda.interactable = false;
        derecha.interactable = false;
        adelante.interactable = true;
    }
    void selDirIzq(){
        logica.numDir = 2;
        DirAlt.gameObject.SetActive(false);
        DirDer.gameObject.SetActive(false);
        DirIzq.gameObject.SetActive(false);
        izquierda.interactable = true;
        derecha.interactable = false;
        adelante.interactable = false;
    }
    void selDirDer(){
        logica.numDir = 3;
        DirAlt.gameObject.SetActive(false);
        DirDer.gameObject.SetActive(false);
        DirIzq.gameObject.SetActive(false);
        izquierda.interactable = false;
        derecha.interactable = true;
        adelante.interactable = false;
    }
    /// <summary>
    /// Hides the direction pickers without touching the jump buttons.
    /// </summary>
    public void desactivarDirecciones(){
        DirAlt.gameObject.SetActive(false);
        DirDer.gameObject.SetActive(false);
        DirIzq.gameObject.SetActive(false);
    }

    /// <summary>
    /// Disables the three jump buttons but leaves them visible.
    /// </summary>
    public void desactivarDireccionesDeAvance(){
        izquierda.interactable = false;
        derecha.interactable = false;
        adelante.interactable = false;
    }
}
