// Stand-in for Unity's immediate-mode GUI (UnityEngine.GUI): each frame the engine calls OnGUI on the
// live behaviours (Engine.Frame, after LateUpdate), and each control call is one control drawn at
// its rect. A click or a typed text that the host or a test gives at a point (GUI.Click, GUI.Type)
// is taken by the next control drawn over that point; what the last pass drew is in GUI.Drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        static readonly List<Vector2> clicks = new List<Vector2>();
        static readonly List<KeyValuePair<Vector2, string>> typing = new List<KeyValuePair<Vector2, string>>();
        static List<string> drawing = new List<string>();

        /// <summary>The texts of the controls the last OnGUI pass drew, in order.</summary>
        public static List<string> Drawn { get; private set; } = new List<string>();

        /// <summary>A click at (x, y): the next button drawn over it returns true.</summary>
        public static void Click(float x, float y) { clicks.Add(new Vector2(x, y)); }

        /// <summary>Text typed into the text field at (x, y): the next one drawn over it returns it.</summary>
        public static void Type(float x, float y, string text) { typing.Add(new KeyValuePair<Vector2, string>(new Vector2(x, y), text)); }

        public static bool Button(Rect position, string text)
        {
            drawing.Add(text);
            int at = clicks.FindIndex(p => position.Contains(p));
            if (at < 0) return false;
            clicks.RemoveAt(at);
            return true;
        }

        public static void Label(Rect position, string text) { drawing.Add(text ?? string.Empty); }

        public static string TextField(Rect position, string text)
        {
            int at = typing.FindIndex(t => position.Contains(t.Key));
            if (at >= 0)
            {
                text = typing[at].Value;
                typing.RemoveAt(at);
            }
            drawing.Add(text);
            return text;
        }

        internal static void EndPass()
        {
            Drawn = drawing;
            drawing = new List<string>();
        }
    }
}
