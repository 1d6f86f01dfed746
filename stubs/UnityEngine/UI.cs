// Stand-in for uGUI (UnityEngine.UI), UnityEngine.EventSystems and UnityEngine.Events as the game
// calls them: the components hold what the code sets (Text.text, Image.sprite/fillAmount/color,
// Button.interactable), and Button.onClick really invokes its listeners when the host clicks.
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { listeners.Add(call); }

        public void RemoveListener(UnityAction call) { listeners.Remove(call); }

        public void Invoke()
        {
            foreach (var listener in listeners.ToArray()) listener();
        }

        // Instantiate: the copy keeps the calls aimed at engine objects, as a prefab's wired calls,
        // aimed at their copies when they were copied too; calls on anything else are not copied.
        internal UnityEvent CopyFor(System.Func<Object, Object> copyOf)
        {
            var copy = (UnityEvent)System.Activator.CreateInstance(GetType());
            foreach (var listener in listeners)
            {
                if (!(listener.Target is Object target)) continue;
                copy.listeners.Add((UnityAction)System.Delegate.CreateDelegate(typeof(UnityAction), copyOf(target), listener.Method));
            }
            return copy;
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }

    public class PointerEventData { }

    public class TouchInputModule : UIBehaviour { }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;

        public RectTransform rectTransform { get { return (RectTransform)transform; } }

        public virtual void SetNativeSize() { }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1f;

        public override void SetNativeSize()
        {
            if (sprite != null) rectTransform.sizeDelta = sprite.rect.size;
        }

        internal override void FillPlaceholder() { sprite = (Sprite)Resources.Blank(typeof(Sprite), gameObject.name); }
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEngine.Events.UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class ScrollRect : UIBehaviour
    {
        public RectTransform content { get; set; }
        public bool vertical { get; set; } = true;

        internal override void FillPlaceholder() { content = (RectTransform)Engine.MakePlaceholder("Content", transform).transform; }
    }

    public class Outline : UIBehaviour { }
}

namespace UnityEngine.UI.Extensions
{
    // The namespace is imported by the game (Controllers/DebugWindow.cs), which uses nothing from it.
    internal static class Placeholder { }
}

namespace UnityEngine.Assertions
{
    // The namespace is imported by the game (Models/Challenge.cs, Views/Stage.cs), which uses nothing from it.
    internal static class Placeholder { }
}
