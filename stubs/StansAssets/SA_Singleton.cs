// Stand-in for Stan's Assets' SA_Singleton<T>: the one instance of T, a MonoBehaviour on its own DontDestroyOnLoad
// GameObject made on first use (and made again after an engine reset). Only what src/ calls.
using UnionAssets.FLE;
using UnityEngine;
using UnityEngine.StandIn;

public class SA_Singleton<T> : EventDispatcher where T : MonoBehaviour
{
    static T _instance;

    public static T instance
    {
        get
        {
            return Engine.Hidden(ref _instance, typeof(T).Name);
        }
    }
}
