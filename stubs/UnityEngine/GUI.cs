// Stand-in for Unity's immediate-mode GUI (a renderer): draws nothing. ExitGUIException as the engine declares it.
using System;

namespace UnityEngine
{
    public static class GUI
    {
        public static void Label(Rect position, string text) { }
    }

    public sealed class ExitGUIException : Exception { }
}
