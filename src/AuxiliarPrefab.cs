using UnityEngine;

/// <summary>
/// Sets the tutorial key on start; any nonzero value keeps CerrarHistoria's panel hidden.
/// </summary>
public class AuxiliarPrefab : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {
        PlayerPrefs.SetInt("tutorial", 2);    
    }
}
