/*
 * An SNS item that walks into view and can be picked up. Initialize loads its animation frames by
 * name. Start places the item at a random point in the movable area, tweens it to a computed
 * collision point, and cycles the frames for as long as the coroutine runs. The button is hidden
 * during the move and reactivated on arrival. A click plays a pickup sound and notifies
 * ClickAsObservable subscribers.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Google2u;
using UnityUtility;
using UniRx;
using DG.Tweening;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class SnsDropItem : AttributeLoaderBaseBehaviour 
	{
		const string RESOURCES_PATH = "TexturePrefabs/Sns";

		public SnsItemsRow Row { get; private set; }
		[TagComponent("MovableArea", "")]
		MovableArea movableArea;
		[TagComponent("Se", "ItemPickUp")]
		PlaySe clickSe;

		[ChildComponent(false)]
		Image image;
		[ChildComponent(false)]
		Button button;

		Subject<Unit> click;
		List<Sprite> sprites = new List<Sprite>();
		Vector3 position;

		public void Initialize(SnsItemsRow row)
		{
			Row = row;

			// Sprites keep the row's frame order. A missing prefab adds a null entry rather than
			// being skipped.
			foreach (string frameName in row._AnimationFrames)
			{
				Debug.Log(frameName);
				Sprite sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, frameName);
				sprites.Add(sprite);
			}
		}

		IEnumerator Start()
		{
			button.OnClickAsObservable().Subscribe(_ => OnClick()).AddTo(this);
			button.gameObject.SetActive(false);

			var before = movableArea.randomPosition;

			transform.position = new Vector3(before.x, before.y, 0.0f);

			var direction = new Vector3(1.0f, 0.0f, 0.0f);

			// The item heads right unless it starts with x above zero and y at or above zero, in
			// which case it heads left.
			if(transform.position.x <= 0.0f)
			{
				direction = new Vector3(1.0f, 0, 0);
			}
			else if(transform.position.y >= 0.0f)
			{
				direction = new Vector3(-1.0f, 0, 0);
			}

			
			var finish = GeometryUtility.CalculateCollisionPoint(transform.position, -transform.up, ref direction);

			var distance = Vector3.Distance(transform.position, finish);

			// Travel time keeps the speed at 240 units per second, so a 480-unit distance takes 2
			// seconds.
			var time = distance / 240.0f;

			var tween = transform.DOMove(finish, time);
			// The hidden button comes back once the item has arrived, so it can be picked up.
			tween.OnComplete(() => button.gameObject.SetActive(true));


			//歩きアニメーション処理.
			int count = 0;
			float frameInterval = 0.2f;			
			foreach (Sprite sprite in sprites) {
				image.sprite = sprite ;
				yield return new WaitForSeconds(frameInterval);
				// The first pass stops after the sixth frame; the loop below cycles every frame.
				if(count == 5) break;
				++count;
			}
			// Endless loop: the coroutine ends only when this behaviour is destroyed or its object
			// is deactivated.
			while(true) {				
				foreach (Sprite sprite in sprites) {
					image.sprite = sprite ;
					yield return new WaitForSeconds(frameInterval);
				}
			}
		}

		void OnClick()
		{
			clickSe.Play();
			if (click != null)
			{
				click.OnNext(Unit.Default);
			}
		}

		public IObservable<Unit> ClickAsObservable()
		{
			return click ?? (click = new Subject<Unit>());
		}
	}
}
