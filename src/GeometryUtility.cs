using UnityEngine;

/// <summary>
/// Geometry of the walking share items (Views/SnsDropItem). Its name hides
/// UnityEngine.GeometryUtility for the game's code.
/// </summary>
public static class GeometryUtility
{
    /// <summary>
    /// Where a walk from origin along direction meets the edge of the screen. Positions are in
    /// screen units with the centre of the screen at zero, as SnsDropItem's left and right halves
    /// assume. direction is first levelled (its part along down is removed) and normalised, and is
    /// handed back that way. A direction along down, or an origin already past the edge it walks
    /// to, gives origin itself.
    /// </summary>
    public static Vector3 CalculateCollisionPoint(Vector3 origin, Vector3 down, ref Vector3 direction)
    {
        var downLength = down.x * down.x + down.y * down.y + down.z * down.z;
        if (downLength > 0f)
        {
            var along = (direction.x * down.x + direction.y * down.y + direction.z * down.z) / downLength;
            direction = direction - down * along;
        }
        direction = direction.normalized;

        var halfWidth = Screen.width * 0.5f;
        var halfHeight = Screen.height * 0.5f;

        // The nearest edge along the walk: each axis the walk moves on gives the distance to the
        // edge it walks towards.
        var distance = float.MaxValue;
        if (direction.x > 0f)
        {
            distance = Mathf.Min(distance, (halfWidth - origin.x) / direction.x);
        }
        else if (direction.x < 0f)
        {
            distance = Mathf.Min(distance, (-halfWidth - origin.x) / direction.x);
        }
        if (direction.y > 0f)
        {
            distance = Mathf.Min(distance, (halfHeight - origin.y) / direction.y);
        }
        else if (direction.y < 0f)
        {
            distance = Mathf.Min(distance, (-halfHeight - origin.y) / direction.y);
        }

        if (distance == float.MaxValue || distance <= 0f)
        {
            return origin;
        }
        return origin + direction * distance;
    }
}
