/*
 * Shows a sequence of tutorial images loaded from StreamingAssets, keeping one image ready ahead
 * of the one on screen. A shared index walks through the suffix list from GenerateSuffxes, and
 * each LoadNextBg call uses up one suffix and loads its file asynchronously. Start shows the first
 * image, keeps it as blockSprite, and then preloads the second into cache. Next shows the cached
 * image and preloads the one after it. Background and close clicks are passed to subjects that are
 * created on first request. The subclasses only change the suffix list, and TutorialFever adds a
 * close button.
 */
using System.IO;
using ObdeNex.AttributeLoader;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using System;

namespace Views
{
    public class Tutorial : AttributeLoaderBaseBehaviour
    {
        [HideInInspector]
        [ChildComponent(false)]
        public Text text = null;
        [ChildComponent("background", false)]
        private Image background = null;

        [ChildComponent("background", false)]
        protected Button backgroundButton = null;

        /// <summary>
        /// Holds the first image so that Block can return to it at any time.
        /// </summary>
        private Sprite blockSprite = null;
        private Sprite cache = null;
        private Subject<Unit> click = null;

        /// <summary>
        /// Advanced when a load is requested, not when it finishes, so a failed load still uses up
        /// its suffix.
        /// </summary>
        private int index = 0;

        protected virtual void Start()
        {
            background.gameObject.SetActive( false );

            Debug.Log( "Start1" );
            LoadNextBg( ( Sprite bgSprite ) =>
            {
                background.sprite = bgSprite;
                blockSprite = bgSprite;
                Debug.Log( "Start Background: " + bgSprite.name );

                Debug.Log( "Start2" );
                // Nested so that the cache is only requested after the first image arrives, which
                // keeps the two loads in order.
                LoadNextBg( ( Sprite cacheSprite ) =>
                {
                    cache = cacheSprite;
                    Debug.Log( "Start Cache: " + cacheSprite.name );
                } );
            } );

            backgroundButton
                .OnClickAsObservable()
                .Subscribe( _ => this.OnClick() )
                .AddTo( this );
        }

        public void Play()
        {
            background.gameObject.SetActive( true );
        }

        public void Next()
        {
            // If the preload has not finished yet, cache is still null and the background loses
            // its sprite.
            background.sprite = cache;

            Resources.UnloadUnusedAssets();

            // After the last suffix, LoadNextBg returns without calling back, so cache keeps the
            // last image and the text is not cleared.
            LoadNextBg( ( Sprite sprite ) =>
            {
                cache = sprite;
                Debug.Log( "Next: " + sprite.name );

                text.text = string.Empty;
                Resources.UnloadUnusedAssets();
            } );
        }

        private void LoadNextBg( Action<Sprite> finished )
        {
            var suffixs = GenerateSuffxes();
            // With the base list of 9 suffixes, the tenth call does nothing and finished is never
            // invoked.
            if ( suffixs.Length == index ) return;

            var fileName = string.Format( "tutorial_{0}.png", suffixs[index++] );
            var url = Application.streamingAssetsPath;
            if ( Application.isEditor )
            {
                url = "file://" + Application.streamingAssetsPath;
            }
            Debug.Log( url );
            url = Path.Combine( url, fileName );
            Debug.LogWarning( url );

            ObservableWWW.GetWWW( url )
                .Subscribe( ( WWW www ) =>
                {
                    // Cuts a fixed 250×334 region from the texture's bottom-left corner, with its
                    // pivot in the centre.
                    var sprite = Sprite.Create( www.texture, new Rect( 0.0f, 0.0f, 250.0f, 334.0f ), new Vector2( 0.5f, 0.5f ) );
                    finished.Invoke( sprite );
                }, ( Exception e ) =>
                {
                    // On failure the error is only logged and finished is not called.
                    Debug.LogWarning( e.Message );
                } ).AddTo( this );
        }

        protected virtual string[] GenerateSuffxes()
        {
            return new string[] { "01", "02", "uri", "03", "pb", "04", "08", "09", "05" };
        }

        public void Block()
        {
            background.sprite = blockSprite;
            Debug.Log( "Block: " + background.sprite.name );
        }

        private void OnClick()
        {
            Debug.Log( "Tutorial Click" );
            // Clicks made before anyone has called ClickAsObservable are dropped.
            if ( click != null ) click.OnNext( Unit.Default );
        }

        public IObservable<Unit> ClickAsObservable()
        {
            // Creates the subject on first call and returns the same one after that.
            return click ?? (click = new Subject<Unit>());
        }
    }

    public class TutorialCollection : Tutorial
    {
        protected override string[] GenerateSuffxes()
        {
            return new string[] { "01", "06", "06_2" };
        }
    }

    public class TutorialFever : Tutorial
    {
        [ChildComponent("Close", false)]
        private Button closeButton = null;

        private Subject<Unit> close = null;

        protected override void Start()
        {
            // Runs the base setup first, so image loading and the background click work as they do
            // in Tutorial.
            base.Start();

            closeButton
                .OnClickAsObservable()
                .Subscribe( _ => this.OnClose() )
                .AddTo( this );
        }

        protected override string[] GenerateSuffxes()
        {
            // With only one image, the cache preload in Start finds the list used up, so Next sets
            // the background sprite to null.
            return new string[] { "01" };
        }

        private void OnClose()
        {
            // Close clicks made before CloseAsObservable has been called are dropped.
            if ( close != null ) close.OnNext( Unit.Default );
        }

        public IObservable<Unit> CloseAsObservable()
        {
            return close ?? (close = new Subject<Unit>());
        }
    }
}
