/*
 * Shows a New marker while the player has something unlocked and opens the collection dialog on
 * click.
 */
using System;
using Google2u;
using ObdeNex.AttributeLoader;
using Models;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;

namespace Views
{
    public class BlackcardButton : ButtonSe {

        [TagComponent("DialogCanvas")]
        private Transform dialogCanvas;
        
        [ResourcesObject("Prefabs/Collection")]
        private GameObject collectionPrefab;

        [ChildComponent("New")]
        private GameObject newImage;

        private Player Player
        {
            get
            {
                return UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.player;
            }
        }

        void Start()
        {
            // Set once at Start and again on every collection or collection-flag update; AddTo
            // ends both subscriptions when this object is destroyed.
            newImage.SetActive(this.Player.HasUnlock());
            this.Player.UpdateCollectionsAsObservable().Subscribe(_ => 
            {
                newImage.SetActive(this.Player.HasUnlock());
            }).AddTo(this);
            this.Player.UpdateCollectionFlagAsObservable().Subscribe(_ =>
            {
                newImage.SetActive(this.Player.HasUnlock());
            }).AddTo(this);
        }

        public override void OnClick()
        {
            base.OnClick();

            // After the base click sound, a copy of the Collection prefab is put under the dialog
            // canvas and its transform reset.
            var copy = GameObject.Instantiate(this.collectionPrefab);
            copy.transform.SetParent(this.dialogCanvas);
            copy.transform.Reset();
            Debug.Log("BlackcardButton Click");
        }
    }
}
