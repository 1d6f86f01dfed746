using UnityEngine;

/// <summary>
/// シングルトンクラスを簡単に作るためのクラス
/// 
/// Generics
/// 
/// C# 3.0
/// </summary>
/// <typeparam name="T"></typeparam>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    void Awake()
    {
        // Any count of T other than one destroys this whole GameObject.
        if (FindObjectsOfType<T>().Length != 1)
        {
            Destroy(gameObject);
        }
    }
}
