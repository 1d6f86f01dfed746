/*
 * Flips a transform horizontally according to the direction its x position changes. Moving toward
 * a smaller x keeps the original scale, and moving toward a larger x mirrors the x scale. With
 * auto on, the position is compared once per LateUpdate. Otherwise callers pass a target point to
 * SetNow.
 */
using UnityEngine;
using UnityUtility;

namespace Views
{
	public class ScaleDirection : MonoBehaviour
	{
        #region Inspector

        /// <summary>
        /// 自動で動かす？
        /// </summary>
        public bool auto = true;
        #endregion
        #region private 変数

        /// <summary>
        /// 通常
        /// </summary>
        private Vector3 normal = Vector3.one;

        private Vector3 flip = new Vector3(-1, 1, 1);
        #endregion

        private float oldX;
        private Vector3 defaultScale;
        private Transform cachedTransform;

        private void Awake()
        {
            cachedTransform = transform;
            defaultScale = cachedTransform.localScale;
            // oldX starts at 0, so the first automatic check compares against x = 0 and not
            // against the spawn position.
            oldX = 0;
        }

        /// <summary>
        /// すぐに実行します（条件なし）
        /// </summary>
        public void SetNow(Vector3 target)
        {
            SetNow(target.x);
        }

        private void SetNow(float x)
        {
            // When x is unchanged the scale is left alone, so the facing stays the same while the
            // object stands still.
            if (oldX > x)
            {
                Left();
            }
            else if (oldX < x)
            {
                Right();
            }
        }

        private void Left()
        {
            cachedTransform.localScale = Vector3.Scale(defaultScale, normal);
        }

        private void Right()
        {
            cachedTransform.localScale = Vector3.Scale(defaultScale, flip);
        }

        private void LateUpdate()
        {
            if (auto)
            {
                SetNow(cachedTransform.position);
                // oldX is recorded only in auto mode. A manual SetNow compares against the last
                // recorded x. For example, oldX 2 and target x 5 call Right, which makes the scale
                // x equal to -defaultScale.x.
                oldX = cachedTransform.position.x;
            }
        }
    }
}
