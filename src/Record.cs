using UnityEngine;
using UnityEngine.UI;


public class Record : MonoBehaviour
{
    public float tiempo;
    public Text txt_tiempo;
    // Start is called before the first frame update
    void Start()
    {
        txt_tiempo.text="0.0";
        tiempo=0;
    }

    void FixedUpdate()
    {
        // Inside FixedUpdate, Time.deltaTime is the fixed step, so this counts physics time. The
        // text shows the unrounded float.
        tiempo += Time.deltaTime;
        txt_tiempo.text = ""+tiempo;
    }
}
