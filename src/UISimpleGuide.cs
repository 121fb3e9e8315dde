/*
 * Turns a RectTransform into a handle for a guide line drawn as a gizmo. LateUpdate forces the
 * rect to 10000 by 20 for horizontal guides or 20 by 10000 for vertical ones, leaving a thin strip
 * to pick in the editor. OnDrawGizmos draws a 20000-unit line through the rect's position, centred
 * at zero on its long axis.
 */
using UnityEngine;

namespace Evnorix.UIGuidesAndRulers
{
    [ExecuteInEditMode]
    public class UISimpleGuide : MonoBehaviour
    {
        public enum Direction
        {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// Used both as the rect's long side and as the line's half-length, so the line runs from
        /// -10000 to +10000.
        /// </summary>
        private static readonly float size = 10000;
        private static readonly float selectionSize = 20;

        public string label;
        public RectTransform rectTransform;

        public Direction direction;

        public Color color = Color.magenta;

        public bool hide = false;

        void LateUpdate()
        {
            // Overwrites any size set by hand whenever this runs.
            if (direction == Direction.Horizontal)
                rectTransform.sizeDelta = new Vector2(size, selectionSize);
            else if (direction == Direction.Vertical)
                rectTransform.sizeDelta = new Vector2(selectionSize, size);
        }

        void OnDrawGizmos()
        {
            if (hide)
                return;

            var position = rectTransform.position;

            Gizmos.color = color;

            if (direction == Direction.Horizontal)
            {
                // The line goes through the pivot position, not the strip's centre, so a pivot
                // other than 0.5 moves it off the strip's middle.
                position.x = 0;
                Gizmos.DrawLine(position - new Vector3(size, 0, 0), position + new Vector3(size, 0, 0));
            }
            else if (direction == Direction.Vertical)
            {
                position.y = 0;
                Gizmos.DrawLine(position - new Vector3(0, size, 0), position + new Vector3(0, size, 0));
            }
        }
    }
}
