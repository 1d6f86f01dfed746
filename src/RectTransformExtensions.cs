/*
 * Negates each component of anchoredPosition3D and maps the result from local to world space with
 * TransformPoint, e.g. (10, 20, 0) is transformed as (-10, -20, 0).
 */
using UnityEngine;

/// <summary>
/// RectTransform拡張メソッド
/// </summary>
public static class RectTransformExtensions
{
    /// <summary>
    /// アンカー位置をワールド空間上に変換して返す
    /// </summary>
    /// <param name="rectTransform">RectTransform</param>
    /// <returns>アンカー位置(ワールド空間)</returns>
    public static Vector3 GetWorldAnchoredPosition3D(this RectTransform rectTransform)
    {
        var pos = rectTransform.anchoredPosition3D;
        return rectTransform.TransformPoint(new Vector3(pos.x * -1f, pos.y * -1f, pos.z * -1));
    }
}
