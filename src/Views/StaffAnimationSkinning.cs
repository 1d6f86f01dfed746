/*
 * Reskins the animation frames on an Image for a chosen staff. Sprites under Dolls are indexed
 * once by object name. Load picks the staff's idle sprite. After that, each frame the current
 * sprite's name has its first two characters replaced with the staff's two-digit prefix, and the
 * matching sprite is used.
 */
using ObdeNex.AttributeLoader;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;

namespace Views
{
    /// <summary>
    /// 呼ばれた際に選ばれたスタッフに合わせたスキンに変換します
    /// </summary>
    [RequireComponent(typeof(Image))]
    public class StaffAnimationSkinning : AttributeLoaderBaseBehaviour
    {
        private const string RESOURCES_PATH = "TexturePrefabs/Dolls";
        private const string IDLE = "_idle";

        [CurrentComponent]
        private Image image;

        /// <summary>
        /// The sprite index is shared by every instance and built once.
        /// </summary>
        private static Dictionary<string, Sprite> dict;
        private string prefix;

        private IEnumerator Start()
        {
            // データ取得
            yield return null;
            // Building the index waits one frame. A Load call made before the index exists returns
            // without changing anything.
            if (dict == null)
            {
                dict = new Dictionary<string, Sprite>();
                var renderers = Resources.LoadAll<SpriteRenderer>(RESOURCES_PATH);
                foreach (var one in renderers)
                {
                    Sprite sprite = one.sprite;
                    if (sprite != null)
                    {
                        // Dictionary.Add throws if two renderers have the same name.
                        dict.Add(one.name, sprite);
                    }
                }
            }
        }

        public void Load(Google2u.StaffRow row)
        {
            if (dict == null)
            {
                return;
            }
            // The prefix is the row's 1-based position in the staff table, written with two
            // digits. For example, the third row gives index 2, then "03", and the lookup is
            // "03_idle".
            int index = Google2u.Staff.Instance.Rows.FindIndex((staffRow) => staffRow.Equals(row));
            index++;
            prefix = index.ToString("00");

            Sprite sprite;
            if (dict.TryGetValue(prefix + IDLE, out sprite))
            {
                image.sprite = sprite;
                image.rectTransform.sizeDelta = image.sprite.rect.size * 1.5f;
            }
        }

        private void LateUpdate()
        {
            if (dict == null)
            {
                return;
            }
            Sprite sprite;

            // For example, a current sprite named "01_walk" with prefix "03" looks up "03_walk".
            // The size is then set to 1.5 times the sprite's rect whether or not a match was
            // found.
            if (dict.TryGetValue(prefix + image.sprite.name.Substring(2), out sprite))
            {
                image.sprite = sprite;
            }
            image.rectTransform.sizeDelta = image.sprite.rect.size * 1.5f;
        }
    }
}
