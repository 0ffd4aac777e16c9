/*
 * Marks a junction: numDir 4 makes Logica disable all direction buttons, DirAlt and DirDer are
 * shown, and the die is disabled.
 */
using UnityEngine;

public class colliderDA : MonoBehaviour
{
    public Logica logica;
    public movilidad mov;

    private void OnCollisionEnter(Collision collision)
    {
        logica.numDir = 4;

        mov.DirAlt.gameObject.SetActive(true);

        mov.DirDer.gameObject.SetActive(true);

        logica.dado.interactable = false;
    }
}
