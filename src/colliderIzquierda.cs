using UnityEngine;

/// <summary>
/// On any collision, sets numDir to 2 so Logica enables only izquierda.
/// </summary>
public class colliderIzquierda : MonoBehaviour
{
    public Logica logica;
    private void OnCollisionEnter(Collision collision)
    {
        logica.numDir = 2;
    }
}
