/*
 * Moves the object back and forth along z at one unit per second, turning once it passes
 * limiteIzquierda or drops below limiteDerecha. aux stays true while the object heads toward
 * limiteIzquierda.
 */
using UnityEngine;

public class Mov_ID : MonoBehaviour
{
    public int limiteIzquierda;
    public int limiteDerecha; 
    
    public int x;
    public int y;
    public int z;

    private bool aux=true;

    // Update is called once per frame
    void Update()
    {
        // If the object starts beyond limiteIzquierda, neither branch moves it.
        if(transform.position.z<=limiteIzquierda && aux){
            transform.Translate(Vector3.forward * Time.deltaTime);
            if(transform.position.z>limiteIzquierda){
                aux=false;
            }
        }else{
            if(transform.position.z>=limiteDerecha && aux==false){
                transform.Translate(-Vector3.forward * Time.deltaTime);
                if(transform.position.z<limiteDerecha){
                    aux=true;
                }
            }
        }
    }
}
