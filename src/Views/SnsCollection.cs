/*
 * After the required SNS button on this object reports a successful post, adds every collection
 * entry whose condition is Sns to the player's collection.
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
	public class SnsCollection : MonoBehaviour
	{
		
		void Start()
		{
			var button = GetComponent<SNSButton>();
			button.OnPostSucceded += 
				() => 
			{
				foreach(var row in Google2u.Collection.Instance.GetCollection(CollectionCondition.Sns))
				{
					UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.player.AddCollection(row);
				}
			};
		}
	}
}
