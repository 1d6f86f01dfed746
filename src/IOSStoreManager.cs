using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using StringIEnumerator = System.Collections.Generic.IEnumerator<string>;

/// <summary>
/// iOSのアプリ内課金を処理
/// </summary>
public class IOSStoreManager : MonoBehaviour {
	
}
