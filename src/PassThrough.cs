/*
 * Lets clicks pass through transparent parts of a UI image: on mouse down it samples the sprite
 * texture under the pointer and turns off the canvas group's raycast blocking where that pixel's
 * alpha is zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ObdeNex.AttributeLoader;

public class PassThrough : AttributeLoaderBaseBehaviour {
    [CurrentComponent]
    private RectTransform rectTransform;
    [CurrentComponent]
    private Image image;
    [CurrentComponent]
    private CanvasGroup canvasGroup;
    [TagComponent("EventSystem")]
    private TouchInputModule inputModule;

    void OnMouseDown()
    {
        if(image == null ||image.sprite == null|| image.sprite.texture == null)
        {
            return;
        }

        Debug.Log("OnMouseDown");
        Vector2 result;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, Input.mousePosition, Camera.main, out result);

        // 画像の内側
        int x = (int)result.x + (int)rectTransform.sizeDelta.x / 2;
        int y = (int)result.y + (int)rectTransform.sizeDelta.y / 2;

        Color color = image.sprite.texture.GetPixel(x / 4, y / 4);
        
        canvasGroup.blocksRaycasts = color.a != 0;
    }
}
