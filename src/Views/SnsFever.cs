/*
 * Turns a pending stage fever into a usable one when an SNS post succeeds. On post success it sets
 * CanFever and clears StageFever.
 */
using UnityEngine;
using Google2u;
using Common;
using UnityUtility;
using Models;
using ObdeNex.AttributeLoader;

namespace Views
{
	[RequireComponent(typeof(SNSButton))]
	public class SnsFever : MonoBehaviour
	{
		bool stageFever = false;
		Player Player { get { return UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.player; } }

        void Awake()
        {
            AttributeLoader.Load(this, true);
        }

        void Start()
		{
			// The flag is read once here, so a stage fever that begins after Start is not handled
			// by this button.
			stageFever = Player.StageFever;
			GetComponent<SNSButton>().OnPostSucceded += HandleOnPostSucceded;
		}

		void HandleOnPostSucceded ()
		{
			if(stageFever) {
				//ステージフィーバー時のみ処理.
				Player.CanFever = true;
				Player.StageFever = false;
			}
		}
	}
}
