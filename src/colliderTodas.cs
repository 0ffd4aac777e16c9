using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Marks a junction with all three ways open: numDir 4 makes Logica disable every direction button,
/// DirAlt, DirIzq and DirDer are shown, and the die is disabled.
/// </summary>
public class colliderTodas : MonoBehaviour
{
    public Logica logica;
    public movilidad mov;
    private void OnCollisionEnter(Collision collision)
    {
        logica.numDir = 4;

        mov.DirAlt.gameObject.SetActive(true);

        mov.DirIzq.gameObject.SetActive(true);
        
        mov.DirDer.gameObject.SetActive(true);
        
        logica.dado.interactable = false;
    }
}
