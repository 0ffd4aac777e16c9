// A plain stand-in for the Unity engine, not the engine: the events that the UI stand-in raises.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> escuchas = new List<UnityAction>();

        public void AddListener(UnityAction call) => escuchas.Add(call);

        public void Invoke()
        {
            foreach (UnityAction escucha in escuchas.ToArray())
            {
                escucha();
            }
        }
    }
}
