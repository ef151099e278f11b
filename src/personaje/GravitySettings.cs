/*
 * Serializable set of gravity, grounded-gravity and maximum fall-speed values, with default
 * numbers.
 */
namespace personaje
{
    [System.Serializable]
    public class GravitySettings
    {
        public float Gravity = 20.0f; // in meters/second
        public float GroundedGravity = 5.0f; // in meters/second
        public float MaxFallSpeed = 40f;
    }
}
