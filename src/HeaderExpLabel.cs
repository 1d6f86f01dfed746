/*
 * Keeps a header label in step with the player's experience by formatting the localized text with
 * Player.Experience and redrawing it on every experience update.
 */
using UnityEngine;
using UnityUtility;
using Models;
using UniRx;
using ObdeNex.AttributeLoader;

public class HeaderExpLabel : AttributeLoaderBaseBehaviour {

    //=====================================================
    [ChildComponent("expLabel")]
    TextLocalize expLocalize;

    Player Player { get { return GameData.SharedInstance.player; } }

    void Start () 
    {
        //=====================================================
        // Bpのラベルを初期化
        expLocalize.Modify = text => string.Format(text, Player.Experience);
        Player.UpdateExperienceAsObservable().Subscribe(_ =>
        {
            expLocalize.UpdateText();
        }).AddTo(this);
        expLocalize.UpdateText();
    }
}
