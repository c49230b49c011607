// Stand-in for InputSimulator (WindowsInput), which sends keyboard and mouse input to Windows (not
// served): here the key presses and pointer moves go to this machine's X display (DISPLAY) through
// the xdotool program, run once per call and waited for, so they arrive in the order made.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WindowsInput.Native;

namespace WindowsInput.Native
{
    /// <summary>The Windows virtual-key codes of the keys used.</summary>
    public enum VirtualKeyCode
    {
        SHIFT = 0x10,
        CONTROL = 0x11,
        LEFT = 0x25,
        UP = 0x26,
        RIGHT = 0x27,
        DOWN = 0x28,
    }
}

namespace WindowsInput
{
    public class InputSimulator
    {
        public KeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
        public MouseSimulator Mouse { get; } = new MouseSimulator();

        internal static void Xdotool(string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }
    }

    public class KeyboardSimulator
    {
        // The X key names of the virtual keys.
        private static readonly Dictionary<VirtualKeyCode, string> keyNames = new Dictionary<VirtualKeyCode, string>
        {
            { VirtualKeyCode.SHIFT, "Shift_L" }, { VirtualKeyCode.CONTROL, "Control_L" },
            { VirtualKeyCode.LEFT, "Left" }, { VirtualKeyCode.UP, "Up" },
            { VirtualKeyCode.RIGHT, "Right" }, { VirtualKeyCode.DOWN, "Down" },
        };

        public void KeyDown(VirtualKeyCode key) { InputSimulator.Xdotool("keydown " + keyNames[key]); }

        public void KeyUp(VirtualKeyCode key) { InputSimulator.Xdotool("keyup " + keyNames[key]); }
    }

    public class MouseSimulator
    {
        /// <summary>
        /// Moves the pointer to absolute coordinates, 0..65535 across the primary screen on each
        /// axis: pixel = value * width / 65535, so a centre x of 960 on a 1920-wide screen, passed
        /// as 960 * 65535 / 1920, lands on 960 again. Points off the screen stop at its edge.
        /// </summary>
        public void MoveMouseTo(double absoluteX, double absoluteY)
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            int x = Math.Min(screen.Width - 1, (int)Math.Round(Math.Max(0, absoluteX) * screen.Width / 65535));
            int y = Math.Min(screen.Height - 1, (int)Math.Round(Math.Max(0, absoluteY) * screen.Height / 65535));
            InputSimulator.Xdotool("mousemove " + (screen.X + x) + " " + (screen.Y + y));
        }
    }
}
