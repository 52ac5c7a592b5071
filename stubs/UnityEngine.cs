// Stand-in for the Unity engine, not the engine: only the members the scripts in src/ use.
// Input holds the keys and axis values that whoever runs the scripts sets.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // The engine calls Start, Update and FixedUpdate by name, private as they are.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public enum KeyCode { C, LeftShift }

    public static class Input
    {
        public static HashSet<KeyCode> keys = new HashSet<KeyCode>();
        public static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetKey(KeyCode key) => keys.Contains(key);
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public class Rigidbody2D { public Vector2 velocity; }

    public class CanvasGroup { public float alpha = 1; }
}

namespace UnityEngine.UI
{
    public class Image { public float fillAmount = 1; }
}
