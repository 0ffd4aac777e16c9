/*
 * Records this object's position every frame, and on any collision moves espiritu to that last x
 * and z while keeping espiritu's own height.
 */
using UnityEngine;

public class acomodar : MonoBehaviour
{
    public GameObject espiritu;
    private Vector3 posicionActual;

    void Update()
    {
        posicionActual = transform.position;
    }

    private void OnCollisionEnter(Collision collision)
    {
        espiritu.transform.position = new Vector3(posicionActual.x, espiritu.transform.position.y, posicionActual.z);
    }
}
