using System.Runtime.InteropServices;
using System.Windows.Input;

namespace IXLATRA
{
    /// <summary>
    /// Types into the window that has the keyboard focus, as if the user pressed the keys, through
    /// the system's SendInput.
    /// </summary>
    public static class SimulateKeyboard
    {
        /// <summary>Types a text, character by character.</summary>
        public static void Type(string text)
        {
            var inputs = new List<INPUT>();
            foreach (char c in text)
            {
                inputs.Add(KeyInput(0, c, KEYEVENTF_UNICODE));
                inputs.Add(KeyInput(0, c, KEYEVENTF_UNICODE | KEYEVENTF_KEYUP));
            }
            Send(inputs);
        }

        /// <summary>Presses and releases a key.</summary>
        public static void Type(Key key)
        {
            ushort vk = (ushort)KeyInterop.VirtualKeyFromKey(key);
            Send([KeyInput(vk, 0, 0), KeyInput(vk, 0, KEYEVENTF_KEYUP)]);
        }

        /// <summary>Presses a key while a modifier (LeftCtrl, LeftShift...) is held down.</summary>
        public static void Type(Key modifier, Key key)
        {
            ushort vm = (ushort)KeyInterop.VirtualKeyFromKey(modifier);
            ushort vk = (ushort)KeyInterop.VirtualKeyFromKey(key);
            Send([KeyInput(vm, 0, 0), KeyInput(vk, 0, 0), KeyInput(vk, 0, KEYEVENTF_KEYUP), KeyInput(vm, 0, KEYEVENTF_KEYUP)]);
        }

        static void Send(List<INPUT> inputs)
        {
            if (inputs.Count > 0)
                SendInput((uint)inputs.Count, inputs.ToArray(), Marshal.SizeOf<INPUT>());
        }

        static INPUT KeyInput(ushort virtualKey, ushort scan, uint flags)
            => new() { type = INPUT_KEYBOARD, ki = new KEYBDINPUT { wVk = virtualKey, wScan = scan, dwFlags = flags } };

        const uint INPUT_KEYBOARD = 1;
        const uint KEYEVENTF_KEYUP = 0x0002;
        const uint KEYEVENTF_UNICODE = 0x0004;

        [StructLayout(LayoutKind.Sequential)]
        struct INPUT
        {
            public uint type;
            public KEYBDINPUT ki;
            // The union's largest member, the mouse input, is 8 bytes longer than the keyboard
            // input: SendInput checks the size.
            readonly long _padding;
        }

        [StructLayout(LayoutKind.Sequential)]
        struct KEYBDINPUT
        {
            public ushort wVk;
            public ushort wScan;
            public uint dwFlags;
            public uint time;
            public nint dwExtraInfo;
        }

        [DllImport("user32.dll", SetLastError = true)]
        static extern uint SendInput(uint nInputs, INPUT[] pInputs, int cbSize);
    }
}
