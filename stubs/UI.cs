// A plain stand-in for the Unity engine's UI, not the engine: the widgets' state, drawn nowhere.
// A click is onClick.Invoke(), as the engine raises it.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class Toggle : Selectable
    {
        public bool isOn;
    }

    public class Slider : Selectable
    {
        public float value;
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Image : MonoBehaviour { }

    public class RawImage : MonoBehaviour
    {
        public Texture2D texture;
        public Color color = new Color(1, 1, 1, 1);
    }
}
