/*
 * Shows the level 19 stars at scene start from the PlayerPrefs key RecordNivel19. A value of 0, or
 * a key never saved, hides all three, and 1 to 3 turn on that many starting from Estrella1.
 */
using UnityEngine;

public class Record_nivel19 : MonoBehaviour
{
    public GameObject Estrella1;
    public GameObject Estrella2;
    public GameObject Estrella3;
    // Start is called before the first frame update
    void Start()
    {
        switch(PlayerPrefs.GetInt("RecordNivel19")){
            
            case 0:
                Estrella1.SetActive(false);
                Estrella2.SetActive(false);
                Estrella3.SetActive(false);
            break;
            // Cases 1 and 2 leave the remaining stars as they were set in the scene.
            case 1:
                Estrella1.SetActive(true);
            break;
            case 2: 
                Estrella1.SetActive(true);
                Estrella2.SetActive(true);
            break;
            case 3: 
                Estrella1.SetActive(true);
                Estrella2.SetActive(true);
                Estrella3.SetActive(true);
            break;
        }
    }

    
}
