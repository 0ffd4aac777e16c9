using UnityEngine;

/// <summary>
/// Hides PanelLuz whenever anything collides with this object.
/// </summary>
public class colliderLuzEncendida : MonoBehaviour
{
    public GameObject PanelLuz;

    private void OnCollisionEnter(Collision collision)
    {
        PanelLuz.SetActive(false);
    }
}
