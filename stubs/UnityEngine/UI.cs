// Stand-in for UnityEngine.UI and UnityEngine.Events: components that keep their state and raise their events; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
    }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void RemoveAllListeners()
        {
            listeners.Clear();
        }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray())
                call();
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            listeners.Add(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in listeners.ToArray())
                call(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class Graphic : MonoBehaviour
    {
        Color _color = Color.white;

        public Color color
        {
            get { return _color; }
            set { _color = value; }
        }

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        public bool raycastTarget { get; set; } = true;

        /// <summary>Called when the size of its RectTransform changes.</summary>
        protected virtual void OnRectTransformDimensionsChange()
        {
        }
    }

    public class Text : Graphic
    {
        public string text { get; set; }
        public int fontSize { get; set; } = 14;

        /// <summary>One line of fontSize for each line of the text; lines are not wrapped.</summary>
        public float preferredHeight
        {
            get { return string.IsNullOrEmpty(text) ? 0 : text.Split('\n').Length * fontSize; }
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        /// <summary>
        /// fillAmount is stored as given; Unity's Image clamps it to the range 0 to 1.
        /// </summary>
        public float fillAmount { get; set; } = 1;

        /// <summary>Blank sprites have no size of their own: the image keeps its size.</summary>
        public void SetNativeSize()
        {
        }
    }

    public class RawImage : Graphic
    {
        public Texture texture { get; set; }
        public Rect uvRect { get; set; } = new Rect(0, 0, 1, 1);
    }

    public class Button : MonoBehaviour, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        readonly ButtonClickedEvent _onClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return _onClick; }
        }

        /// <summary>A click raises onClick while the button is active and enabled.</summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            // eventData is ignored here; Unity's Button reacts only to the left mouse button and
            // only while interactable, a property this stub does not have.
            if (isActiveAndEnabled)
                _onClick.Invoke();
        }
    }

    public class Toggle : MonoBehaviour
    {
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        readonly ToggleEvent _onValueChanged = new ToggleEvent();
        bool _isOn;

        public ToggleEvent onValueChanged
        {
            get { return _onValueChanged; }
        }

        /// <summary>A change raises onValueChanged.</summary>
        public bool isOn
        {
            get { return _isOn; }
            set
            {
                if (_isOn == value)
                    return;
                _isOn = value;
                _onValueChanged.Invoke(value);
            }
        }
    }

    public class CanvasScaler : Behaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800, 600);
    }

    public class Slider : MonoBehaviour
    {
        float _value;

        public RectTransform fillRect { get; set; }

        /// <summary>A change stretches fillRect from the left to the value's share of maxValue.</summary>
        public float value
        {
            get { return _value; }
            set
            {
                if (_value == value)
                    return;
                // The value is kept unclamped and no event is raised; Unity's Slider clamps it
                // between minValue and maxValue and invokes onValueChanged.
                _value = value;
                if (fillRect != null)
                {
                    fillRect.anchorMin = Vector2.zero;
                    fillRect.anchorMax = new Vector2(Mathf.Clamp(value / maxValue, 0, 1), 1);
                }
            }
        }

        public float maxValue { get; set; } = 1;
    }

    public class InputField : MonoBehaviour
    {
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        readonly OnChangeEvent _onValueChanged = new OnChangeEvent();
        string _text = "";

        public OnChangeEvent onValueChanged
        {
            get { return _onValueChanged; }
        }

        public string text
        {
            get { return _text; }
            set
            {
                if (_text == value)
                    return;
                _text = value;
                _onValueChanged.Invoke(value);
            }
        }

        /// <summary>The field the host focused through Engine.Focus.</summary>
        internal static InputField focused;

        public bool isFocused
        {
            get { return focused == this; }
        }
    }
}
