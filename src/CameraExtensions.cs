using UnityEngine;

/// <summary>
/// カメラ拡張メソッド
/// </summary>
public static class CameraExtensions
{
	/// <summary>
	/// 指定位置をカメラが包含しているか
	/// </summary>
	/// <param name="camera">カメラ</param>
	/// <param name="point">確認したい位置</param>
	/// <returns>カメラに包含されればtrue</returns>
	public static bool Contain(this Camera camera, Vector3 point)
	{
		var viewport = camera.WorldToViewportPoint(point);
		// Checks only x and y in viewport space, 0 to 1; depth is ignored, so a point behind the
		// camera can still count as inside.
		if (viewport.x < 0f || viewport.x > 1f || viewport.y < 0f || viewport.y > 1f)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// 指定位置全てをカメラが包含しているか
	/// </summary>
	/// <param name="camera">カメラ</param>
	/// <param name="points">確認したい位置群</param>
	/// <returns>カメラに全てが包含されればtrue</returns>
	public static bool ContainsAll(this Camera camera, Vector3[] points)
	{
		// For an empty array both sides are 0, so this returns true.
		return points.Length == camera.ContainsCount(points);
	}

	/// <summary>
	/// 指定位置が全てカメラの範囲外か
	/// </summary>
	/// <param name="camera">カメラ</param>
	/// <param name="points">確認したい位置群</param>
	/// <returns>カメラの範囲外ならtrue</returns>
	public static bool NotContainsAll(this Camera camera, Vector3[] points)
	{
		// An empty array also returns true here, so ContainsAll and NotContainsAll can both be
		// true at once.
		return 0 == camera.ContainsCount(points);
	}

	/// <summary>
	/// カメラに包含されている数
	/// </summary>
	/// <param name="camera">カメラ</param>
	/// <param name="points">包含されているか確認したいもの群</param>
	/// <returns>カメラ内にある数</returns>
	public static int ContainsCount(this Camera camera, Vector3[] points)
	{
		int contains = 0;
		foreach (var item in points)
		{
			if (camera.Contain(item))
			{
				++contains;
			}
		}
		return contains;
	}
}
