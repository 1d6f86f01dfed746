using UnityEngine;

namespace UnityUtility
{
    /// <summary>
    /// Gives access to the one live instance of T in the scene.
    /// </summary>
    public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T instance;

        /// <summary>
        /// The live instance, found in the scene and cached; null when there is none. The cached
        /// instance is kept across scene loads, so the game's data lives on from scene to scene
        /// (GameData destroys each later scene's copy as a duplicate).
        /// </summary>
        public static T SharedInstance
        {
            get
            {
                // A destroyed instance compares equal to null, so it is looked up again.
                if (instance == null)
                {
                    instance = FindObjectOfType<T>();
                    if (instance != null)
                    {
                        DontDestroyOnLoad(instance.gameObject);
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// The live instance, or a new GameObject holding T when there is none.
        /// </summary>
        public static T FindOrCreateInstance()
        {
            if (SharedInstance == null)
            {
                instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }
}
