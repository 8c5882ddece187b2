// Stand-in for UnityEngine.RectTransform: anchors, pivot and size laid out in the parent's rect, as Unity does.
namespace UnityEngine
{
    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public Vector2 size
        {
            get { return new Vector2(width, height); }
        }
    }

    public class RectTransform : Transform
    {
        Vector2 _anchorMin = new Vector2(0.5f, 0.5f);
        Vector2 _anchorMax = new Vector2(0.5f, 0.5f);
        Vector2 _pivot = new Vector2(0.5f, 0.5f);
        Vector2 _sizeDelta = new Vector2(100, 100);

        RectTransform parentRect
        {
            get { return parent as RectTransform; }
        }

        Vector2 ParentSize()
        {
            // With no RectTransform parent the parent size is zero, so a root's rect is its
            // sizeDelta alone; in Unity a root Canvas takes the screen's size.
            return parentRect == null ? Vector2.zero : parentRect.rect.size;
        }

        // The point in the parent's space that anchoredPosition is measured from.
        Vector2 AnchorReference()
        {
            Vector2 size = ParentSize();
            Vector2 parentPivot = parentRect == null ? Vector2.zero : parentRect._pivot;
            Vector2 anchor = new Vector2(Mathf.Lerp(_anchorMin.x, _anchorMax.x, _pivot.x), Mathf.Lerp(_anchorMin.y, _anchorMax.y, _pivot.y));
            return Vector2.Scale(anchor - parentPivot, size);
        }

        public Vector2 anchoredPosition
        {
            get { return (Vector2)localPosition - AnchorReference(); }
            set
            {
                Vector2 p = value + AnchorReference();
                localPosition = new Vector3(p.x, p.y, localPosition.z);
            }
        }

        public Vector2 sizeDelta
        {
            get { return _sizeDelta; }
            set { Rect old = rect; _sizeDelta = value; DimensionsChanged(old); }
        }

        public Vector2 anchorMin
        {
            get { return _anchorMin; }
            set { Rect old = rect; Vector2 p = anchoredPosition; _anchorMin = value; anchoredPosition = p; DimensionsChanged(old); }
        }

        public Vector2 anchorMax
        {
            get { return _anchorMax; }
            set { Rect old = rect; Vector2 p = anchoredPosition; _anchorMax = value; anchoredPosition = p; DimensionsChanged(old); }
        }

        /// <summary>When the size has changed, the behaviours on the object get OnRectTransformDimensionsChange.</summary>
        void DimensionsChanged(Rect old)
        {
            if (rect.width == old.width && rect.height == old.height)
                return;
            // Only this object's own behaviours are told; children whose rect follows this one
            // through stretched anchors get no message, whereas Unity sends it to them too.
            foreach (Component c in gameObject.components.ToArray())
                if (c is MonoBehaviour)
                    Engine.Send((MonoBehaviour)c, "OnRectTransformDimensionsChange");
        }

        internal override void CopyLocal(Transform source)
        {
            base.CopyLocal(source);
            var rect = (RectTransform)source;
            _anchorMin = rect._anchorMin;
            _anchorMax = rect._anchorMax;
            _pivot = rect._pivot;
            _sizeDelta = rect._sizeDelta;
        }

        /// <summary>The rect in this transform's own space, around its pivot.</summary>
        public Rect rect
        {
            get
            {
                Vector2 size = _sizeDelta + Vector2.Scale(_anchorMax - _anchorMin, ParentSize());
                return new Rect(-_pivot.x * size.x, -_pivot.y * size.y, size.x, size.y);
            }
        }
    }
}
