// Stand-in for Stan's Assets' SA_Singleton<T>: the one instance of T, a MonoBehaviour on its own DontDestroyOnLoad
// GameObject made on first use (and made again after an engine reset). Only what src/ calls.
using UnionAssets.FLE;
using UnityEngine;

public class SA_Singleton<T> : EventDispatcher where T : MonoBehaviour
{
    static T _instance;

    public static T instance
    {
        get
        {
            if (_instance == null)
            {
                var go = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<T>();
            }
            return _instance;
        }
    }
}
