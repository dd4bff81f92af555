// A plain stand-in for the Unity engine: input and screen, state that the host sets for each frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { None, Escape, RightControl }

    public struct Touch
    {
        public Vector2 position;
        public Vector2 deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static List<Touch> touches = new List<Touch>();
        public static HashSet<KeyCode> keys = new HashSet<KeyCode>();
        public static Vector3 mousePosition;

        public static int touchCount => touches.Count;
        public static Touch GetTouch(int index) => touches[index];
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        /// <summary>
        /// Any name but "escape" reads as not held here, while Unity knows every key name.
        /// </summary>
        public static bool GetKey(string name) => keys.Contains(name == "escape" ? KeyCode.Escape : KeyCode.None);
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static float dpi = 96;
    }
}
