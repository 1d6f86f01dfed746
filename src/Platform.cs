using UnityEngine;

/// <summary>
/// プラットフォーム別
/// </summary>
public class Platform : MonoBehaviour {

    /// <summary>
    /// どのプラットフォームで表示するか
    /// </summary>
	public ShowPlatform showPlatform;

	// Use this for initialization
	void Awake () {
		// The build's platform keeps its own objects and drops the other's.
#if UNITY_IOS
		if(showPlatform == ShowPlatform.ANDROID)
#else
		if(showPlatform == ShowPlatform.IOS)
#endif
		{
			Destroy(gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// どのプラットフォームを対象とするか決める
    /// </summary>
    public enum ShowPlatform
    {
        BOTH,       // すべてに表示
        ANDROID,    // Androidのみ
        IOS,        // iOSのみ
    }
}
