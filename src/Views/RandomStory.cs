/*
 * Plays a scripted conversation from a Google2u story table, one row at a time. Initialize reads
 * every row in the table's rowNames order, slides the group panel to y 0 and starts ProcessLines.
 * ProcessLines runs ProcessLine for each row in turn and then slides the panel back to y 190. Each
 * line sets both portraits and names, types the text one character at a time with a sound, and
 * then holds it on screen. Pause and Resume set a shared flag that the typing and holding loops
 * poll. Stop, which also runs when the player enters fever, ends the coroutines and slides the
 * panel out.
 */
using Views;
using Google2u;
using ObdeNex.AttributeLoader;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityUtility;

namespace Views
{
    public class RandomStory : MonoBehaviour
    {
        private enum TalkDirection
        {
            Left,
            Right,
            Both,
            None
        }

        private const string ROW_FORMAT = "Line{0:D2}";
        private const string TEXT = "Text";
        private const string LEFT_IMAGE_NAME = "LeftImageName";
        private const string RIGHT_IMAGE_NAME = "RightImageName";
        private const string TALK_DIRECTION = "TalkDirection";

        private const string RESOURCES_PATH = "TexturePrefabs/Story/Random";

        [ChildComponent("Group", true)]
        private RectTransform group = null;
        [ChildComponent("LeftFace", true)]
        private Image leftFace = null;
        [ChildComponent("RightFace", true)]
        private Image rightFace = null;
        [ChildComponent("Text", true)]
        private Text textLabel = null;
        [ChildComponent("LeftName", true)]
        private Text leftName = null;
        [ChildComponent("RightName", true)]
        private Text rightName = null;

        private const float WORD_WAIT_TIME = 0.1f;
        private const float WORD_READ_TIME = 0.05f;

        [TagComponent("Se", "Text")]
        private PlaySe textSe = null;
        private List<IGoogle2uRow> rows = new List<IGoogle2uRow>();

        private bool pause = false;

        /// <summary>
        /// Looked up through the GameData singleton on every access, so no reference is cached
        /// here.
        /// </summary>
        private Models.Player Player { get { return SingletonMonoBehaviour<Models.GameData>.SharedInstance.player; } }

        void Awake()
        {
            // The attribute-marked fields start null and are not assigned anywhere else in this
            // class, so this call has to run before textLabel is used on the next line.
            AttributeLoader.Load( this, true );
            textLabel.text = string.Empty;

            // AddTo ties the subscription to this object's lifetime. Only a true value stops the
            // story, and a later false does not restart it.
            Player.UpdateFeverAsObservable().Subscribe( (isFever) =>
                {
                    if ( isFever ) Stop();
                } ).AddTo( this );
        }

        public void Initialize( Google2u.IGoogle2uDB story )
        {
            rows.Clear();
            // Reads the public rowNames field by reflection. If the table type has no such field,
            // GetField returns null and GetValue throws.
            var rowNames = (string[])(story.GetType().GetField( "rowNames" ).GetValue( story ));

            foreach ( var name in rowNames )
            {
                rows.Add( story.GetGenRow( name ) );
            }

            // Clears the previous story's state. SetFace only assigns a sprite when a row names an
            // image, so a portrait stays hidden until some row names one.
            pause = false;
            leftFace.sprite = null;
            rightFace.sprite = null;

            Go.to( group, 0.25f, new GoTweenConfig().vector2Prop( "anchoredPosition", new Vector2( 0, 0 ) ) );
            // Ends any story that is still running, so that two ProcessLines coroutines never
            // write into the same label.
            StopAllCoroutines();
            StartCoroutine( ProcessLines() );
        }

        public void Pause()
        {
            pause = true;
            Debug.Log( "RandomStory Pause " );
        }

        public void Resume()
        {
            pause = false;
            Debug.Log( "RandomStory Resume" );
        }

        public void Stop()
        {
            // Leaves pause as it is. Initialize resets it when the next story starts.
            StopAllCoroutines();
            Go.to( group, 0.25f, new GoTweenConfig().vector2Prop( "anchoredPosition", new Vector2( 0, 190 ) ) );
        }

        private IEnumerator ProcessLines()
        {
            foreach ( var row in rows )
            {
                // Waiting on the nested coroutine keeps the lines strictly in sequence.
                yield return StartCoroutine( ProcessLine( row ) );
            }

            // Reached only when every row has finished. Stop ends the coroutine before this point
            // and moves the panel itself.
            Go.to( group, 0.25f, new GoTweenConfig().vector2Prop( "anchoredPosition", new Vector2( 0, 190 ) ) );
        }

        private void SetFace( IGoogle2uRow row, Image face, Text name, string faceId, bool enable )
        {
            var faceFileName = row.GetStringData( faceId );
            // If the image name is empty, the earlier sprite and name stay, so a speaker remains
            // on screen across rows.
            if ( string.IsNullOrEmpty( faceFileName ) == false )
            {
                face.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab( RESOURCES_PATH, faceFileName );

                var staffId = StoryStaffNames.Instance.GetId( faceFileName );
                name.text = StoryStaffNames.Instance.GetRow( staffId ).GetLocalizeText();
            }

            face.gameObject.SetActive( face.sprite != null );
            // A side that is not talking is dimmed to half brightness but stays visible.
            face.color = enable == false ? new UnityEngine.Color( 0.5f, 0.5f, 0.5f ) : Color.white;
        }

        private IEnumerator ReadEndWait( float time )
        {
            // Holds each line for at least 2 seconds. For example, 30 characters × 0.05 gives 1.5
            // s, which is raised to 2 s, while 60 characters give 3 s.
            if ( time < 2f )
            {
                time = 2f;
            }

            while ( time > 0 )
            {
                yield return null;

                // Time is only subtracted when the coroutine is not paused, so a paused line keeps
                // its remaining hold time.
                while ( pause )
                {
                    yield return null;
                }

                time -= Time.deltaTime;
            }
        }


        private IEnumerator ProcessLine( IGoogle2uRow row )
        {
            textLabel.text = string.Empty;

            // Enum.Parse is case-sensitive and throws if the cell is not exactly Left, Right, Both
            // or None.
            var talkDirection = (TalkDirection)System.Enum.Parse( typeof( TalkDirection ), row.GetStringData( TALK_DIRECTION ) );

            // With None, both sides are dimmed.
            SetFace( row, leftFace, leftName, LEFT_IMAGE_NAME, talkDirection == TalkDirection.Left || talkDirection == TalkDirection.Both );
            SetFace( row, rightFace, rightName, RIGHT_IMAGE_NAME, talkDirection == TalkDirection.Right || talkDirection == TalkDirection.Both );

            var text = row.GetStringData( TEXT );

            for ( var i = 0; i < text.Length; i++ )
            {
                textLabel.text += text[i];
                textSe.PlayOneShot();
                // Each character takes 0.1 s plus any time spent paused, so a 20-character line
                // types out in about 2 s.
                yield return new WaitForSeconds( WORD_WAIT_TIME );

                while ( pause ) yield return null;
            }

            yield return StartCoroutine( ReadEndWait( text.Length * WORD_READ_TIME ) );
        }
    }
}
