// Stand-in for the keyboard and mouse devices of XNA 3.1: standard input is the keyboard and the
// mouse. Each line is one frame: the XNA Keys names held in that frame (any case, e.g.
// "W LeftShift F12") and optionally "mouse=X,Y" to move the mouse there.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Xna.Framework.Input
{
    internal static class InputFrame
    {
        internal static HashSet<Keys> keysDown = new HashSet<Keys>();
        internal static int mouseX, mouseY;

        /// <summary>Reads the next frame's input; false at the end of input.</summary>
        internal static bool Read(TextReader input)
        {
            string line = input.ReadLine();
            if (line == null)
                return false;
            keysDown.Clear();
            foreach (string word in line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Keys key;
                if (word.StartsWith("mouse=", StringComparison.OrdinalIgnoreCase))
                {
                    string[] xy = word.Substring(6).Split(',');
                    mouseX = int.Parse(xy[0]);
                    mouseY = int.Parse(xy[1]);
                }
                else if (Enum.TryParse(word, true, out key) && Enum.IsDefined(key))
                    keysDown.Add(key);
                else
                    Console.Error.WriteLine("input: unknown key '{0}' ignored", word);
            }
            return true;
        }
    }

    public static class Keyboard
    {
        public static KeyboardState GetState()
        {
            return new KeyboardState(new HashSet<Keys>(InputFrame.keysDown));
        }
    }

    public struct KeyboardState
    {
        HashSet<Keys> keysDown;

        internal KeyboardState(HashSet<Keys> keysDown)
        {
            this.keysDown = keysDown;
        }

        public bool IsKeyDown(Keys key)
        {
            return keysDown != null && keysDown.Contains(key);
        }
    }

    public static class Mouse
    {
        public static MouseState GetState()
        {
            // In this stub every button is always released and the wheel is always 0, while XNA
            // reports the real buttons and wheel.
            return new MouseState(InputFrame.mouseX, InputFrame.mouseY, 0, ButtonState.Released, ButtonState.Released,
                                  ButtonState.Released, ButtonState.Released, ButtonState.Released);
        }

        public static void SetPosition(int x, int y)
        {
            // This stub only stores the position, and a later input line with mouse= replaces it,
            // while XNA moves the cursor.
            InputFrame.mouseX = x;
            InputFrame.mouseY = y;
        }
    }

    public struct MouseState
    {
        int x, y, scrollWheelValue;
        ButtonState leftButton, middleButton, rightButton, xButton1, xButton2;

        public MouseState(int x, int y, int scrollWheel, ButtonState leftButton, ButtonState middleButton,
            ButtonState rightButton, ButtonState xButton1, ButtonState xButton2)
        {
            this.x = x;
            this.y = y;
            scrollWheelValue = scrollWheel;
            this.leftButton = leftButton;
            this.middleButton = middleButton;
            this.rightButton = rightButton;
            this.xButton1 = xButton1;
            this.xButton2 = xButton2;
        }

        public int X { get { return x; } }
        public int Y { get { return y; } }

        public static bool operator ==(MouseState a, MouseState b)
        {
            return a.x == b.x && a.y == b.y && a.scrollWheelValue == b.scrollWheelValue && a.leftButton == b.leftButton &&
                   a.middleButton == b.middleButton && a.rightButton == b.rightButton && a.xButton1 == b.xButton1 &&
                   a.xButton2 == b.xButton2;
        }

        public static bool operator !=(MouseState a, MouseState b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is MouseState && this == (MouseState)obj; }
        public override int GetHashCode() { return HashCode.Combine(x, y, scrollWheelValue, leftButton); }
    }

    public enum ButtonState { Released = 0 }

    /// <summary>XNA's key codes, for the keys this project reads.</summary>
    public enum Keys
    {
        Left = 37,
        Up = 38,
        Right = 39,
        Down = 40,
        A = 65,
        D = 68,
        E = 69,
        P = 80,
        Q = 81,
        S = 83,
        W = 87,
        F9 = 120,
        F12 = 123,
        LeftShift = 160,
    }
}
