/*
 * Moves the object up and down at one unit per second, turning once it rises past limiteArriba or
 * drops below limiteAbajo. aux stays true while the object is rising.
 */
using UnityEngine;

public class Mov_arriba_abajo : MonoBehaviour
{
    public int limiteArriba;
    public int limiteAbajo; 
    
    public int x;
    public int y;
    public int z;

    private bool aux=true;

    // Update is called once per frame
    void Update()
    {
        // If the object starts above limiteArriba, neither branch moves it.
        if(transform.position.y<=limiteArriba && aux){
            transform.Translate(Vector3.up * Time.deltaTime);
            if(transform.position.y>limiteArriba){
                aux=false;
            }
        }else{
            if(transform.position.y>=limiteAbajo && aux==false){
                transform.Translate(-Vector3.up * Time.deltaTime);
                if(transform.position.y<limiteAbajo){
                    aux=true;
                }
            }
        }
    }
}
