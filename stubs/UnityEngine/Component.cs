// Stand-in for the Unity engine, not its code: components and the plain ones the scenes use.
namespace UnityEngine
{
    public class Component : Object
    {
        internal bool started;

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal Component CloneFor(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            copy.started = false;
            return copy;
        }
    }

    // The engine calls its Start, Update and OnTriggerEnter2D, private or not.
    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation;

        // Moves in the object's own turned space.
        public void Translate(Vector3 translation)
        {
            position = position + rotation * translation;
        }

        // Turns by euler degrees; only the turn about z is kept in 2D.
        public void Rotate(Vector3 eulers)
        {
            rotation.angle += eulers.z;
        }
    }

    // A box of 1 x 1 scaled by its object's localScale and turned by its rotation.
    public class Collider2D : Component
    {
    }

    public class Camera : Component
    {
        public Color backgroundColor;
    }
}
