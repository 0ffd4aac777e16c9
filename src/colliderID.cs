using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Marks a junction: numDir 4 makes Logica disable all direction buttons, DirDer and DirIzq are
/// shown, and the die is disabled.
/// </summary>
public class colliderID : MonoBehaviour
{
    public Logica logica;
    public movilidad mov;

    private void OnCollisionEnter(Collision collision)
    {
        logica.numDir = 4;

        mov.DirDer.gameObject.SetActive(true);

        mov.DirIzq.gameObject.SetActive(true);

        logica.dado.interactable = false;
    }

}
