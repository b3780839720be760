using UnityEngine;

/// <summary>
/// A value type: assignment copies it, and default is (0, 0).
/// </summary>
public struct Point
{
    public System.Int32 X { get; set; }
    public System.Int32 Y { get; set; }
    public Point(System.Int32 x, System.Int32 y)
    {
        this.X = x;
        this.Y = y;
    }
    
}
