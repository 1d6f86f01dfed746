using UnityEngine;

/// <summary>
/// Geometry of the walking share items (Views/SnsDropItem). Its name hides
/// UnityEngine.GeometryUtility for the game's code.
/// </summary>
public static class GeometryUtility
{
    /// <summary>
    /// Where a walk from origin along direction meets the edge of the ground it walks on. The
    /// ground is found as Views/Staff finds it: a ray cast along down from 50 units above the
    /// point, 100 units long. direction is levelled first (its part along down is removed) and
    /// normalised, and is handed back that way. With no ground under origin, origin itself is
    /// the end.
    /// </summary>
    public static Vector3 CalculateCollisionPoint(Vector3 origin, Vector3 down, ref Vector3 direction)
    {
        down = down.normalized;
        var along = direction.x * down.x + direction.y * down.y + direction.z * down.z;
        direction = (direction - down * along).normalized;

        if (direction == Vector3.zero || !HasGround(origin, down))
        {
            return origin;
        }

        // The distance doubles until the ground ends; then the gap between the last point on the
        // ground and the first one past it is halved until it is small.
        var inside = 0f;
        var outside = 1f;
        while (HasGround(origin + direction * outside, down))
        {
            inside = outside;
            outside *= 2f;
            if (outside > 65536f)
            {
                return origin + direction * inside;
            }
        }
        for (var i = 0; i < 24; i++)
        {
            var middle = (inside + outside) * 0.5f;
            if (HasGround(origin + direction * middle, down))
            {
                inside = middle;
            }
            else
            {
                outside = middle;
            }
        }
        return origin + direction * inside;
    }

    static bool HasGround(Vector3 point, Vector3 down)
    {
        RaycastHit hit;
        return Physics.Raycast(point - down * 50f, down, out hit, 100f);
    }
}
