// Plain stand-in for the Unity engine: the built-in components the game uses. Physics is flat ground
// at y = 0, navigation keeps the destination without finding a path, and the Animator keeps its values.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    /// <summary>Moves its transform and stands on the ground at y = 0.</summary>
    public class CharacterController : Collider
    {
        public bool isGrounded { get; private set; }

        public void Move(Vector3 motion)
        {
            Vector3 position = transform.position + motion;
            isGrounded = position.y <= 0f;
            if (isGrounded) position.y = 0f;
            transform.position = position;
        }
    }

    public class Animator : Component
    {
        private static readonly Dictionary<int, string> names = new Dictionary<int, string>();

        /// <summary>The parameters set so far, by name; the host reads them here.</summary>
        public readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public static int StringToHash(string name)
        {
            int id = name.GetHashCode();
            names[id] = name;
            return id;
        }

        public void SetFloat(string name, float value) => parameters[name] = value;
        public void SetFloat(int id, float value) => parameters[names[id]] = value;
        public void SetBool(int id, bool value) => parameters[names[id]] = value;
    }
}

namespace UnityEngine.AI
{
    public class NavMeshAgent : Component
    {
        public Vector3 destination { get; private set; }

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }
}
