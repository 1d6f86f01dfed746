/*
 * Plays the inherited sound effect on click, applying the shared SE mute flag first.
 */
using UnityEngine;

/// <summary>
/// ボタンが押されたときに鳴らすSE
/// </summary>
public class PlayButtonSe : PlaySe {

    private void OnClick()
    {
        Debug.Log("OnClick");
		SetMute(PlaySe.mute);
        this.Play();
    }
}
