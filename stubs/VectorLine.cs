// Stand-in for the VectorLine drawing library: Draw logs what it would render.
using UnityEngine;
#pragma warning disable CS9113

public enum LineType { Continuous }
public class VectorLine(string name, Vector3[] points, Material material, float width, LineType lineType)
{
    public int maxDrawIndex;
    public void Draw() => Debug.Log($"{name}: {maxDrawIndex} segments to {points[maxDrawIndex]:F2}");
    public void SetTextureScale(float scale) { }
}
