using UnityEngine;

/// <summary>
/// On any collision, sets numDir to 3 so Logica enables only derecha.
/// </summary>
public class colliderDerecha : MonoBehaviour
{
    public Logica logica;

    private void OnCollisionEnter(Collision collision)
    {
        logica.numDir = 3;
    }
}
