using UnityEngine;

/// <summary>
/// SE再生
/// </summary>
public class PlaySe : PlaySound {
    /// <summary>
    /// SEをミュートにするか
    /// </summary>
    protected static bool mute;

    /// <summary>
    /// ミュート設定を反映して再生
    /// </summary>
    public new void Play()
    {
        // Reapplied on every play because the source may have been created or reused after the
        // last SetMuteAll.
        SetMute(mute);
		base.Play();
    }
    
    /// <summary>
    /// ミュート設定を反映して再生
    /// </summary>
    public new void PlayOneShot()
    {
        SetMute(mute);
		base.PlayOneShot();
    }
    

    /// <summary>
    /// 全てのSEをミュートにする
    /// </summary>
    /// <param name="mute"></param>
    public static void SetMuteAll(bool mute)
    {
        // The static flag also covers objects this search misses when they next play.
        PlaySe.mute = mute;
    
        PlaySe[] audios = GameObject.FindObjectsOfType<PlaySe>();

        foreach (var audio in audios)
        {
            audio.SetMute(mute);
        }
    }
}
