/*
 * On a collision while numAvanzar is 0, sets Logica's tEspera to 0.9 seconds, which delays its
 * button switch, and sets mov's y1, y2 and y3 to 8.
 */
using UnityEngine;

public class DobleSalto : MonoBehaviour
{
    public movilidad mov;
    public Logica logica;
    private void OnCollisionEnter(Collision collision)
    {
        if (logica.numAvanzar == 0)
        {
            logica.tEspera = 0.9f;
            mov.y1 = 8;
            mov.y2 = 8;
            mov.y3 = 8;
        }
    }
}
