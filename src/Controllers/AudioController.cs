/*
 * Central audio player holding looping BGM components and a pool of sound-effect sources. Names
 * map to indices through BGM_list and SE_list, which Awake fills in step with BGM and SE, so
 * position i in a name list names entry i. One BGM at a time is tracked as CurrentBGM. Effects
 * reuse cached sources, cap active ones at numberOfConcurrentSE by recycling the oldest, and
 * return to the cache through StopSE or OnStopSE.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityUtility;

namespace Controllers {
	public class AudioController : Singleton<AudioController> {
		/// <summary>
		/// Cap on tracked active effects; once reached, the oldest entry in enabledSEsources is
		/// reused or evicted.
		/// </summary>
		public int numberOfConcurrentSE = 30;
		/// <summary>
		/// Active effects in start order, so First is the oldest.
		/// </summary>
		LinkedList<PlaySe> enabledSEsources;
		Queue<PlaySe> cachedSEsources;
		const string BGMPATH = "Sounds/Bgm/";
		const string SEPATH = "Sounds/Se/";
		public List<PlayBgm> BGM;
		public List<PlaySe> SE;
		public List<string> BGM_list;
		public List<string> SE_list;
		GameObject audioSources;
		public static AudioController instance;
		public GameObject BGMLoopSource { get; set; }
		public PlayBgm CurrentBGM { get; set; }

	
		void Awake() {
			instance = this;
			audioSources = gameObject.AddChild ("Audio Sources");
			BGMLoopSource = audioSources.AddChild ("BGMLoop");
			enabledSEsources = new LinkedList<PlaySe>();
			cachedSEsources = new Queue<PlaySe>();


			// Filling the name lists here keeps name lookups and index lookups aligned.
			for( int i = 0 , count = BGM.Count ; i < count ; ++i ) {
				BGM_list.Add( BGM[i].name );
			}
			for( int i = 0 , count = SE.Count ; i < count ; ++i ) {
				SE_list.Add( SE[i].name );
			}

		}


		/// <summary>
		/// BGMがあるかどうかを判断する
		/// </summary>
		/// <returns><c>true</c> あった, <c>false</c> なかった.</returns>
		/// <param name="name">Name of BGM.</param>
		public bool ContainsBGM (string name){
			var index = BGM_list.IndexOf (name);
			if (index >= 0){
				return true;
			}
			return false;
		}

		/// <summary>
		/// SEがあるかどうかを判断する
		/// </summary>
		/// <returns><c>true</c> あった, <c>false</c> なかった.</returns>
		/// <param name="name">Name of SE.</param>
		public bool ContainsSE (string name){
			var index = SE_list.IndexOf (name);
			if (index >= 0){
				return true;
			}
			return false;
		}



		/// <summary>
		/// stops the current BGM.
		/// </summary>
		public void StopBGM(){
			StopBGMLoop ();
		}



		/// <summary>
		/// Setbs the GM loop.
		/// </summary>
		/// <param name="name">Name.</param>
		public void SetBGMLoop (string name){
			var index = BGM_list.IndexOf (name);
			if (index >= 0){
				SetBGMLoop (index);
			}
		}
		/// <summary>
		/// Unlike PlayBGMLoop, this only stops the previous track and records the new one as
		/// current; it does not start playback.
		/// </summary>
		public void SetBGMLoop (int index){
			if (0 > index || BGM.Count <= index) {
				return;
			}
			// もしループBGMと同じだったらスキップ
			if( CurrentBGM != null && CurrentBGM == BGM[index] ) {
				return;
			}
			if( CurrentBGM != null ) {
				CurrentBGM.Stop();
			}
			CurrentBGM = BGM[ index ];
		}

		/// <summary>
		/// Plas the BGM loop.
		/// </summary>
		/// <param name="name">Name.</param>
		public PlayBgm PlayBGMLoop(string name) {			
			var index = BGM_list.IndexOf( name );
			PlayBgm prefab = null;

			if( index >= 0 ){
				prefab = PlayBGMLoop( index );
			} else {
				// An unknown name is loaded from Resources, e.g. "Title" becomes
				// "Sounds/Bgm/Title", attached under BGMLoopSource and appended to both lists so
				// its index is Count - 1.
				var loop = BGMLoopSource.gameObject.AddChildFromResources( BGMPATH + name );
				var bgmLoop = loop.GetComponent< PlayBgm >();
				BGM.Add( bgmLoop );
				BGM_list.Add( name );
				prefab = PlayBGMLoop( BGM_list.Count - 1 );
			}
			return prefab;
		}

		/// <summary>
		/// Plas the BGM loop.
		/// </summary>
		/// <param name="index">Index.</param>
		public PlayBgm PlayBGMLoop(int index) {
			if( 0 > index || BGM.Count <= index ) {
				return null;
			}
			PlayBGMLoop( BGM[index] );
			return BGM[index];
		}

		/// <summary>
		/// Plas the BGM loop.
		/// </summary>
		/// <param name="clip">Clip.</param>
		public void PlayBGMLoop(PlayBgm clip) {
			// もしループBGMと同じだったらスキップ
			if( CurrentBGM != null && CurrentBGM == clip ) {
				return;
			}
			clip.Stop();

			// 前のBGMを止める
			if( CurrentBGM != null ) {
				CurrentBGM.Stop();
			}

			// Volume is reset to 1 on every switch, so earlier volume changes on this clip do not
			// carry over.
			CurrentBGM = clip;
			clip.Volume = 1.0f;
			clip.Play();
		}


		/// <summary>
		/// Stops the BGM loop.
		/// </summary>
		public void StopBGMLoop() {
			if( CurrentBGM != null ) {
				CurrentBGM.Stop();
			}
		}

		/// <summary>
		/// Se the play.
		/// </summary>
		/// <param name="name">Name.</param>
		/// <param name="vol">Vol.</param>
		public void PlaySE( string name , float vol = 1.0f , bool isVoice = false ) {
			var index = SE_list.IndexOf( name );
			if( index >= 0 ){
				PlaySE( index , vol , isVoice );
			}
		}
		public void PlaySE( int index , float vol = 1.0f , bool isVoice = false ) {
			if( 0 > index || SE.Count <= index ) {
				return;
			}
			PlaySE( SE[index] , vol , isVoice );
		}
		/// <summary>
		/// Plays a pooled copy rather than clip itself: at the cap the oldest active source is
		/// reused, otherwise a cached source is re-enabled, and only with an empty cache is a new
		/// copy instantiated under the audio sources object. The chosen source takes the clip's
		/// AudioClip and the given volume and is returned.
		/// </summary>
		public PlaySe PlaySE( PlaySe clip, float volume = 1.0f, bool isVoice = false ) {
			PlaySe se;
			if( enabledSEsources.Count >= numberOfConcurrentSE ) {
				se = enabledSEsources.First.Value;
				enabledSEsources.RemoveFirst();
			} else if( cachedSEsources.Count > 0 ) {
				se = cachedSEsources.Dequeue();
				se.enabled = true;
			} else {
				se = Instantiate( clip );
				se.transform.SetParent( audioSources.transform );
			}
			se.Source.clip = clip.Source.clip;
			se.Volume = volume;
			enabledSEsources.AddLast( se );
			se.Play();
			return se;
		}

		/// <summary>
		/// Se the play.
		/// </summary>
		/// <param name="se">Se.</param>
		public void PlaySE( PlaySe se ){
			// This overload plays the passed component itself; an evicted oldest source is stopped
			// and cached only if its EnableCache is set.
			if( enabledSEsources.Count >= numberOfConcurrentSE ) {
				var oldest = enabledSEsources.First.Value;
				enabledSEsources.RemoveFirst();
				oldest.Stop();
				if( oldest.EnableCache ) {
					cachedSEsources.Enqueue( oldest );
				}
			}
			enabledSEsources.AddLast( se );
			se.Play();
		}

		/// <summary>
		/// Stops the SE.
		/// </summary>
		public void StopSE() {
			// Each active source is stopped and its clip cleared; cache-enabled ones go back to
			// the pool before the active list is emptied.
			foreach( var se in enabledSEsources ) {
				if( se.EnableCache ) {
					cachedSEsources.Enqueue( se );
				}
				var source = se.GetComponent<AudioSource>();
				source.Stop();
				source.clip = null;
			}
			enabledSEsources.Clear();
		}

		/// <summary>
		/// Ons the stop SE.
		/// </summary>
		/// <param name="se">Se.</param>
		public void OnStopSE( PlaySe se ) {
			// Removes a stopped source from the active list so it no longer counts toward the cap,
			// and pools it if caching is enabled.
			enabledSEsources.Remove( se );
			if( se.EnableCache ) {
				cachedSEsources.Enqueue( se );
			}
		}
	}
}
