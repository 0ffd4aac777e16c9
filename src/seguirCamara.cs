/*
 * Keeps the object at the fixed offset desplazamiento from the alma body on each physics step.
 */
using UnityEngine;

public class seguirCamara : MonoBehaviour
{
    public Rigidbody alma;
    public Vector3 desplazamiento;
    
    void FixedUpdate()
    {
        transform.position = new Vector3(alma.position.x + desplazamiento.x, alma.position.y + desplazamiento.y, alma.position.z + desplazamiento.z);
    }
}
