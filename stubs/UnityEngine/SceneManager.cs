// Stand-in for UnityEngine.SceneManagement.SceneManager: scenes are the ones the host registered
// with StandIn.Engine; a load takes effect at the end of the frame, as in Unity.
using UnityEngine.StandIn;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return Engine.RequestSceneAsync(sceneName); }
    }
}
