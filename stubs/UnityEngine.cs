// A plain 2D stand-in for the Unity engine, not Unity: only what src/ calls.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    public class Transform
    {
        public Vector2 position, localScale = new Vector2(1, 1);

        public void Translate(float x, float y, float z)
        {
            position.x += x;
            position.y += y;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public void Normalize()
        {
            float modulo = (float)System.Math.Sqrt(x * x + y * y);
            if (modulo > 0) { x /= modulo; y /= modulo; }
        }

        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
        public static Vector2 operator *(Vector2 a, Vector2 b) => new Vector2(a.x * b.x, a.y * b.y);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        // Set by the host to the key that goes down this frame.
        public static KeyCode? keyDown;

        public static bool GetKeyDown(KeyCode key) => key == keyDown;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string requested;

        /// <summary>
        /// This stub only records the name, whereas Unity starts loading the scene and returns an
        /// AsyncOperation.
        /// </summary>
        public static void LoadSceneAsync(string name) { requested = name; }
    }
}
