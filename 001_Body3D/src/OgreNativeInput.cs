/*
 * Creates a MOIS keyboard and mouse bound to an Ogre render window's native handle and captures
 * them on each HandleInput call; subclasses read the captured state in HandleKeyboard and
 * HandleMouse.
 */
using System;
using Mogre;
using MOIS;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace Body3D
{
    public class OgreNativeInput
    {
        private InputManager m_input_manager;
        private Keyboard m_keyboard;
        private Mouse m_mouse;

        public OgreNativeInput(RenderWindow window, bool use_buffered_input)
        {
            try
            {
                ParamList pl = new ParamList();
                IntPtr windowHnd;
                window.GetCustomAttribute("WINDOW", out windowHnd);
                pl.Insert("WINDOW", windowHnd.ToString());
                // Foreground, non-exclusive mode: input is read only while the window has focus,
                // and the devices stay shared with other applications.
                pl.Insert("w32_mouse", "DISCL_FOREGROUND");
                pl.Insert("w32_mouse", "DISCL_NONEXCLUSIVE");
                pl.Insert("w32_keyboard", "DISCL_FOREGROUND");
                pl.Insert("w32_keyboard", "DISCL_NONEXCLUSIVE");
                m_input_manager = InputManager.CreateInputSystem(pl);
                m_keyboard = (Keyboard)m_input_manager.CreateInputObject(MOIS.Type.OISKeyboard, use_buffered_input);
                m_mouse = (Mouse)m_input_manager.CreateInputObject(MOIS.Type.OISMouse, use_buffered_input);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                // An Ogre error is shown and swallowed, leaving the devices unset; any other
                // native error is rethrown.
                if (!OgreErrors.ShowOgreException())
                    throw;
            }
        }

        protected virtual void HandleKeyboard(FrameEvent evt)
        {

        }

        protected virtual void HandleMouse(FrameEvent evt)
        {
        }

        public virtual bool HandleInput(FrameEvent evt)
        {
            // Each device is captured just before its handler, so the handler sees this frame's
            // state; the result is always true.
            m_keyboard.Capture();
            HandleKeyboard(evt);
            m_mouse.Capture();
            HandleMouse(evt);
            return true;
        }
    }
}
