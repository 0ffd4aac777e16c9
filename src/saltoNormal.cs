using UnityEngine;

/// <summary>
/// On any collision, sets mov's y1, y2 and y3 back to 4.
/// </summary>
public class saltoNormal : MonoBehaviour
{
    public movilidad mov;

    private void OnCollisionEnter(Collision collision)
    {
        mov.y1 = 4;
        mov.y2 = 4;
        mov.y3 = 4;
    }
}
