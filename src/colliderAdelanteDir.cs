/*
 * On any collision, sets numDir to 1 so Logica enables only adelante, and hides the DirAlt, DirDer
 * and DirIzq objects.
 */
using UnityEngine;
using UnityEngine.UI;

public class colliderAdelanteDir : MonoBehaviour
{
    public Logica logica;
    public movilidad mov;

    private void OnCollisionEnter(Collision collision)
    {
        logica.numDir = 1;

        mov.DirAlt.gameObject.SetActive(false);

        mov.DirDer.gameObject.SetActive(false);

        mov.DirIzq.gameObject.SetActive(false);
    }

}
