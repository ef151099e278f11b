// Plain stand-in for the Unity engine: vectors, colours, Mathf and Random, only what the game uses.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);
        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        /// <summary>The vector, shortened to maxLength when it is longer.</summary>
        public static Vector3 ClampMagnitude(Vector3 vector, float maxLength)
        {
            float length = vector.magnitude;
            return length > maxLength ? vector * (maxLength / length) : vector;
        }

        /// <summary>Moves current toward target by at most maxDistanceDelta, landing on it exactly.</summary>
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            Vector3 toTarget = target - current;
            float distance = toTarget.magnitude;
            if (distance <= maxDistanceDelta || distance == 0f) return target;
            return current + toTarget * (maxDistanceDelta / distance);
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public struct Color
    {
        public float r, g, b, a;

        public static Color black => new Color { a = 1f };
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
        public static float LerpUnclamped(float a, float b, float t) => a + (b - a) * t;
        public static float Max(float a, float b) => a > b ? a : b;
    }

    public static class Random
    {
        /// <summary>Seeded from UNITY_RANDOM_SEED when it is set, so a run's draws can be repeated.</summary>
        private static readonly System.Random generator = int.TryParse(Environment.GetEnvironmentVariable("UNITY_RANDOM_SEED"), out int seed)
            ? new System.Random(seed) : new System.Random();

        /// <summary>The top is excluded, as in Unity's int overload.</summary>
        public static int Range(int min, int max) => generator.Next(min, max);
    }
}
