/*
 * Follows alma at offset desplazamiento on x and z only, holding height at posicionY so jumps
 * don't move it.
 */
using UnityEngine;

public class seguirCamaraSinBrinco : MonoBehaviour
{
    public Rigidbody alma;
    public Vector3 desplazamiento;
    public float posicionY;
    
    void FixedUpdate()
    {
        transform.position = new Vector3(alma.position.x + desplazamiento.x, posicionY, alma.position.z + desplazamiento.z);
    }
}
