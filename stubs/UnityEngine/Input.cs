// Stand-in for UnityEngine.Input and the devices behind it: a key is down and up only in the frame the host presses it in (Engine.PressKey); the arrow keys drive the Horizontal and Vertical axes.
namespace UnityEngine
{
    public enum KeyCode
    {
        Alpha1 = 49,
        Alpha2 = 50,
        Alpha3 = 51,
        F6 = 287,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
    }

    public static class Input
    {
        internal static KeyCode? pressed;

        public static bool GetKeyDown(KeyCode key)
        {
            return pressed == key;
        }

        /// <summary>A key pressed for one frame also comes up in that frame.</summary>
        public static bool GetKeyUp(KeyCode key)
        {
            return pressed == key;
        }

        /// <summary>The arrow key held this frame gives its axis 1 or -1 at once (no smoothing); otherwise 0.</summary>
        public static float GetAxis(string axisName)
        {
            switch (axisName)
            {
                case "Horizontal":
                    return pressed == KeyCode.RightArrow ? 1 : pressed == KeyCode.LeftArrow ? -1 : 0;
                case "Vertical":
                    return pressed == KeyCode.UpArrow ? 1 : pressed == KeyCode.DownArrow ? -1 : 0;
            }
            return 0;
        }
    }
}
