// Stand-in for Unity: what src/ calls, maths by System.Numerics, and a frame step.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine;

public static class Vector3Up {
    extension(Vector3) { public static Vector3 up => Vector3.UnitY; }
}

public record struct Quaternion(N.Quaternion value) {
    const float degree = MathF.PI / 180;
    public static Quaternion Lerp(Quaternion a, Quaternion b, float t) => new(N.Quaternion.Lerp(a.value, b.value, Math.Clamp(t, 0, 1)));
    public static Quaternion Euler(float x, float y, float z) => new(N.Quaternion.CreateFromYawPitchRoll(y * degree, x * degree, z * degree));
}

public static class Random {
    public static Quaternion rotation => Quaternion.Euler(Next(), Next(), Next());
    static float Next() => System.Random.Shared.NextSingle() * 360;
}

public static class Time { public static float deltaTime; }

public class Transform {
    public Vector3 position;
    public Quaternion rotation = new(N.Quaternion.Identity);
}

public class MonoBehaviour {
    // What runs each frame, from the frame after it starts
    public static event Action frame;
    public Transform transform = new();
    bool started;

    protected MonoBehaviour() => frame += () => {
        // Only Start runs on the first frame, whereas Unity also runs Update in that frame.
        Call(started ? "Update" : "Start");
        started = true;
    };

    public static void Frame(float deltaTime) {
        Time.deltaTime = deltaTime;
        frame?.Invoke();
    }

    public void InvokeRepeating(string methodName, float time, float repeatRate) => frame += () => {
        if (time <= 0) { time += repeatRate; Call(methodName); }
        time -= Time.deltaTime;
    };

    /// <summary>
    /// Public methods are skipped here, but Unity calls them too.
    /// </summary>
    void Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}
