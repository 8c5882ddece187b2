// Stand-in for UnityEngine.Input and the devices behind it: a key is down only for the frame the host presses it in (Engine.PressKey).
namespace UnityEngine
{
    public enum KeyCode
    {
        Alpha1 = 49,
        Alpha2 = 50,
        Alpha3 = 51,
    }

    public static class Input
    {
        internal static KeyCode? pressed;

        public static bool GetKeyDown(KeyCode key)
        {
            return pressed == key;
        }
    }
}
