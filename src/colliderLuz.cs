using UnityEngine;

/// <summary>
/// Shows PanelLuz whenever anything collides with this object.
/// </summary>
public class colliderLuz : MonoBehaviour
{
    public GameObject PanelLuz;

    private void OnCollisionEnter(Collision collision)
    {
        PanelLuz.SetActive(true);
    }
}
