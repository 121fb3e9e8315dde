/*
 * Draws a scene-view band for a RectTransform in the editor, with the band's thickness taken from
 * the rect's height (horizontal) or width (vertical). The band stretches 10000 units along the
 * other axis and is centred at zero on that axis. An outline is always drawn, and a translucent
 * fill is added when fill is set.
 */
using UnityEngine;

namespace Evnorix.UIGuidesAndRulers
{
    [ExecuteInEditMode]
    public class UIGuide : MonoBehaviour
    {
        public enum Direction
        {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// Length of the band along its long axis; centred on zero, it reaches 5000 units each way.
        /// </summary>
        private static readonly float size = 10000;

        public string label;
        public RectTransform rectTransform;

        public Direction direction;

        public Color color = Color.magenta;

        public bool hide = false;
        public bool fill = true;
        /// <summary>
        /// Alpha used only for the fill pass, so the outline keeps the full colour.
        /// </summary>
        private static readonly float fillingAlpha = 0.1f;


        void OnDrawGizmos()
        {
            if (hide)
                return;

            var position = rectTransform.position;

            Gizmos.color = color;

            float guideSize = 1;

            if (direction == Direction.Horizontal)
            {
                guideSize = rectTransform.sizeDelta.y;

                // Centres the band on the x axis regardless of where the rect sits horizontally.
                position.x = 0;

                // Shifts from the pivot to the rect's centre: with pivot.y 1 and height 40, this
                // is 0.5 and the centre moves down 20.
                var normalizedHeight = rectTransform.pivot.y - 0.5f;

                position.y -= normalizedHeight * guideSize;

                Gizmos.DrawWireCube(position, new Vector3(size, guideSize, 0));

                if (fill)
                {
                    var fillingColor = color;
                    fillingColor.a = fillingAlpha;
                    // Gizmos.color stays translucent after this, but it is reset at the next call.
                    Gizmos.color = fillingColor;
                    Gizmos.DrawCube(position, new Vector3(size, guideSize, 0));
                }
            }
            else if (direction == Direction.Vertical)
            {
                guideSize = rectTransform.sizeDelta.x;
                position.y = 0;

                // Same correction on x: pivot.x 0 and width 30 gives -0.5, moving the centre right
                // by 15.
                var normalizedWidth = rectTransform.pivot.x - 0.5f;

                position.x -= normalizedWidth * guideSize;


                Gizmos.DrawWireCube(position, new Vector3(guideSize, size, 0));

                if (fill)
                {
                    var fillingColor = color;
                    fillingColor.a = fillingAlpha;
                    Gizmos.color = fillingColor;
                    Gizmos.DrawCube(position, new Vector3(guideSize, size, 0));
                }
            }
        }
    }
}
