// Plain stand-in for Unity's UI (UnityEngine.UI), not the engine: only what the SoftException popup calls.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent { }

        // A click is onClick.Invoke(), as Unity does when the button is pressed.
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }
}
