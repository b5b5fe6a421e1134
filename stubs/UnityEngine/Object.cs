// Stand-in for the Unity engine, not its code: the base of the scene's things, with finding,
// cloning and deferred destruction, written from what the game's scripts call.
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>().ToArray();
        }

        // A copy of the original with its tag, scale and components, their fields copied; it
        // starts on the next frame.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name);
            copy.tag = original.tag;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.localScale = original.transform.localScale;
            foreach (Component component in original.components.Where(c => !(c is Transform)))
            {
                copy.components.Add(component.CloneFor(copy));
            }
            return copy;
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj)
        {
            Engine.destroyed.Add(obj);
        }

        // Takes effect t seconds after the first such call for the object.
        public static void Destroy(Object obj, float t)
        {
            Engine.timers.TryAdd(obj, Engine.time + t);
        }
    }
}
