// Stands in for the Unity engine: only what the scripts and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector2 { public float x, y; }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z = 0) => (this.x, this.y, this.z) = (x, y, z);
}

public class Transform { public Vector3 position; }

public class MonoBehaviour { public Transform transform; }

public class GameObject
{
    private static readonly List<GameObject> created = new();
    public string tag;
    public Transform transform = new Transform();

    public GameObject() => created.Add(this);
    public T AddComponent<T>() where T : MonoBehaviour, new() => new T { transform = transform };
    public static GameObject FindGameObjectWithTag(string tag) => created.FindLast(found => found.tag == tag);
}

public class Camera
{
    public static Camera main;
    /// <summary>
    /// Returns the point unchanged in this stub, unlike Unity, which maps viewport coordinates from
    /// 0 to 1 through the camera into world space.
    /// </summary>
    public Vector3 ViewportToWorldPoint(Vector3 position) => position;
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;

    // A critically damped spring, over one physics step of 0.02 s.
    public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
    {
        float omega = 2 / Math.Max(0.0001f, smoothTime), deltaTime = 0.02f;
        float offset = current - target, slope = currentVelocity + omega * offset;
        float decay = MathF.Exp(-omega * deltaTime);
        currentVelocity = (currentVelocity - omega * slope * deltaTime) * decay;
        return target + (offset + slope * deltaTime) * decay;
    }
}
