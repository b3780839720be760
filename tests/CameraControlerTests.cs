/*
 * Drives CameraControler through the Engine harness. With bounds, 100 steps toward (10,-10) pin
 * the camera at the box corner (3,-2) and keep z at -10. Without bounds, x with move time 0.3
 * stays ahead of y with 0.6 after 5 steps, and both reach the player by 500.
 */
using UnityEngine;
using Xunit;

public class CameraControlerTests
{
    [Fact]
    public void BoundsHoldTheCameraOnTheBoundOfEachAxis()
    {
        Vector3 position = Engine.Step(Engine.Scene(0.3f, 0.3f, -2, -2, 3, 3), 10, -10, 100);
        Assert.Equal((3f, -2f, -10f), (position.x, position.y, position.z));
    }

    [Fact]
    public void FollowEasesEachAxisAtItsOwnPaceOntoThePlayer()
    {
        CameraControler camera = Engine.Scene(0.3f, 0.6f);
        Vector3 position = Engine.Step(camera, 10, 10, 5);
        Assert.InRange(position.x, 0.1f, 9.9f);
        Assert.InRange(position.y, 0.1f, position.x - 0.1f);
        Assert.Equal(-10, position.z);
        position = Engine.Step(camera, 10, 10, 500);
        Assert.Equal(10, position.x, 3);
        Assert.Equal(10, position.y, 3);
    }
}
