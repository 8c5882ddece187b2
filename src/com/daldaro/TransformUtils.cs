/*
 * Helpers that change one coordinate of a position and keep the others. Each one copies or
 * rebuilds the vector, because the property returns a struct copy, and setting a field on that
 * copy would not move anything.
 */
using UnityEngine;

namespace com.daldaro
{
    public static class TransformUtils
    {
        /// <summary>
        /// Not an extension method, unlike the two below, so it is called as
        /// TransformUtils.SetPositionY(transform, y).
        /// </summary>
        public static void SetPositionY(Transform transform, float y)
        {
            Vector3 position = transform.position;
            position.y = y;
            transform.position = position;
        }

        public static void SetAnchoredPositionX(this RectTransform rectTransform, float x)
        {
            rectTransform.anchoredPosition = new Vector2(x, rectTransform.anchoredPosition.y);
        }

        public static void SetAnchoredPositionY(this RectTransform rectTransform, float y)
        {
            rectTransform.anchoredPosition = new Vector2(rectTransform.anchoredPosition.x, y);
        }
    }
}
