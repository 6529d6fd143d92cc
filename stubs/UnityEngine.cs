// Stand-in for the Unity engine: what src/ calls, and state for the host.
namespace UnityEngine
{
    public class Object
    {
        public bool destroyed, kept;
        public static void Destroy(Object obj) => obj.destroyed = true;
        public static void DontDestroyOnLoad(Object target) => target.kept = true;
    }

    public class GameObject : Object { }

    public class Transform
    {
        public float z;
        public void Rotate(float x, float y, float z) => this.z += z;
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject = new();
        public Transform transform = new();
        public string invokeName;
        public float invokeTime;
        /// <summary>
        /// Holds one pending call for the host to run, unlike Unity, which queues every Invoke
        /// itself.
        /// </summary>
        public void Invoke(string methodName, float time) => (invokeName, invokeTime) = (methodName, time);
    }

    public static class Time
    {
        public static float timeScale = 1, deltaTime;
    }

    namespace UI { }
    namespace Advertisements { }
}
