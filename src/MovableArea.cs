/*
 * Picks random points on the ground of a mesh-backed area. Awake transforms every mesh vertex into
 * world space and keeps the smallest and largest X and Z. GetRandomPoint then draws X and Z
 * uniformly within that rectangle at the given height.
 */
using UnityEngine;

[RequireComponent(typeof(MeshFilter))]
/// <summary>
/// 移動可能範囲
/// </summary>
public class MovableArea : MonoBehaviour {

    // 移動可能範囲の地面
    private MeshFilter meshFilter;

    /// <summary>
    /// Starting at opposite extremes lets the first vertex set both bounds.
    /// </summary>
    private float minX = float.MaxValue;
    private float maxX = -float.MaxValue;
    private float minZ = float.MaxValue;
    private float maxZ = -float.MaxValue;

    /// <summary>
    /// 移動範囲内のランダムな座標を取得
    /// </summary>
    /// <returns></returns>
    public Vector3 GetRandomPoint(float y)
    {
        // Points cover the axis-aligned bounding rectangle, so for a rotated or non-rectangular
        // mesh they can fall outside the mesh itself.
        float x = Random.Range(this.minX, this.maxX);
        float z = Random.Range(this.minZ, this.maxZ);

        return new Vector3(x, y, z);
    }

    /// <summary>
    /// 移動範囲内のランダムな座標（範囲の高さ）
    /// </summary>
    public Vector3 randomPosition
    {
        get { return GetRandomPoint(transform.position.y); }
    }

    private void Awake()
    {
        this.meshFilter = GetComponent<MeshFilter>();

        Vector3[] vertices = meshFilter.mesh.vertices;

        foreach(Vector3 vertex in vertices)
        {
            Vector3 globalVertex = meshFilter.transform.TransformPoint(vertex);
            this.minX = Mathf.Min(this.minX, globalVertex.x);
            this.minZ = Mathf.Min(this.minZ, globalVertex.z);
            this.maxX = Mathf.Max(this.maxX, globalVertex.x);
            this.maxZ = Mathf.Max(this.maxZ, globalVertex.z);
        }
    }
}
