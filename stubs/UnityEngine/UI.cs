// Stand-in for Unity's UI components (UnityEngine.UI) and pointer events (UnityEngine.EventSystems).
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; }
        public Color color { get; set; }
        public int fontSize { get; set; }
    }

    public class Button : Behaviour
    {
        public bool interactable { get; set; } = true;
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            readonly List<Action> listeners = new List<Action>();

            public void AddListener(Action call) => listeners.Add(call);

            public void Invoke()
            {
                foreach (var call in listeners.ToArray()) Host.Guard(call.Target as Object, call.Method.Name, call);
            }
        }
    }

    public class Slider : Behaviour
    {
        /// <summary>
        /// The value is not clamped in this stub, unlike Unity, which keeps it between the slider's
        /// minimum and maximum.
        /// </summary>
        public float value { get; set; }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
