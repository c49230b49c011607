// Stand-in for MOIS, the renderer's input layer (not served): an input system on a window,
// with keyboard and mouse objects. No input device is read here, so Capture finds nothing new.
using System;
using System.Collections.Generic;

namespace MOIS
{
    public enum Type { OISKeyboard, OISMouse }

    public class ParamList
    {
        internal readonly List<KeyValuePair<string, string>> Pairs = new List<KeyValuePair<string, string>>();

        /// <summary>A key may be given several values.</summary>
        public void Insert(string key, string value) { Pairs.Add(new KeyValuePair<string, string>(key, value)); }
    }

    public class InputManager
    {
        private InputManager()
        {
        }

        /// <summary>Needs the window the input belongs to, as "WINDOW".</summary>
        public static InputManager CreateInputSystem(ParamList pl)
        {
            if (!pl.Pairs.Exists(p => p.Key == "WINDOW"))
                throw new ArgumentException("No window handle given (WINDOW)");
            return new InputManager();
        }

        public object CreateInputObject(Type type, bool buffered)
        {
            if (type == Type.OISKeyboard)
                return new Keyboard();
            if (type == Type.OISMouse)
                return new Mouse();
            throw new ArgumentException("No input device of type " + type);
        }
    }

    public class Keyboard
    {
        public void Capture()
        {
        }
    }

    public class Mouse
    {
        public void Capture()
        {
        }
    }
}
