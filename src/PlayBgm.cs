using System.Collections;
using UnityEngine;

/// <summary>
/// BGM再生
/// </summary>
public class PlayBgm : PlaySound {
    /// <summary>
    /// ロード時の遅延
    /// </summary>
    [SerializeField]
	private float delayTime = 0;

    /// <summary>
    /// BGMをミュートにするか
    /// </summary>
    protected static bool mute;

    /// <summary>
    /// 開始時に再生するか
    /// </summary>
    [SerializeField]
    private bool playOnStart = true;

    //Start is called before the first frame update
    IEnumerator Start()
    {
        // With playOnStart off, nothing is muted or played here.
        if(!playOnStart)
        {
            yield break;
        }
        
        // Reading Source may create or reuse a shared source, which can already be playing.
        if (this.Source.isPlaying)
		{
			yield break;
		}
		
		yield return new WaitForSeconds(delayTime);
        
        // The static flag is applied before playing, so BGM started after SetMuteAll keeps that
        // setting.
        this.SetMute(mute);
        this.Play();
    }


    public new void Play()
    {
        base.Play();
    }

    /// <summary>
    /// 全てのBGMをミュートにする
    /// </summary>
    /// <param name="mute"></param>
    public static void SetMuteAll(bool mute)
    {
        // Stored statically so BGM objects that start later apply it in Start.
        PlayBgm.mute = mute;

        PlayBgm[] audios = GameObject.FindObjectsOfType<PlayBgm>();

        foreach (var audio in audios)
        {
            audio.SetMute(mute);
        }
    }
}
