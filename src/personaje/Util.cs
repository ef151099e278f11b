/*
 * Extension helpers for Vector3 and float; each returns a new or modified copy, so callers must
 * use the return value.
 */
using UnityEngine;

namespace personaje
{
    public static class Util
    {
        public static Vector3 SetX(this Vector3 vec, float x)
        {
            return new Vector3(x, vec.y, vec.z);
        }

        public static Vector3 SetY(this Vector3 vec, float y)
        {
            return new Vector3(vec.x, y, vec.z);
        }

        public static Vector3 SetZ(this Vector3 vec, float z)
        {
            return new Vector3(vec.x, vec.y, z);
        }

        /// <summary>
        /// Scales each axis separately: (2,3,4) multiplied by (1,0,2) gives (2,0,8).
        /// </summary>
        public static Vector3 Multiply(this Vector3 vec, float x, float y, float z)
        {
            return new Vector3(vec.x * x, vec.y * y, vec.z * z);
        }

        public static Vector3 Multiply(this Vector3 vec, Vector3 other)
        {
            return Multiply(vec, other.x, other.y, other.z);
        }

        /// <summary>
        /// Vector3 is a struct, so vec is a copy, and writing its fields leaves the caller's vector
        /// untouched.
        /// </summary>
        public static Vector3 Clamp(this Vector3 vec, Vector3 min, Vector3 max)
        {
            vec.x = Mathf.Clamp(vec.x, min.x, max.x);
            vec.y = Mathf.Clamp(vec.y, min.y, max.y);
            vec.z = Mathf.Clamp(vec.z, min.z, max.z);
            return vec;
        }

        /// <summary>
        /// Linear map of f from one range to another, not clamped; equal fromMin and fromMax divide
        /// by zero.
        /// </summary>
        public static float Remap(this float f, float fromMin, float fromMax, float toMin, float toMax)
        {
            float factor = (f - fromMin) / (fromMax - fromMin);
            return Mathf.LerpUnclamped(toMin, toMax, factor);
        }
    }
}
