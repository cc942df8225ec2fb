// Stand-in for the engine: the screen, the frame time, quitting and the immediate-mode GUI.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Screen
    {
        static int screenWidth;

        /// <summary>
        /// Set by the host before the scene is built; as in the engine, not read while a component
        /// is created.
        /// </summary>
        public static int width
        {
            get => GameObject.creating ? throw new System.InvalidOperationException("Screen.width read while a component is created") : screenWidth;
            set => screenWidth = value;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Set by the host: the length of a frame in seconds.
        /// </summary>
        public static float deltaTime;
    }

    public static class Application
    {
        /// <summary>
        /// Set by Quit; the host then ends play.
        /// </summary>
        public static bool hasQuit;

        public static void Quit()
        {
            hasQuit = true;
        }
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        /// <summary>
        /// What the current pass drew, a line each; the host clears it before each pass.
        /// </summary>
        public static List<string> drawn = new List<string>();

        /// <summary>
        /// The caption of the button that the host clicks in the current pass.
        /// </summary>
        public static string clicked;

        public static void Label(Rect position, string text)
        {
            drawn.Add("label: " + text);
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Label(position, text);
        }

        public static bool Button(Rect position, string text)
        {
            drawn.Add("button: " + text);
            return text == clicked;
        }

        /// <summary>
        /// Draws the window and calls its function in this pass.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
        {
            drawn.Add("window " + id + " at " + clientRect.x + ", " + clientRect.y + ":");
            func(id);
            return clientRect;
        }
    }
}
