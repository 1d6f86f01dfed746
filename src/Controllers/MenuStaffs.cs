/*
 * Keeps the menu's staff figures running: while this object is enabled, a coroutine creates a
 * MenuStaff under this transform without end, waiting a random 1 to 2 seconds between spawns.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using Controllers;
using Models;
using Views;
using UniRx;
using UnityUtility;

namespace Controllers
{
	/// <summary>
	/// メニューのスタッフ群外クラス
	/// </summary>
	public class MenuStaffs : MonoBehaviour
	{
		/// <summary>
		/// スタッフプレハブ
		/// </summary>
		[SerializeField]
		MenuStaff prefab;

		/// <summary>
		/// 生成コルーチン
		/// </summary>
		Coroutine generate;

		void OnEnable ()
		{
			// A new loop starts on every enable, and its handle is kept so that OnDisable can stop
			// it.
			generate = StartCoroutine (Generate ());
		}

		void OnDisable ()
		{
			if (generate != null)
			{
				StopCoroutine (generate);
			}
		}

		IEnumerator Generate ()
		{
			while (true)
			{
				// スタッフ走らせる
				var instance = prefab.Instantiate<MenuStaff> ();
				instance.transform.SetParent (transform);
				instance.transform.Reset ();

				// 次に生成するまでに時間
				yield return new WaitForSeconds (Random.Range (1f, 2f));
			}
		}
	}
}
