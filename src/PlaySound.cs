/*
 * Plays a sound through an AudioSource that is made on first use of Source. When referencable is
 * set, an existing object tagged Sound whose clip matches the prefab's is reused. Otherwise the
 * prefab is instantiated, tagged Sound, and either parented here or kept across scene loads. A
 * reused source is shared, so mute, volume, stop and fades act on every component using it. Fade
 * ramps the volume linearly in a coroutine and clears the fading flag when done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 音を再生する
/// </summary>
public class PlaySound : MonoBehaviour {
    /// <summary>
    /// 音を鳴らす元プレハブ
    /// </summary>
    [SerializeField]
    protected GameObject soundPrefab;
    
    [SerializeField]
	private bool referencable = true;
    
    /// <summary>
    /// プレハブを子どもに設定するか
    /// </summary>
    [SerializeField]
    private bool createToChild;
    
	/// <summary>
	/// 作成済みであるか
	/// </summary>
	private bool created;
	
	/// <summary>
	/// 音声を鳴らすコンポーネント
	/// </summary>
	private AudioSource source = null;
	
	/// <summary>
	/// フェード中もしくは繰り返しループ中
	/// </summary>
	private bool fading;
	
    /// <summary>
    /// 音源キャッシュ
    /// </summary>
    private bool enableCache;

    /// <summary>
    /// 音源の音量
    /// </summary>
    public float Volume
    {
        get { return this.source.volume; }
        set { this.source.volume = value; }
    }

    public bool EnableCache
    {
        get { return enableCache; }
        set { enableCache = value; }
    }
    
    /// <summary>
    /// 音を鳴らすコンポーネント
    /// </summary>
    public AudioSource Source
    {
        get
        {
            if (this.source == null)
            {
                CreateAudioSource();
            }
            
            return source;
        }
    }
    
    AudioSource FindReference()
    {
        var prefabSource = soundPrefab.GetComponent<AudioSource>();
        
        foreach(var sound in GameObject.FindGameObjectsWithTag("Sound"))
        {
            var copySource = sound.GetComponent<AudioSource>();
                    
            // The first tagged object with the same clip wins; objects are compared only by clip.
            if(prefabSource.clip.Equals(copySource.clip))
            {
                return copySource;
            }
        }
        
        return null;
    }
    
    bool CopyReference()
    {
        if(referencable)
        {
            var copySource = FindReference();
            
            if(copySource)
            {
                source = copySource;
                return true;
            }
        }
        
        return false;
    }

    /// <summary>
    /// 音を鳴らすコンポーネントを作成する
    /// </summary>
    private void CreateAudioSource()
    {
        // コピー
        if(CopyReference())
        {
            return;
        }
        
        var sound = Instantiate(this.soundPrefab);
        this.source = sound.GetComponent<AudioSource>();

        if (this.createToChild)
        {
            sound.transform.parent = this.transform;
        }
        else
        {
            // Unparented copies survive scene loads, so OnDestroy removes them explicitly;
            // parented ones go with this object.
            DontDestroyOnLoad(sound);
        }
        
        // Tagging makes this copy findable by FindReference in other instances.
        sound.tag = "Sound";

        // Only set for a source this instance made; a borrowed source is never destroyed by the
        // borrower.
        this.created = true;
    }
	
	void OnDestroy()
	{
		// 作成元が破棄されるときに作成したコンポーネント還付
		if (this.created && !createToChild &&  this.source != null  && this.source.gameObject != null)
		{
			Destroy(this.source.gameObject);
		}
	}

    /// <summary>
    /// 音再生
    /// </summary>
    protected void Play()
    {
        this.Source.Play() ;
    }
    
    /// <summary>
    /// 音再生
    /// </summary>
    protected void PlayOneShot()
    {
        this.Source.PlayOneShot(Source.clip, Source.volume);
    }
        
    /// <summary>
    /// 再生中かどうか
    /// </summary>
    public bool IsPlaying
    {
        // Checks the field first so asking does not create a source.
        get { return this.source != null && this.Source.isPlaying; }
    }
    
    /// <summary>
    /// フェード中かどうか
    /// </summary>
    public bool IsFading
    {
        get { return fading; }
    }
    
    /// <summary>
    /// 停止
    /// </summary>
    public void Stop()
    {
        this.Source.Stop();
    }
	
	/// <summary>
	/// ミュートの設定
	/// </summary>
	public void SetMute (bool mute)
	{
        this.Source.mute = mute;
	}

    /// <summary>
    /// フェードイン
    /// </summary>
    public Coroutine Fade(float time, float to)
    {
        return Fade(time, to, () => {});
    }

    /// <summary>
    /// フェードイン
    /// </summary>
    public Coroutine Fade(float time, float to, Action finished)
    {
        fading = true;
        return StartCoroutine(_Fade(time, to, finished));
    }

    private IEnumerator _Fade(float time, float to, Action finished)
    {
        float current = this.Source.volume;
        // Linear rate from the start volume; e.g. 1 to 0 over 2 s is -0.5 per second, giving 0.5
        // at t = 1.
        float volumePerSecond = (to - current) / time;

        for (float t = 0; t < time; t += Time.deltaTime)
        {
            this.Source.volume = current + volumePerSecond * t;
            yield return null;
        }

        // The loop stops short of time, so the target is set exactly once it ends, before the
        // callback runs.
        this.Source.volume = to;

        fading = false;
        finished();
    }
}
