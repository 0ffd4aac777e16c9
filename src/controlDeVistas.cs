using UnityEngine;

/// <summary>
/// Switches views by deactivating one camera's object before activating the other's; Logica's map
/// button calls these two methods in turn.
/// </summary>
public class controlDeVistas : MonoBehaviour
{
    public Camera camaraPrincipal;
    public Camera camaraSecundaria;

    public void irCamaraPrincipal()
    {
        camaraSecundaria.gameObject.SetActive(false);
        camaraPrincipal.gameObject.SetActive(true);
    }
    public void irCamaraSecundaria()
    {
        camaraPrincipal.gameObject.SetActive(false);
        camaraSecundaria.gameObject.SetActive(true);
    }
}
