using UnityEngine;
using UnityEngine.UI;

public class desvanecidoTitulo : MonoBehaviour
{
    public RawImage imgTitulo;
    private float tiempo;
    private float alpha;
    // Start is called before the first frame update
    void Start()
    {
        tiempo = 8;
        alpha = 1;
        imgTitulo.gameObject.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        tiempo -= Time.deltaTime;
        // At 0.15 per second the alpha reaches 0 after about 6.7 s (1 / 0.15); the object is
        // disabled at 8 s.
        alpha -= 0.15f * Time.deltaTime;
        Color colorAux = new Color (1, 1, 1, alpha);
        imgTitulo.GetComponent<RawImage>().color = colorAux;

        if (tiempo <= 0)
        {
            imgTitulo.gameObject.SetActive(false);
        }
    }
}
