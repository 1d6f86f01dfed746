/*
 * A decorative staff figure that walks once across the menu between local x = 500 and x = -500,
 * then destroys itself. Its skin comes from a random staff owned by the player.
 */
using ObdeNex.AttributeLoader;
using UnityEngine;
using UnityUtility;

namespace Views
{	
	public class MenuStaff : AttributeLoaderBaseBehaviour
	{
        [ChildComponent(false)]
        private StaffAnimationSkinning animationSkinning;

        private GoTween tween;

		// Use this for initialization
		void Start ()
		{
            // The integer Range gives 0 to 99, so 51 of the 100 values (0 to 50) start the figure
            // at +500. The goal is always the opposite side.
            float x = ( Random.Range( 0 , 100 ) <= 50 ) ? 500 : -500;
            Vector3 start = new Vector3 ( x, 0f, 0 );
            x = ( start.x != -500 ) ? -500 : 500;
            Vector3 goal = new Vector3 ( x, 0f, 0 );

            transform.localPosition = start;
            tween = Go.to( transform, Random.Range( 3f, 5f ),
                new GoTweenConfig()
                .localPosition( goal, false ) );
            // The tween is destroyed and cleared before the object goes away, so OnDestroy does
            // not destroy it a second time.
            tween.setOnCompleteHandler( ( t ) =>
            {
                tween.destroy();
                tween = null;
                Destroy( gameObject );
            } );

            var player = SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
            animationSkinning.Load(player.GetRandomStaff().Row);
        }

        void OnDestroy()
        {
            if ( tween != null )
                tween.destroy();
        }
	}
}
