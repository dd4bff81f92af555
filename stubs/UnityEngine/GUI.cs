// A plain stand-in for the Unity engine: immediate-mode GUI that records what it draws and answers the host's clicks and typing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, MiddleLeft, MiddleCenter }

    public class GUIStyleState
    {
        public Color textColor = Color.white;
        public Texture2D background;
    }

    public class GUIStyle
    {
        public string name = "";
        public int fontSize = 14;
        public TextAnchor alignment;
        public bool wordWrap;
        public bool richText;
        public GUIStyleState normal = new GUIStyleState();

        public GUIStyle() { }

        public GUIStyle(GUIStyle other)
        {
            name = other.name;
            fontSize = other.fontSize;
            alignment = other.alignment;
            wordWrap = other.wordWrap;
            richText = other.richText;
            normal = new GUIStyleState { textColor = other.normal.textColor, background = other.normal.background };
        }

        public static implicit operator GUIStyle(string styleName) =>
            new[] { GUI.skin.button, GUI.skin.label, GUI.skin.box, GUI.skin.textField }.First(s => s.name == styleName);

        // Lines of wrapped text, a character half the font size wide, a line 1.25 times its height.
        public float CalcHeight(GUIContent content, float width)
        {
            // Height comes from a fixed character width, not from the font's glyph metrics as in
            // Unity.
            string text = richText ? Regex.Replace(content.text, "<[^>]*>", "") : content.text;
            int perLine = Math.Max(1, (int)(width / (fontSize * 0.5f)));
            int lines = text.Split('\n').Sum(l => wordWrap ? Math.Max(1, (l.Length + perLine - 1) / perLine) : 1);
            return lines * fontSize * 1.25f;
        }
    }

    public class GUISkin
    {
        public GUIStyle button = new GUIStyle { name = "button" };
        public GUIStyle label = new GUIStyle { name = "label" };
        public GUIStyle box = new GUIStyle { name = "box" };
        public GUIStyle textField = new GUIStyle { name = "textfield" };
    }

    public class GUIContent
    {
        public string text = "";
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public static GUIContent none => new GUIContent();
    }

    public static class GUIUtility
    {
        public static int hotControl;
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static GUISkin skin = new GUISkin();
        public static Color color = Color.white;

        // What the last OnGUI drew, one line a control; the click and typing it is to answer.
        public static List<string> drawn = new List<string>();
        public static Vector2? click;
        public static Vector2? typeAt;
        public static string typed;

        static Vector2 offset;
        static Rect clip = new Rect(0, 0, float.MaxValue, float.MaxValue);
        static readonly Stack<(Vector2, Rect)> saved = new Stack<(Vector2, Rect)>();

        public static void BeginFrame()
        {
            drawn.Clear();
            saved.Clear();
            offset = Vector2.zero;
            clip = new Rect(0, 0, Screen.width, Screen.height);
            color = Color.white;
        }

        static Rect Place(Rect r) => new Rect(r.x + offset.x, r.y + offset.y, r.width, r.height);

        static bool Visible(Rect r) => r.x < clip.x + clip.width && r.x + r.width > clip.x && r.y < clip.y + clip.height && r.y + r.height > clip.y;

        static Rect Record(string kind, Rect r, string content)
        {
            Rect a = Place(r);
            if (Visible(a)) drawn.Add($"{kind} '{content.Replace("\n", "\\n")}' {a}" + (color != Color.white ? " " + color : ""));
            return a;
        }

        static bool Hit(Rect a, ref Vector2? point)
        {
            if (point is not Vector2 p || !a.Contains(p) || !clip.Contains(p)) return false;
            point = null;
            return true;
        }

        static string Name(Texture t) => t == null ? "(none)" : t.name == "" ? "texture" : t.name;

        /// <summary>
        /// The style argument is ignored here, and a button answers the host's recorded click
        /// rather than Unity's mouse events.
        /// </summary>
        public static bool Button(Rect position, string text, GUIStyle style) => Hit(Record("Button", position, text), ref click);
        public static bool Button(Rect position, Texture image, GUIStyle style) => Hit(Record("Button", position, "#" + Name(image)), ref click);
        public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text); }
        public static void Label(Rect position, Texture image, GUIStyle style) { Record("Label", position, "#" + Name(image)); }
        public static void Box(Rect position, string text, GUIStyle style) { Record("Box", position, text); }
        public static void Box(Rect position, Texture image, GUIStyle style) { Record("Box", position, "#" + Name(image)); }
        /// <summary>
        /// This overload ignores the content and records the skin box background's name, where
        /// Unity draws the given content.
        /// </summary>
        public static void Box(Rect position, GUIContent content) { Record("Box", position, "#" + Name(skin.box.normal.background)); }

        public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
        {
            // A typed string replaces the whole text at once, where Unity edits it key by key.
            if (Hit(Place(position), ref typeAt))
                text = typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
            Record("TextField", position, text);
            return text;
        }

        static void Push(Rect area, Vector2 origin)
        {
            saved.Push((offset, clip));
            float x = Math.Max(clip.x, area.x), y = Math.Max(clip.y, area.y);
            clip = new Rect(x, y, Math.Min(clip.x + clip.width, area.x + area.width) - x, Math.Min(clip.y + clip.height, area.y + area.height) - y);
            offset = origin;
        }

        static void Pop() { (offset, clip) = saved.Pop(); }

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Rect a = Record("Window", clientRect, text);
            Push(a, new Vector2(a.x, a.y));
            func(id);
            Pop();
            // The rect comes back unchanged, where in Unity a window dragged with GUI.DragWindow
            // returns its new position.
            return clientRect;
        }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            // No scrollbars are drawn here, unlike Unity.
            Rect a = Place(position);
            scrollPosition.x = Math.Max(0, Math.Min(scrollPosition.x, viewRect.width - position.width));
            scrollPosition.y = Math.Max(0, Math.Min(scrollPosition.y, viewRect.height - position.height));
            Push(a, new Vector2(a.x - scrollPosition.x, a.y - scrollPosition.y));
            return scrollPosition;
        }

        public static void EndScrollView() { Pop(); }
    }
}
