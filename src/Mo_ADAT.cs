/*
 * Moves the object back and forth along x at one unit per second, turning once it passes
 * limiteAdelante or drops below limiteAtras. aux stays true while the object heads toward
 * limiteAdelante.
 */
using UnityEngine;

public class Mo_ADAT : MonoBehaviour
{
    public int limiteAdelante;
    public int limiteAtras; 
    
    public int x;
    public int y;
    public int z;

    private bool aux=true;

    // Update is called once per frame
    void Update()
    {
        // If the object starts beyond limiteAdelante, neither branch moves it.
        if(transform.position.x<=limiteAdelante && aux){
            transform.Translate(Vector3.right * Time.deltaTime);
            if(transform.position.x>limiteAdelante){
                aux=false;
            }
        }else{
            if(transform.position.x>=limiteAtras && aux==false){
                transform.Translate(-Vector3.right * Time.deltaTime);
                if(transform.position.x<limiteAtras){
                    aux=true;
                }
            }
        }
    }
}
