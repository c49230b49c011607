/*
 * Exposes one set of tag definitions through static members backed by a private singleton.
 * LoadFromXML must be called once before GetTag or Tags are used, since until then tagDefs holds
 * nothing. A second call throws.
 */
using System;
using CAPS_CMN.Structures;

namespace CAPS_CMN.Settings
{
    public class SMGroupTagDef
    {
        #region Public Methods

        public static void LoadFromXML(String path)
        {
            // This null check is what enforces the single load.
            if (instance.tagDefs != null)
                throw new Exception("SMGroupTagDef.LoadFromXML can only be called once");

            instance.tagDefs = TagDef.LoadFromXML(path);
        }

        public static Tag GetTag(int id)
        {
            return instance.tagDefs.GetTag(id);
        }
        #endregion //Public Methods

        #region Private Properties
        private SMGroupTagDef()
        {
        }
        #endregion //Private Properties
        #region Private Variables
        private static SMGroupTagDef instance = new SMGroupTagDef();
        private TagDef tagDefs;
        #endregion //Private Variables
        #region Public Properties

        public static Tag[] Tags
        {
            get { return instance.tagDefs.TagArray; }
        }

        private static TagDef TagDef
        {
            get { return instance.tagDefs; }
        }
        #endregion Public Properties
    }
}
