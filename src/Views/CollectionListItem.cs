/*
 * List entry for one collection row. Its image reflects the player's state and refreshes whenever
 * the player's collection flags or collections change.
 */
using UnityEngine;
using Google2u;
using UnityEngine.UI;
using UniRx;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class CollectionListItem : ListItemBase
	{
		private const string RESOURCES_PATH = "TexturePrefabs/CollectionList";
		[TagComponent("Se","OpenCard")]
		private PlaySe se;
		[SerializeField]
		private Sprite lockSprite;
		[SerializeField]
		private Sprite defaultSprite;
		[ChildComponent(false)]
		private Image image;

		public CollectionRow Row{ get; private set;}

		public void Initialize(CollectionRow row)
		{
			Row = row;
		}

		void Start()
		{
			Player.UpdateCollectionFlagAsObservable().Subscribe((_) => UpdateImage()).AddTo(this);
			Player.UpdateCollectionsAsObservable().Subscribe((_) => UpdateImage()).AddTo(this);
			UpdateImage();
		}

		private void UpdateImage(){
			// There are three states. A row that is not added shows the lock sprite. An added and
			// unlocked row loads its list image from TexturePrefabs/CollectionList. An added but
			// still locked row shows the default sprite.
			if(!Player.IsAddCollection(Row)){
				image.sprite = lockSprite;
			}else
			if (Player.IsUnlockCollection(Row))
			{
				image.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, Row._ListImage);
			}
			else{
				image.sprite = defaultSprite;
			}
		}

		protected override PlaySe SelectSe()
		{
			// Locked items select no sound effect. Every other state uses the OpenCard sound.
			return (image.sprite == lockSprite) ? null : se;
		}
	}
}
