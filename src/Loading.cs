/*
 * Loads the next scene behind a loading screen that stays up at least two seconds. Start picks the
 * scene from the player's prologue flag and begins an async load with activation held back. The
 * Wait coroutine fills the bar from the load progress until the scene is ready. It then pads the
 * time to two seconds, swaps the loading text for the time text, fills the bar and lets the scene
 * activate.
 */
using System;
using LitJson;
using System.IO.Compression;
using System.Collections;
using System.Collections.Generic;
using UnityUtility;
using String = System.String;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour
{
    private AsyncOperation asyncLoad;

    public Image loadBar;
    public GameObject loadingText, timeText;

    // Use this for initialization
    void Start ()
    {
        // シーンをタッチでマルチタップしない
        Input.multiTouchEnabled = false;
        var player = UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
        // Players whose prologue flag is true go straight to Main; others see Prologue first.
        string scene = player.prologue ? "Main" : "Prologue";
        asyncLoad = SceneManager.LoadSceneAsync (scene);
        asyncLoad.allowSceneActivation = false;   // trueでロード完了直後にシーンが切り替わるが、falseだと待機する

        StartCoroutine (Wait ());
    }

	private IEnumerator Wait()
	{
		var time = Time.time;

		while (true)
        {
			loadBar.fillAmount = asyncLoad.progress;

            yield return 0;

            // While activation is held back, Unity stops progress at 0.9, so 0.9 means loaded and
            // the bar tops out there until it is set to 1.
            if(asyncLoad.progress >= 0.9f)
            {
				break;
            }
        }

		// 時間を調節
		float waitTime = Mathf.Max (0, 2.0f - (Time.time - time));

		// For example, a load finishing after 0.5 s waits 1.5 more seconds, while one taking over
		// 2 s waits 0.
		yield return new WaitForSeconds (waitTime);

		loadingText.SetActive (false);
		timeText.SetActive (true);
		loadBar.fillAmount = 1;
		asyncLoad.allowSceneActivation = true;
	}
}
