/*
 * Shows the splash for at least two seconds while the Boot scene loads in the background.
 * Activation is held back until load progress reaches 0.9. The remaining time up to two seconds is
 * then waited out, and the scene switches.
 */
using LitJson;
using System.IO.Compression;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Splash : MonoBehaviour
{
	private AsyncOperation asyncLoad;

	// Use this for initialization
	void Start ()
	{
		// シーンをタッチでマルチタップしない
		Input.multiTouchEnabled = false;

		string scene = "Boot";

		asyncLoad = SceneManager.LoadSceneAsync (scene);
		asyncLoad.allowSceneActivation = false;   // trueでロード完了直後にシーンが切り替わるが、falseだと待機する

		StartCoroutine (Wait ());
	}

	private IEnumerator Wait()
	{
		var time = Time.time;

		while (true)
		{
			// The frame wait comes before the check, so the 0.9 test is first made one frame after
			// the load begins.
			yield return 0;

			// ロードが終わったら
			if (asyncLoad.progress >= 0.9f)
			{
				break;
			}
		}

		// 時間を調節
		float waitTime = Mathf.Max (0, 2.0f - (Time.time - time));

		// If loading took 2.6 s, Max clamps the wait to 0 and Boot activates immediately.
		yield return new WaitForSeconds (waitTime);

		asyncLoad.allowSceneActivation = true;
	}
}
