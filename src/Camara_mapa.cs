using UnityEngine;

public class Camara_mapa : MonoBehaviour
{
    public Transform objetivo;
    private Vector3 desface;
    public float suavizado = 5.0f;
    // Start is called before the first frame update
    void Start()
    {
        // The saved posicionX/Z end up in the offset, so the camera settles that far from its
        // placed spot; the height offset is unchanged.
        desface = transform.position - new Vector3(objetivo.position.x - PlayerPrefs.GetFloat("posicionX"), objetivo.position.y, objetivo.position.z - PlayerPrefs.GetFloat("posicionZ"));
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 posicionFinal = objetivo.position + desface;
        transform.position = Vector3.Lerp(transform.position, posicionFinal, suavizado * Time.deltaTime);
    }
}
