/*
 * Holds an integer X and Y pair as a mutable value type, so assigning one Point to another copies
 * both numbers.
 */
using UnityEngine;

public struct Point
{
    public int X { get; set; }
    public int Y { get; set; }
    public Point(int x, int y)
    {
        this.X = x;
        this.Y = y;
    }
    
}
