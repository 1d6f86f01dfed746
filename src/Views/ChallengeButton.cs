/*
 * Displays the player's OrderOfTheBoss count on a badge and opens the challenge manager on click.
 */
using Controllers;
using ObdeNex.AttributeLoader;
using Models;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Views
{
    public class ChallengeButton : ButtonSe {

        [TagComponent("ChallengeManager")]
        private ChallengeManager challengeManager;

        [SerializeField]
        private Sprite normal;
        [SerializeField]
        private Sprite zero;
        [SerializeField]
        private GameObject countBackground;
        [SerializeField]
        private Text countText;
        [ChildComponent("Image")]
        private Image image;

        private Player player;
        
        void Start()
        {
            player = UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.player;

            // The subscription refreshes the badge on each count change and is disposed with this
            // object; the direct call below shows the current count before any change arrives.
            player.UpdateOrderOfTheBossAsObservable().Subscribe(orderOfTheBoss => 
            {
                this.UpdateOrderOfTheBoss();
            }).AddTo(this);
            
            UpdateOrderOfTheBoss();
        }

        void UpdateOrderOfTheBoss()
        {
            // At zero the badge background is hidden, though the text is still set to 0.
            if(player.OrderOfTheBoss == 0)
            {
                countBackground.SetActive(false);
            }
            else
            {
                countBackground.SetActive(true);
            }

            countText.text = player.OrderOfTheBoss.ToString();
        }

        public override void OnClick ()
        {
			base.OnClick();


            this.challengeManager.Show();
        }
    }
}
