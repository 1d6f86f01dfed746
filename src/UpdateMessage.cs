/*
 * Shows a random start-up message in a native Android dialog at launch when the player's tutorial
 * flag is true and the network is reachable. The coroutine checks once per frame until the android
 * checker is initialized. It shows the dialog only if the checker's Status is true, and closing
 * the dialog destroys this object.
 */
using UnityEngine;
using System.Collections;
using ObdeNex.AttributeLoader;

public class UpdateMessage : AttributeLoaderBaseBehaviour
{
    [SerializeField]
    private RemoteAdVisibleChecker ios;
    [SerializeField]
    private RemoteAdVisibleChecker android;

    Models.Player Player
    {
        get
        {
            return UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
        }
    }

	IEnumerator Start ()
    {
        if(Player.tutorial == true && Application.internetReachability != NetworkReachability.NotReachable)
        {
            var checker = android;

            while (!checker.Initialized)
            {
                yield return null;
            }

            if(checker.Status)
            {
                var message = GetRandomMessage();
                var button = UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Google2u.Localize.rowIds.Close);

                var dialog = AndroidMessage.Create(string.Empty, message, button);
                // The object is destroyed only when the dialog closes; if no dialog is shown it
                // stays in place.
                dialog.OnComplete = () =>
                {
                    Destroy(gameObject);
                };
            }
        }
    }

    string GetRandomMessage()
    {
        // テキストの選択肢
        var texts = new Google2u.Localize.rowIds[] {
            Google2u.Localize.rowIds.StartUpMessage01,
            Google2u.Localize.rowIds.StartUpMessage02,
            Google2u.Localize.rowIds.StartUpMessage03,
            Google2u.Localize.rowIds.StartUpMessage04,
            Google2u.Localize.rowIds.StartUpMessage05,
        };

        // テキスト選択肢のどれかを取得
        var index = Random.Range(0, texts.Length);

        // Integer Random.Range excludes the upper bound, so index runs from 0 to 4.
        return UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(texts[index]);
    }
}
