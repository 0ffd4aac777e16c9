/*
 * Animates a RawImage by showing frame (Time.time × fps) mod the frame count; for example, 2.35 s
 * at 10 fps gives frame 23 % Length.
 */
using UnityEngine;

public class GIF : MonoBehaviour
{
    public Texture2D[] frames;
    public int fps = 10;

    void Update()
    {
        int index = (int)(Time.time * fps) % frames.Length;
        GetComponent<UnityEngine.UI.RawImage>().texture = frames[index];
    }
}
