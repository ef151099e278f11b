/*
 * Serializable set of horizontal acceleration, deceleration and top speed, plus jump and
 * jump-abort speeds, with defaults.
 */
namespace personaje
{
    [System.Serializable]
    public class MovementSettings
    {
        public float Acceleration = 25.0f; // in meters/second
        public float Decceleration = 25.0f; // in meters/second
        public float MaxHorizontalSpeed = 8.0f; // in meters/second
        public float JumpSpeed = 10;
        public float JumpAbortSpeed = 10;
    }
}
