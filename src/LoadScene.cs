/*
 * Waits waitTime seconds after starting, then loads the named scene; an empty or null name just
 * ends the wait.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class LoadScene : MonoBehaviour {
    [SerializeField]
    float waitTime;
    [SerializeField]
    string sceneName = string.Empty;

    IEnumerator Start()
    {
        yield return new WaitForSeconds(waitTime);

        if (!string.IsNullOrEmpty(sceneName))
        {
            SceneManager.LoadScene(sceneName);
        }
    }
}
