/*
 * Keeps an ordered list of CAN messages plus a screen-always-on-top flag, with one process-wide
 * current profile and current file name held in statics. Assigning null to Current installs a new
 * empty profile. Load and Save pass the alias list registered by the static constructor to
 * XMLSerial. The add, remove and move methods return false instead of throwing when nothing
 * changes.
 */
using System;
using System.Collections.Generic;
using CAPS_CMN.Structures;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Settings
{
    public class CANMessageProfile : ISavable, ICloneable
    {
        private List<CANMessage> canMessages = new List<CANMessage>();
        private bool screenAlwaysOnTop = true;
        private static CANMessageProfile instance = new CANMessageProfile();


        private static String currentPath = "";
        public static String CurrentFileName
        {
            get { return CANMessageProfile.currentPath; }
            set { CANMessageProfile.currentPath = value; }
        }

        public static CANMessageProfile Current
        {
            get { return CANMessageProfile.instance; }
            set
            {
                CANMessageProfile.instance = (value == null) ? new CANMessageProfile() : value;
            }
        }
        private static List<XmlAliasPair> AliasPairs = new List<XmlAliasPair>();
        static CANMessageProfile()
        {
            AliasPairs.Add(new XmlAliasPair(typeof(CANMessageProfile)));
            AliasPairs.Add(new XmlAliasPair(typeof(CAPS_CMN.Structures.CANMessage)));
        }
        public static CANMessageProfile Load(String filename)
        {
            return XMLSerial.Load<CANMessageProfile>(AliasPairs, filename);
        }
        public void Save(String filename)
        {
            XMLSerial.Save<CANMessageProfile>(AliasPairs, filename, this);
        }
        

        public IList<CANMessage> CANMessages
        {
            get { return this.canMessages; }
        }

        public bool ScreenAlwaysOnTop
        {
            get { return this.screenAlwaysOnTop; }
            set { this.screenAlwaysOnTop = value; }
        }

        public CANMessageProfile()
        {
        }

        /// <summary>
        /// Duplicates are rejected through Contains, which uses CANMessage's equality.
        /// </summary>
        public bool AddCANMessage(CANMessage msg)
        {
            if (this.canMessages.Contains(msg))
                return false;
            this.canMessages.Add(msg);
            return true;
        }

        public bool RemoveCANMessage(CANMessage msg)
        {
            return this.canMessages.Remove(msg);
        }

        /// <summary>
        /// Shifts msg by direction positions, clamped to the list ends. In a list of 5, moving
        /// index 1 by -3 gives index 0, while moving the last item by +1 returns false because the
        /// clamped destination equals the origin. The item is removed before insertion, so dest
        /// indexes the shortened list; it stays valid because dest is at most Count - 1.
        /// </summary>
        public bool MoveCANMessage(CANMessage msg, int direction)
        {
            int dest = 0;
            int orig = this.canMessages.IndexOf(msg);
            if (orig < 0)
                return false;
            dest = Math.Max(orig + direction, 0);
            dest = Math.Min(dest, this.canMessages.Count - 1);
            if (dest == orig)
                return false;
            this.canMessages.Remove(msg);
            this.canMessages.Insert(dest, msg);
            return true;
        }

        #region ICloneable Members

        public object Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
