/*
 * Slides a fever logo across the screen once. Initialize places the first child off one side,
 * tweens it to the centre, holds it there, tweens it off the other side and then destroys the
 * whole object.
 */
using UnityEngine;

namespace Views
{
	public class FeverLogo : MonoBehaviour {

		public enum MoveType
		{
			RightToLeft,
			LeftToRight
		}

		MoveType moveType;

        public void Initialize(MoveType moveType)
		{
			this.moveType = moveType;

			var startPos = Vector3.zero;
			var idlePos = Vector3.zero;
			var finishpos = Vector3.zero;

            var child = transform.GetChild(0);

			// Start and finish sit 1000 units either side of the centre along x. For example,
			// RightToLeft enters at +1000 and leaves at -1000.
			if(this.moveType == MoveType.RightToLeft)
			{
				startPos = new Vector3(1000.0f, 0, 0);
				idlePos = Vector3.zero;
				finishpos = new Vector3(-1000.0f, 0, 0);
			}
			else if(this.moveType == MoveType.LeftToRight)
			{
				startPos = new Vector3(-1000.0f, 0, 0);
				idlePos = Vector3.zero;
				finishpos = new Vector3(1000.0f, 0, 0);
			}

            child.transform.localPosition = startPos;
			var in_tween = new GoTween(child, 0.3f, new GoTweenConfig().localPosition(idlePos));
            var out_tween = new GoTween(child, 0.3f, new GoTweenConfig().localPosition(finishpos));

			// The chain runs 0.3 s in, 0.7 s hold and 0.3 s out, about 1.3 seconds before the
			// object destroys itself.
			var chain = new GoTweenChain();
			chain
				.append(in_tween)
				.appendDelay(0.7f)
				.append(out_tween)
                .setOnCompleteHandler((result) => {
                Destroy(this.gameObject);
            });
            chain.play();
		}
	}
}
