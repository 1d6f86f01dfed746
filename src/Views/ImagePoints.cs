/*
 * Reports where the image's four corner markers would be in world space if this object stood at a
 * given world point. It temporarily moves the object there to read them.
 */
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;

namespace Views
{
    [RequireComponent(typeof(Image))]
    public class ImagePoints : AttributeLoaderBaseBehaviour
    {
        [CurrentComponent]
        private Image image;

        [ChildComponent("Center", false)]
        private RectTransform center;
        [ChildComponent("TopLeft", false)]
        private RectTransform topLeft;
        [ChildComponent("TopRight", false)]
        private RectTransform topRight;
        [ChildComponent("BottomLeft", false)]
        private RectTransform bottomLeft;
        [ChildComponent("BottomRight", false)]
        private RectTransform bottomRight;

        /// <summary>
        /// ワールド座標のポイントを４隅のワールド座標に変換します
        /// </summary>
        /// <returns>左上、右上、左下、右下の順で返却します</returns>
        public Vector3[] GetPoints(Vector3 movePoint)
        {
            // Center takes the image's current size before the corners are read, so the corners
            // reflect the image as it is now.
            center.sizeDelta = image.rectTransform.sizeDelta;
            // The move to movePoint lasts only while the corners are read. The position is
            // restored before returning, so the caller sees no lasting change.
            var cachedPosition = transform.position;
            transform.position = movePoint;
            var vertexs = new Vector3[]
            {
                topLeft.GetWorldAnchoredPosition3D(),
                topRight.GetWorldAnchoredPosition3D(),
                bottomLeft.GetWorldAnchoredPosition3D(),
                bottomRight.GetWorldAnchoredPosition3D(),
            };
            transform.position = cachedPosition;
            return vertexs;
        }
    }
}
