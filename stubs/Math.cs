// Stand-in for the Unity engine's Vector3, Quaternion, Color32, Mathf and Time: a plain
// replacement that lets the menu's scripts run outside the engine. It is not the engine.
using System;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public override string ToString() => $"({x}, {y}, {z})";
    }

    /// <summary>
    /// Holds only the euler angles it was made from.
    /// </summary>
    public struct Quaternion
    {
        internal Vector3 eulerAngles;

        public static Quaternion Euler(float x, float y, float z) => new() { eulerAngles = new Vector3(x, y, z) };
    }

    public record struct Color32(byte r, byte g, byte b, byte a)
    {
        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);

        internal static float Repeat(float t, float length)
        {
            float r = t - MathF.Floor(t / length) * length;
            return r >= length ? 0 : r;
        }

        /// <summary>
        /// The signed shortest turn from current to target, in (-180, 180].
        /// </summary>
        public static float DeltaAngle(float current, float target)
        {
            float delta = Repeat(target - current, 360);
            return delta > 180 ? delta - 360 : delta;
        }

        public static float LerpAngle(float a, float b, float t) => a + DeltaAngle(a, b) * Math.Clamp(t, 0, 1);
    }

    public static class Time
    {
        /// <summary>
        /// Seconds since the last frame, set by the host's frame loop.
        /// </summary>
        public static float deltaTime { get; set; }
    }
}
