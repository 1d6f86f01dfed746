/*
 * Runs a one-time Android rate-us prompt after the main story finishes. When the Main scene loads,
 * it finds the MainStory object and subscribes to its finish event. The handler shows the prompt
 * only if the player allows reviews and no answer has been stored, and it blocks the interstitial
 * first. The popup's result is recorded in PlayerPrefs, and a finished event is raised for every
 * result, which the interstitial uses to unblock.
 */
using System;
using UnityEngine;
using Models;
using ObdeNex.AttributeLoader;
using UniRx;
using Controllers;
using Ad;

public class Review : AttributeLoaderBaseBehaviour
{
    const string REVIEW_KEY = "REVIEW_KEY";
    const string ANDROID_STORE_URL_BASE = "market://details?id=";

    [TagComponent("Interstitial")]
    Interstitial interstitial;

    Subject<Unit> finished;

    /// <summary>
    /// Static, so it survives scene loads; Unity's null check turns true once the old MainStory is
    /// destroyed, which lets a later Main load subscribe again.
    /// </summary>
    static MainStory mainStory;

    Player Player
    {
        get
        {
            return GameData.SharedInstance.player;
        }
    }

    string AndroidStoreURL
    {
        get
        {
            return ANDROID_STORE_URL_BASE + GetBundleIdentifier();
        }
    }

    string GetBundleIdentifier()
    {
        // Asks the running Android activity for its package name through JNI to build the store
        // link.
        var UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        var currentActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        return currentActivity.Call<string>("getPackageName");
    }

    void OnLevelWasLoaded(int level)
    {
        if(Application.loadedLevelName == "Main" && mainStory == null)
        {
            mainStory = GameObject.FindGameObjectWithTag("MainStory").GetComponent<MainStory>();

            mainStory.FinishedAsObservable().Subscribe(_ =>
            {
                HandleMainStoryFinished();
            })
                .AddTo(this);
        }
    }

    public void Show()
    {
        var title = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.ReviewTitle);
        var desc = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.ReviewDescription);
        var yes = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.ReviewYes_android);
        var no = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.ReviewNo_android);
        var decline = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.ReviewDecline_android);

        var popUp = AndroidRateUsPopUp.Create(title, desc, AndroidStoreURL, yes, no, decline);
        popUp.OnComplete = (result) =>
        {
            Debug.Log(result);

            // REMIND stores nothing, so the prompt may return after a later story finish; any
            // other result stores the key and stops the prompt.
            if (result != AndroidDialogResult.REMIND)
            {
                if (result == AndroidDialogResult.RATED)
                {
                    // Only a RATED answer grants the collection item.
                    Player.AddCollection(Google2u.Collection.rowIds.Collection01.GetRow());
                }

                PlayerPrefs.SetInt(REVIEW_KEY, 1);
            }

            OnFinished();
        };
    }

    void HandleMainStoryFinished()
    {        
        if (Player.AllowReview && !PlayerPrefs.HasKey(REVIEW_KEY))
        {
            // Blocked before showing, so the interstitial holds off until this popup reports
            // finished.
            interstitial.Block = true;
            Show();
        }
    }

    void OnFinished()
    {
        if (finished != null)
        {
            finished.OnNext(Unit.Default);
        }
    }

    public IObservable<Unit> FinishedAsObservable()
    {
        return finished ?? (finished = new Subject<Unit>());
    }
}
