/*
 * Shows a randomly chosen screenshot frame the player has unlocked. Show draws random frame rows
 * until Check passes, and uses the same index into the frame sprites loaded from Resources.
 */
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;
using Google2u;
using Models;

public class ScreenShotFrame : AttributeLoaderBaseBehaviour {

    [ResourcesObjects("TexturePrefabs/Frames")]
    private SpriteRenderer[] sprites;

    [CurrentComponent]
    private Image image;

	public void Show() {
        // ランダムで表示するフレームを選択する
        var frames = Frame.Instance.Rows;
        int index;
        // Retries random indices until an unlocked row is drawn. The index picks both the table
        // row and the sprite, so the two must line up position by position.
        while(true) {
            index = Random.Range(0, frames.Count);
            var row = frames[index];
            if(Check(row)) {
                image.sprite = sprites[index].sprite;
                break;
            }
        }
        // フレーム解禁条件をすべて見たしている場合
        image.enabled = true;
	}

	public void Hide () 
    {
        image.enabled = false;
	}

    bool Check(FrameRow row)
    {
        var player = GameData.SharedInstance.player;
        // Column i of a row is a bool string that marks whether staff row i is required. A frame
        // with no required staff passes at once.
        for (var i = 0; i < row.Length; i++) {
            var required = bool.Parse(row.GetStringDataByIndex(i));
            if(required && !player.Contains(Google2u.Staff.Instance.Rows[i])) {
                //解禁されていないスタッフがある場合
                return false;
            }
        }
        return true;
    }
}
