/*
 * Runs CameraControler without Unity: command-line numbers give the two move times and optional
 * bounds, and Scene builds a Player-tagged object and a camera at z -10, then calls Start. Each
 * stdin line "x y" then moves the player, runs one FixedUpdate and prints the camera position.
 */
using System;
using System.Reflection;
using UnityEngine;

// Plays the engine's part, as the README tells.
CameraControler camera = Engine.Scene(Array.ConvertAll(args, float.Parse));
for (string line; (line = Console.ReadLine()) != null;)
{
    float[] xy = Array.ConvertAll(line.Split(' '), float.Parse);
    Vector3 position = Engine.Step(camera, xy[0], xy[1]);
    Console.WriteLine($"{position.x:0.###} {position.y:0.###} {position.z:0.###}");
}

public static class Engine
{
    public static CameraControler Scene(params float[] args)
    {
        new GameObject { tag = "Player" };
        CameraControler camera = new GameObject().AddComponent<CameraControler>();
        camera.transform.position = new Vector3(0, 0, -10);
        camera.moveTimeX = args[0];
        camera.moveTimeY = args[1];
        // Only exactly six numbers turn bounds on; for example, -2 -2 3 3 after the move times
        // gives a box from (-2,-2) to (3,3).
        if (args.Length == 6)
        {
            camera.bounds = true;
            camera.minCameraPos = new Vector3(args[2], args[3]);
            camera.maxCameraPos = new Vector3(args[4], args[5]);
        }
        Call(camera, "Start");
        return camera;
    }

    public static Vector3 Step(CameraControler camera, float x, float y, int steps = 1)
    {
        camera.player.transform.position = new Vector3(x, y);
        for (int i = 0; i < steps; i++)
        {
            Call(camera, "FixedUpdate");
        }
        return camera.transform.position;
    }

    /// <summary>
    /// Looks up private instance methods only; if none matches, GetMethod returns null and Invoke
    /// throws.
    /// </summary>
    private static void Call(CameraControler camera, string message) =>
        typeof(CameraControler).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(camera, null);
}
