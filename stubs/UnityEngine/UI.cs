// Stand-in for the Unity engine's UI and events (not the engine itself): plain state holders, and
// UnityEvent calling its listeners in order.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic { }

    public class Button : Behaviour
    {
        Image target;
        public Image image { get { return target ? target : GetComponent<Image>(); } set { target = value; } }
    }

    public class InputField : Behaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public abstract class UnityEventBase
    {
        internal abstract UnityEventBase Copy();
    }

    [System.Serializable]
    public class UnityEvent : UnityEventBase
    {
        /// <summary>
        /// Only runtime listeners exist here, whereas Unity's UnityEvent also calls persistent
        /// listeners set in the Inspector.
        /// </summary>
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void RemoveListener(UnityAction call) { listeners.Remove(call); }
        public void Invoke() { foreach (var call in listeners.ToArray()) call(); }
        internal override UnityEventBase Copy()
        {
            var copy = (UnityEvent)System.Activator.CreateInstance(GetType());
            copy.listeners.AddRange(listeners);
            return copy;
        }
    }
}
