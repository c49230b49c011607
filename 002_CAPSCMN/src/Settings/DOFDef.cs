/*
 * Holds one process-wide table of movement classes, degrees of freedom (DOFs) and motion groups,
 * which is loaded once from XML and then read through static members. LoadFromXML deserialises the
 * table into the private static instance. Lookups index the class and DOF lists by number, and
 * motion-group queries filter groups by motion type and map each group's DOF numbers back to DOF
 * records. CreateDOFDefXML builds a default table in a separate object through add helpers that
 * accept only the next list position, then saves it. Every reader except the two Sync methods uses
 * instance directly, so LoadFromXML must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;

using CAPS_CMN.Utils;
using CAPS_CMN.Structures;

namespace CAPS_CMN.Settings
{
    /// <summary>
    /// Every public query is static and reads one shared instance, so callers never hold a DOFDef
    /// themselves; only CreateDOFDefXML works on an object of its own.
    /// </summary>
    public class DOFDef : ISavable, ICloneable
    {
        /// <summary>
        /// Stays null until LoadFromXML succeeds. Static members other than SyncClasWithDef and
        /// SyncDOFWithDef then throw NullReferenceException when they dereference it.
        /// </summary>
        private static DOFDef instance = null;

        /// <summary>
        /// Position in this list equals each entry's class number, because addClass accepts only
        /// the next index. GetClasInfo and SyncClasWithDef depend on that match.
        /// </summary>
        private List<ClasXml> ClasXMLList = new List<ClasXml>();
        /// <summary>
        /// Position here equals each DOF number, for the same reason. GetDOFInfo, SyncDOFWithDef
        /// and GetDofInfoForMotionType index this list directly with DOF numbers.
        /// </summary>
        private List<DOFXml> DofXmlList = new List<DOFXml>();
        /// <summary>
        /// Searched in list order by GetMotionGroup, so the first group whose ContainsDOF accepts
        /// an id wins.
        /// </summary>
        private List<MotionGroup> MotionGroupList = new List<MotionGroup>();

        /// <summary>
        /// Shared by LoadFromXML and Save, so reading and writing see the same four type entries.
        /// </summary>
        private static List<XmlAliasPair> AliasPairs = new List<XmlAliasPair>();

        /// <summary>
        /// The static constructor runs before the first access to any static member. This fills
        /// AliasPairs before LoadFromXML can pass it to XMLSerial.
        /// </summary>
        static DOFDef()
        {
            AliasPairs.Add(new XmlAliasPair(typeof(DOFDef)));
            AliasPairs.Add(new XmlAliasPair(typeof(ClasXml)));
            AliasPairs.Add(new XmlAliasPair(typeof(DOFXml)));
            AliasPairs.Add(new XmlAliasPair(typeof(MotionGroup)));
        }
        public static DOFXml[] DOFInfoList
        {
            // ToArray makes a new array on each call, so reordering or replacing slots in the
            // returned array leaves the stored list unchanged.
            get { return instance.DofXmlList.ToArray(); }
        }
        public static int DOFCount
        {
            // With the table that CreateDOFDefXML writes, this is 66 (DOFs 0 to 65).
            get { return instance.DofXmlList.Count; }
        }
        public static int ClasCount
        {
            // With the table that CreateDOFDefXML writes, this is 119 (classes 0 to 118).
            get { return instance.ClasXMLList.Count; }
        }
        public static MotionGroup[] MotionGroups
        {
            get { return instance.MotionGroupList.ToArray(); }
        }

        /// <summary>
        /// Private, so outside code cannot create a second table; CreateDOFDefXML is the only place
        /// in this class that calls it.
        /// </summary>
        private DOFDef()
        {

        }
        public static void LoadFromXML(string path)
        {
            // A second call throws even if the path differs, so the table cannot be swapped after
            // start-up.
            if (instance != null)
            {
                throw new Exception("DOFDef.LoadFromXML can only be called once");
            }
            // If XMLSerial.Load throws, the assignment never happens and instance stays null, so a
            // later call may try again.
            instance = XMLSerial.Load<DOFDef>(AliasPairs, path);
        }
        public void Save(string path)
        {
            // TrimExcess only releases spare capacity; the entries and their order stay the same.
            // The motion-group list is not trimmed here.
            ClasXMLList.TrimExcess();
            DofXmlList.TrimExcess();
            XMLSerial.Save<DOFDef>(AliasPairs, path, this);
        }
        public static ClasXml GetClasInfo(int clasNum)
        {
            // The bounds check gives a named message instead of the list's own exception. Valid
            // numbers run from 0 to ClasCount - 1, for example 0 to 118 with the default table.
            if (clasNum < 0 || clasNum >= instance.ClasXMLList.Count)
            {
                throw new IndexOutOfRangeException("DOFDef.GetClas: index out of range");
            }
            return instance.ClasXMLList[clasNum];
        }
        public static DOFXml GetDOFInfo(int dofNum)
        {
            // Same range rule as GetClasInfo: dofNum must lie in 0 to DOFCount - 1, otherwise
            // IndexOutOfRangeException is raised.
            if (dofNum < 0 || dofNum >= instance.DofXmlList.Count)
            {
                throw new IndexOutOfRangeException("DOFDef.GetDOF: index out of range");
            }
            return instance.DofXmlList[dofNum];
        }
        /// <summary>
        /// Does nothing when no table has been loaded, so a Clas keeps its current values. Once the
        /// table is loaded, the lookup uses clas.Number as a list index with no range check of its
        /// own.
        /// </summary>
        public static void SyncClasWithDef(Clas clas)
        {
            if (instance != null)
            {
                // Relies on list position equalling the class number. A Number outside 0 to
                // ClasCount - 1 makes the List indexer throw ArgumentOutOfRangeException.
                clas.Copy(instance.ClasXMLList[clas.Number]);
            }
        }
        /// <summary>
        /// Mirrors SyncClasWithDef for DOFs: no table means no change, and dof.Number must lie
        /// within 0 to DOFCount - 1.
        /// </summary>
        public static void SyncDOFWithDef(DOF dof)
        {
            if (instance != null)
            {
                dof.Copy(instance.DofXmlList[dof.Number]);
            }
        }
        /// <summary>
        /// Returns the first group in list order that contains dofId, or null when none does. With
        /// the default table, for example, DOF 4 maps to the ELBOW group.
        /// </summary>
        public static MotionGroup GetMotionGroup(int dofId)
        {
            foreach (MotionGroup mg in instance.MotionGroupList)
            {
                if (mg.ContainsDOF(dofId)) return mg;
            }
            return null;
        }
        /// <summary>
        /// Widens two queries. Arm also returns Grasp groups, and Leg also returns LegMode groups;
        /// every other type matches only itself. With the default table, Arm gives SHOULDER, ELBOW,
        /// WRIST, HAND and FINGER in that order.
        /// </summary>
        public static MotionGroup[] GetMotionGroups(MotionType type)
        {
            List<MotionGroup> mgList = new List<MotionGroup>();
            foreach (MotionGroup mg in instance.MotionGroupList)
            {

                // Matching is one-way. A Grasp query returns only Grasp groups, not Arm groups,
                // because the widening applies only when type is Arm or Leg.
                if (mg.MotType == type ||
                    (type == MotionType.Arm && mg.MotType == MotionType.Grasp) ||
                    (type == MotionType.Leg && mg.MotType == MotionType.LegMode))
                {
                    mgList.Add(mg);
                }
            }
            // An empty array, not null, comes back when no group matches.
            return mgList.ToArray();
        }

        /// <summary>
        /// Flattens the DOF numbers of every group from GetMotionGroups, in group order, into DOF
        /// records. A DOF number listed in two matching groups appears twice in the result.
        /// </summary>
        public static DOFXml[] GetDofInfoForMotionType(MotionType type)
        {
            MotionGroup[] mgs = GetMotionGroups(type);
            List<DOFXml> dofList = new List<DOFXml>();
            foreach (MotionGroup mg in mgs)
            {
                foreach (int dofNum in mg.DofNums)
                {
                    // DofNums values are used as list positions, so each must be below DOFCount,
                    // or the List indexer throws.
                    dofList.Add(instance.DofXmlList[dofNum]);
                }
            }
            return dofList.ToArray();
        }
        /// <summary>
        /// Reads each record's own Number field rather than its list position. Both agree whenever
        /// the list was built through addDof.
        /// </summary>
        public static int[] GetAllDOFIds()
        {
            List<int> dofNums = new List<int>();
            foreach (DOFXml dof in instance.DofXmlList)
            {
                // Output order follows the stored list order.
                dofNums.Add(dof.Number);
            }
            return dofNums.ToArray();
        }


        /// <summary>
        /// Writes one class name per line, long or short depending on useLongName. If the file
        /// cannot be created, it logs a warning and returns without throwing.
        /// </summary>
        public static void WriteClassNameListFile(string path, bool useLongName)
        {

            // open the file and create the text file stream object
            StreamWriter writer;
            // Any exception from File.CreateText is caught, including a bad path or denied access,
            // so the caller gets no error back.
            try
            {
                writer = File.CreateText(path);
            }
            catch
            {
                Logger.warn("Error creating class name file " + path, true);
                return;
            }
            // Starting at 1 skips class 0. With the default table, 118 lines are written, for
            // classes 1 to 118.
            for (int clasNum = 1; clasNum < ClasCount; clasNum++)
            {
                ClasXml clasInfo = DOFDef.GetClasInfo(clasNum);
                if (useLongName) writer.WriteLine(clasInfo.LongName);
                else writer.WriteLine(clasInfo.ShortName);
            }
            // The writer is closed only after the loop, so the text reaches the file at this
            // point.
            writer.Close();
        }

        /// <summary>
        /// Same pattern as WriteClassNameListFile, applied to DOF names.
        /// </summary>
        public static void WriteDofNameListFile(string path, bool useLongName)
        {

            // open the file and create the text file stream object
            StreamWriter writer;
            try
            {
                writer = File.CreateText(path);
            }
            catch
            {
                Logger.warn("Error creating DOF name file " + path, true);
                return;
            }
            // Starting at 1 skips DOF 0. With the default table, 65 lines are written, for DOFs 1
            // to 65.
            for (int dofNum = 1; dofNum < DOFCount; dofNum++)
            {
                DOFXml dofInfo = DOFDef.GetDOFInfo(dofNum);
                if (useLongName) writer.WriteLine(dofInfo.LongName);
                else writer.WriteLine(dofInfo.ShortName);
            }
            writer.Close();
        }

        /// <summary>
        /// Convenience overload that reuses lname as the sub name. For example, class 31 gets
        /// "Thumb Prox Abduction" as both its long name and its sub name.
        /// </summary>
        private void addClass(int num, string lname, string sname, bool isGrasp, bool isPose, string imgName)
        {
            addClass(num, lname, sname, lname, isGrasp, isPose, imgName);
        }
        /// <summary>
        /// Enforces dense numbering from zero. With classes 0 to 2 present, Count is 3, so
        /// addClass(3, ...) succeeds and addClass(4, ...) throws. Duplicate or skipped numbers are
        /// therefore rejected.
        /// </summary>
        private void addClass(int num, string lname, string sname, string subName, bool isGrasp, bool isPose, string imgName)
        {
            // This equality keeps list index and class number identical, which every lookup by
            // number relies on.
            if (num == ClasXMLList.Count)
            {
                ClasXMLList.Add(new ClasXml(num, lname, sname, subName, isGrasp, isPose, imgName));
            }
            else
            {
                throw new Exception("addClass failed, invalid number sequence");
            }
        }
        /// <summary>
        /// Uses one name for the long, short and sub names, as the custom classes 103 to 118 do.
        /// </summary>
        private void addClass(int num, string name, bool isGrasp, bool isPose, string imgName)
        {
            addClass(num, name, name, name, isGrasp, isPose, imgName);
        }
        /// <summary>
        /// Convenience overload that reuses lname as the sub name. It returns the new record so the
        /// caller can set further fields such as ScalingFactor.
        /// </summary>
        private DOFXml addDof(int num, string lname, string sname, int cls1Num, int cls2Num,
                                double vrPos1, double vrPos2, double neutral)
        {
            return addDof(num, lname, sname, lname, cls1Num, cls2Num, vrPos1, vrPos2, neutral);
        }
        /// <summary>
        /// Has the same next-index rule as addClass. cls1Num and cls2Num are stored as given;
        /// nothing here checks that those class numbers exist.
        /// </summary>
        private DOFXml addDof(int num, string lname, string sname, string subName, int cls1Num, int cls2Num,
                                double vrPos1, double vrPos2, double neutral)
        {
            // A number other than the current Count throws, so DOFs must be added as 0, 1, 2 and
            // so on.
            if (num == DofXmlList.Count)
            {
                DOFXml d = new DOFXml(num, lname, sname, subName, cls1Num, cls2Num, vrPos1, vrPos2, neutral);
                DofXmlList.Add(d);
                return d;
            }
            else
            {
                throw new Exception("addDof failed, invalid number sequence");
            }
        }
        private void addMotionGroup(int num, string lname, string sname, int[] dofNums,
                                        MotionType motType)
        {
            // Motion groups follow the same dense numbering rule, so group numbers equal their
            // list positions.
            if (num == MotionGroupList.Count)
            {
                MotionGroupList.Add(new MotionGroup(num, lname, sname, dofNums, motType));
            }
            else
            {
                throw new Exception("addMotionGroup failed, invalid number sequence");
            }
        }


        /// <summary>
        /// Builds a default table in a new object and saves it to path. It does not touch the
        /// shared instance, so LoadFromXML must still be called to use the table.
        /// </summary>
        public static void CreateDOFDefXML(string path)
        {     
            // Uses a local object because instance may already hold a loaded table.
            DOFDef dofdef = new DOFDef();
            // Class 0 sits at index 0 to satisfy the numbering rule. The name-list writers never
            // output it, because they start at 1.
            dofdef.addClass(0, "Unknown", "Unknown", "Unknown", false, false, "");
            dofdef.addClass(1, "No Movement", "No Movmt", "No Movement", false, false, "no movement.jpg");
            dofdef.addClass(2, "Shoulder Flexion", "Shldr Flx", "Shoulder Forward", false, false, "shoulder flexion.jpg");
            dofdef.addClass(3, "Shoulder Extension", "Shldr Ext", "Shoulder Back", false, false, "shoulder extension.jpg");
            dofdef.addClass(4, "Shoulder Abduction", "Shldr Abdu", "Shoulder Out", false, false, "shoulder abduction.jpg");
            dofdef.addClass(5, "Shoulder Adduction", "Shldr Addu", "Shoulder In", false, false, "shoulder adduction.jpg");
            dofdef.addClass(6, "Humeral Rotation In", "Hum Ro in", "Humeral Rotation In", false, false, "humeral rotation (in).jpg");
            dofdef.addClass(7, "Humeral Rotation Out", "Hum Ro out", "Humeral Rotation Out", false, false, "humeral rotation (out).jpg");
            dofdef.addClass(8, "Elbow Flexion", "Elb Flx", "Elbow Bend", false, false, "elbow flexion.jpg");
            dofdef.addClass(9, "Elbow Extension", "Elb Ext", "Elbow Straight", false, false, "elbow extension.jpg");
            dofdef.addClass(10, "Wrist Supination", "Wrist Sup", "Palm Up", false, false, "wrist supination.jpg");
            dofdef.addClass(11, "Wrist Pronation", "Wrist Pro", "Palm Down", false, false, "wrist pronation.jpg");
            dofdef.addClass(12, "Wrist Flexion", "Wrist Flx", "Wrist In", false, false, "wrist flexion.jpg");
            dofdef.addClass(13, "Wrist Extension", "Wrist Ext", "Wrist Out", false, false, "wrist extension.jpg");
            dofdef.addClass(14, "Wrist Abduction", "Wrist Abdu", "Wrist Toward Thumb", false, false, "wrist abduction.jpg");
            dofdef.addClass(15, "Wrist Adduction", "Wrist Addu", "Wrist Toward Little Finger", false, false, "wrist adduction.jpg");
            // These calls use the five-argument overload, so long, short and sub names are
            // identical. For example, class 16 is "Hand Open" in all three. The two flags are
            // passed as true and true.
            dofdef.addClass(16, "Hand Open", "Hand Open", true, true, "hand open.jpg");
            dofdef.addClass(17, "Key Grip", "Key Grip", true, true, "key grip.jpg");
            dofdef.addClass(18, "Chuck Grip", "Chuck Grip", true, true, "chuck grip.jpg");
            dofdef.addClass(19, "Power Grip", "Power Grip", true, true, "power grip.jpg");
            dofdef.addClass(20, "Fine Pinch", "Fine Pinch", true, true, "fine pinch grip.jpg");
            dofdef.addClass(21, "Tool Grip", "Tool Grip", true, true, "tool grip.jpg");
            dofdef.addClass(22, "Point Grip", "Point Grip", true, true, "point grip.jpg");
            dofdef.addClass(23, "Hook Grip", "Hook Grip", true, true, "hook grip.jpg");
            dofdef.addClass(24, "Thumb Out", "Thumb Out", false, true, "");
            dofdef.addClass(25, "Thumb In", "Thumb In", false, true, "");
            dofdef.addClass(26, "Index Out", "Index Out", false, true, "dummy grip.jpg");
            dofdef.addClass(27, "Index In", "Index In", false, true, "dummy grip.jpg");
            dofdef.addClass(28, "Middle Out", "Middle Out", false, true, "dummy grip.jpg");
            dofdef.addClass(29, "Middle In", "Middle In", false, true, "dummy grip.jpg");
            dofdef.addClass(30, "Thumb Enclosed", "Thumb Enclosed", true, true, "dummy grip.jpg");
            dofdef.addClass(31, "Thumb Prox Abduction", "Thumb Prox Abdu", false, false, "thumb prox abduction.jpg");
            dofdef.addClass(32, "Thumb Prox Adduction", "Thumb Prox Addu", false, false, "thumb prox adduction.jpg");
            dofdef.addClass(33, "Thumb Prox Flexion", "Thumb Prox Flx", false, false, "thumb prox flexion.jpg");
            dofdef.addClass(34, "Thumb Prox Extension", "Thumb Prox Ext", false, false, "thumb prox extension.jpg");
            dofdef.addClass(35, "Thumb Prox Rotation In", "Thumb Prox Rot In", false, false, "thumb prox in.jpg");
            dofdef.addClass(36, "Thumb Prox Rotation Out", "Thumb Prox Rot Out", false, false, "thumb prox out.jpg");
            dofdef.addClass(37, "Thumb Mid Flexion", "Thumb Mid Flx", false, false, "thumb mid flexion.jpg");
            dofdef.addClass(38, "Thumb Mid Extension", "Thumb Mid Ext", false, false, "thumb mid extension.jpg");
            dofdef.addClass(39, "Thumb Dist Flexion", "Thumb Dist Flx", false, false, "thumb dist flexion.jpg");
            dofdef.addClass(40, "Thumb Dist Extension", "Thumb Dist Ext", false, false, "thumb dist extension.jpg");
            dofdef.addClass(41, "Index Prox Flexion", "Index Prox Flx", false, false, "index prox flexion.jpg");
            dofdef.addClass(42, "Index Prox Extension", "Index Prox Ext", false, false, "index prox extension.jpg");
            dofdef.addClass(43, "Index Prox Abduction", "Index Prox Abdu", false, false, "index prox abduction.jpg");
            dofdef.addClass(44, "Index Prox Adduction", "Index Prox Addu", false, false, "index prox adduction.jpg");
            dofdef.addClass(45, "Index Mid Flexion", "Index Mid Flx", false, false, "index mid flexion.jpg");
            dofdef.addClass(46, "Index Mid Extension", "Index Mid Ext", false, false, "index mid extension.jpg");
            dofdef.addClass(47, "Index Dist Flexion", "Index Dist Flx", false, false, "index dist flexion.jpg");
            dofdef.addClass(48, "Index Dist Extension", "Index Dist Ext", false, false, "index dist extension.jpg");
            dofdef.addClass(49, "Middle Prox Flexion", "Middle Prox Flx", false, false, "middle prox flexion.jpg");
            dofdef.addClass(50, "Middle Prox Extension", "Middle Prox Ext", false, false, "middle prox extension.jpg");
            dofdef.addClass(51, "Middle Prox Abduction", "Middle Prox Abdu", false, false, "middle prox abduction.jpg");
            dofdef.addClass(52, "Middle Prox Adduction", "Middle Prox Addu", false, false, "middle prox adduction.jpg");
            dofdef.addClass(53, "Middle Mid Flexion", "Middle Mid Flx", false, false, "middle mid flexion.jpg");
            dofdef.addClass(54, "Middle Mid Extension", "Middle Mid Ext", false, false, "middle mid extension.jpg");
            dofdef.addClass(55, "Middle Dist Flexion", "Middle Dist Flx", false, false, "middle dist flexion.jpg");
            dofdef.addClass(56, "Middle Dist Extension", "Middle Dist Ext", false, false, "middle dist extension.jpg");
            dofdef.addClass(57, "Ring Prox Flexion", "Ring Prox Flx", false, false, "ring prox flexion.jpg");
            dofdef.addClass(58, "Ring Prox Extension", "Ring Prox Ext", false, false, "ring prox extension.jpg");
            dofdef.addClass(59, "Ring Prox Abduction", "Ring Prox Abdu", false, false, "ring prox abduction.jpg");
            dofdef.addClass(60, "Ring Prox Adduction", "Ring Prox Addu", false, false, "ring prox adduction.jpg");
            dofdef.addClass(61, "Ring Mid Flexion", "Ring Mid Flx", false, false, "ring mid flexion.jpg");
            dofdef.addClass(62, "Ring Mid Extension", "Ring Mid Ext", false, false, "ring mid extension.jpg");
            dofdef.addClass(63, "Ring Dist Flexion", "Ring Dist Flx", false, false, "ring dist flexion.jpg");
            dofdef.addClass(64, "Ring Dist Extension", "Ring Dist Ext", false, false, "ring dist extension.jpg");
            dofdef.addClass(65, "Pinky Prox Flexion", "Pinky Prox Flx", false, false, "pinky prox flexion.jpg");
            dofdef.addClass(66, "Pinky Prox Extension", "Pinky Prox Ext", false, false, "pinky prox extension.jpg");
            dofdef.addClass(67, "Pinky Prox Abduction", "Pinky Prox Abdu", false, false, "pinky prox abduction.jpg");
            dofdef.addClass(68, "Pinky Prox Adduction", "Pinky Prox Addu", false, false, "pinky prox adduction.jpg");
            dofdef.addClass(69, "Pinky Mid Flexion", "Pinky Mid Flx", false, false, "pinky mid flexion.jpg");
            dofdef.addClass(70, "Pinky Mid Extension", "Pinky Mid Ext", false, false, "pinky mid extension.jpg");
            dofdef.addClass(71, "Pinky Dist Flexion", "Pinky Dist Flx", false, false, "pinky dist flexion.jpg");
            dofdef.addClass(72, "Pinky Dist Extension", "Pinky Dist Ext", false, false, "pinky dist extension.jpg");
            // Classes 73 and 74 take the names, sub names and images of classes 12 and 13 under
            // new numbers.
            dofdef.addClass(73, "Wrist Flexion", "Wrist Flx", "Wrist In", false, false, "wrist flexion.jpg");
            dofdef.addClass(74, "Wrist Extension", "Wrist Ext", "Wrist Out", false, false, "wrist extension.jpg");
            dofdef.addClass(75, "Hip Abduction", "Hip Abdu", false, false, "hip abduction.jpg");
            dofdef.addClass(76, "Hip Adduction", "Hip Addu", false, false, "hip adduction.jpg");
            dofdef.addClass(77, "Femoral Rotation In", "Fem Ro in", false, false, "femoral rotation (in).jpg");
            dofdef.addClass(78, "Femoral Rotation Out", "Fem Ro out", false, false, "femoral rotation (out).jpg");
            dofdef.addClass(79, "Knee Flexion", "Knee Flx", "Knee Bend", false, false, "knee flexion.jpg");
            dofdef.addClass(80, "Knee Extension", "Knee Ext", "Knee Straight", false, false, "knee extension.jpg");
            dofdef.addClass(81, "Medial Rotation", "Medial Rot", "Toes In", false, false, "ankle supination.jpg");
            dofdef.addClass(82, "Lateral Rotation", "Lateral Rot", "Toes Out", false, false, "ankle pronation.jpg");
            dofdef.addClass(83, "Ankle Flexion", "Ankle Flx", "Forefoot Up", false, false, "ankle flexion.jpg");
            dofdef.addClass(84, "Ankle Extension", "Ankle Ext", "Forefoot Down", false, false, "ankle extension.jpg");
            dofdef.addClass(85, "Ankle Pronation", "Ankle Pro", "Sole Out", false, false, "ankle eversion.jpg");
            dofdef.addClass(86, "Ankle Supination", "Ankle Sup", "Sole In", false, false, "ankle inversion.jpg");
            dofdef.addClass(87, "Sit", "Sit", "Sit", true, true, "sit.jpg");
            dofdef.addClass(88, "Stand", "Stand", "Stand", true, true, "stand.jpg");
            dofdef.addClass(89, "Toes Flexion", "Toes Flx", "Toes Down", false, false, "toes flexion.jpg");
            dofdef.addClass(90, "Toes Extension", "Toes Ext", "Toes Up", false, false, "toes extension.jpg");
            dofdef.addClass(91, "Knee Spring Constant Low", "Knee Spring Const Low", "Knee Spring Constant Low", false, false, "");
            dofdef.addClass(92, "Knee Spring Constant High", "Knee Spring Const Hi", "Knee Spring Constant High", false, false, "");
            dofdef.addClass(93, "Knee Damping Factor Low", "Knee Damp Factor Low", "Knee Damping Factor Low", false, false, "");
            dofdef.addClass(94, "Knee Damping Factor High", "Knee Damp Factor Hi", "Knee Damping Factor High", false, false, "");
            dofdef.addClass(95, "Knee Equilibrium Angle Low", "Knee Equilibrium Angle Low", "Knee Equilibrium Angle Low", false, false, "");
            dofdef.addClass(96, "Knee Equilibrium Angle High", "Knee Equilibrium Angle Hi", "Knee Equilibrium Angle High", false, false, "");
            dofdef.addClass(97, "Ankle Spring Constant Low", "Ankle Spring Const Low", "Ankle Spring Constant Low", false, false, "");
            dofdef.addClass(98, "Ankle Spring Constant High", "Ankle Spring Const Hi", "Ankle Spring Constant High", false, false, "");
            dofdef.addClass(99, "Ankle Damping Factor Low", "Ankle Damp Factor Low", "Ankle Damping Factor Low", false, false, "");
            dofdef.addClass(100, "Ankle Damping Factor High", "Ankle Damp Factor Hi", "Ankle Damping Factor High", false, false, "");
            dofdef.addClass(101, "Ankle Equilibrium Angle Low", "Ankle Equilibrium Angle Low", "Ankle Equilibrium Angle Low", false, false, "");
            dofdef.addClass(102, "Ankle Equilibrium Angle High", "Ankle Equilibrium Angle Hi", "Ankle Equilibrium Angle High", false, false, "");
            // Classes 103 to 118 are generic entries. DOFs 58 to 65 use them two at a time, for
            // example DOF 58 uses 103 and 104.
            dofdef.addClass(103, "Custom Class 103", false, false, "");
            dofdef.addClass(104, "Custom Class 104", false, false, "");
            dofdef.addClass(105, "Custom Class 105", false, false, "");
            dofdef.addClass(106, "Custom Class 106", false, false, "");
            dofdef.addClass(107, "Custom Class 107", false, false, "");
            dofdef.addClass(108, "Custom Class 108", false, false, "");
            dofdef.addClass(109, "Custom Class 109", false, false, "");
            dofdef.addClass(110, "Custom Class 110", false, false, "");
            dofdef.addClass(111, "Custom Class 111", false, false, "");
            dofdef.addClass(112, "Custom Class 112", false, false, "");
            dofdef.addClass(113, "Custom Class 113", false, false, "");
            dofdef.addClass(114, "Custom Class 114", false, false, "");
            dofdef.addClass(115, "Custom Class 115", false, false, "");
            dofdef.addClass(116, "Custom Class 116", false, false, "");
            dofdef.addClass(117, "Custom Class 117", false, false, "");
            dofdef.addClass(118, "Custom Class 118", false, false, "");

            // Each DOF names two existing class numbers followed by vrPos1, vrPos2 and neutral.
            // DOF 0 points both of its classes at class 1 and sets all three numbers to 0.
            dofdef.addDof(0, "No Movement", "No Movement", 1, 1, 0, 0, 0);
            // DOF 1 pairs class 2 with class 3, with vrPos1 -89, vrPos2 89 and neutral 0.
            dofdef.addDof(1, "Shoulder Flex/Ext", "Shldr F/E", 2, 3, -89.0, 89.0, 0);
            dofdef.addDof(2, "Shoulder Abd/Add", "Shld Ab/Ad", 4, 5, -50, 90.0, 70.0);
            // vrPos1 may be the larger value: here it is 90 and vrPos2 is -90. Code that reads
            // these fields must not assume vrPos1 < vrPos2.
            dofdef.addDof(3, "Humeral Rotation", "Hum Rot", 6, 7, 90.0, -90.0, 0.0);
            // For DOF 4, vrPos1 is 150, vrPos2 is 0 and neutral is 75, so neutral lies between the
            // two values.
            dofdef.addDof(4, "Elbow Flex/Ext", "Elbow F/E", 8, 9, 150, 0.0, 75.0);
            dofdef.addDof(5, "Wrist Rotation", "Wrist Rot", 10, 11, -75.0, 75.0, 0.0);
            dofdef.addDof(6, "Wrist Flex/Ext", "Wrist F/E", 12, 13, 90.0, -90.0, 0.0);
            dofdef.addDof(7, "Wrist Abd/Add", "Wrst Ab/Ad", 14, 15, 40.0, -40.0, 0.0);
            // DOFs 8 to 14 all use class 16 as their first class and have the range 0 to 100 with
            // neutral 0. Only the second class differs between them.
            dofdef.addDof(8, "Key Grip", "Key Grip", 16, 17, 0, 100, 0);
            dofdef.addDof(9, "Chuck Grip", "Chuck Grip", 16, 18, 0, 100, 0);
            dofdef.addDof(10, "Power Grip", "Power Grip", 16, 19, 0, 100, 0);
            dofdef.addDof(11, "Fine Pinch", "Fine Pinch", 16, 20, 0, 100, 0);
            dofdef.addDof(12, "Tool Grip", "Tool Grip", 16, 21, 0, 100, 0);
            dofdef.addDof(13, "Point Grip", "Point Grip", 16, 22, 0, 100, 0);
            dofdef.addDof(14, "Hook Grip", "Hook Grip", 16, 23, 0, 100, 0);
            dofdef.addDof(15, "Thumb In/Out", "Thumb In/Out", 24, 25, 0, 100, 0);
            dofdef.addDof(16, "Index In/Out", "Index In/Out", 26, 27, 0, 100, 0);
            dofdef.addDof(17, "Middle In/Out", "Middle In/Out", 28, 29, 0, 100, 0);
            dofdef.addDof(18, "Thumb Enclosed", "Thumb Enclosed", 16, 30, 0, 100, 0);
            dofdef.addDof(19, "Dummy Grip", "Dummy Grip", 16, 28, 0, 100, 0);
            dofdef.addDof(20, "Dummy Grip", "Dummy Grip", 16, 29, 0, 100, 0);
            dofdef.addDof(21, "Dummy Grip", "Dummy Grip", 16, 30, 0, 100, 0);
            dofdef.addDof(22, "Thumb Prox Abd/Add", "Thmb Prx Ab/Ad", 31, 32, -40.0, 40.0, -10.0);
            dofdef.addDof(23, "Thumb Prox Flex/Ext", "Thmb Prx F/E", 33, 34, -40.0, 40.0, 10.0);
            dofdef.addDof(24, "Thumb Prox Rotation", "Thmb Prx Rot", 35, 36, -40.0, 40.0, -30.0);
            dofdef.addDof(25, "Thumb Mid Flex/Ext", "Thmb Mid F/E", 37, 38, -60, 30.0, 5.0);
            dofdef.addDof(26, "Thumb Dist Flex/Ext", "Thmb Dist F/E", 39, 40, -80, 20.0, 5.0);
            dofdef.addDof(27, "Index Prox Flex/Ext", "Idx Prx F/E", 41, 42, 80, -10.0, -10.0);
            dofdef.addDof(28, "Index Prox Abd/Add", "Idx Prx Ab/Ad", 43, 44, 10, -10.0, 0.0);
            dofdef.addDof(29, "Index Mid Flex/Ext", "Idx Mid F/E", 45, 46, 80, -20.0, -20.0);
            dofdef.addDof(30, "Index Dist Flex/Ext", "Idx Dist F/E", 47, 48, 80, -20.0, -20.0);
            dofdef.addDof(31, "Middle Prox Flex/Ext", "Mid Prx F/E", 49, 50, 80, -20.0, -20.0);
            dofdef.addDof(32, "Middle Prox Abd/Add", "Mid Prx Ab/Ad", 51, 52, 10, -10.0, 0.0);
            dofdef.addDof(33, "Middle Mid Flex/Ext", "Mid Mid F/E", 53, 54, 80, -30.0, -30.0);
            dofdef.addDof(34, "Middle Dist Flex/Ext", "Mid Dist F/E", 55, 56, 80, -30.0, -30.0);
            dofdef.addDof(35, "Ring Prox Flex/Ext", "Ring Prx F/E", 57, 58, 80, -25.0, -25.0);
            dofdef.addDof(36, "Ring Prox Abd/Add", "Ring Prx Ab/Ad", 59, 60, 10, -10.0, 0.0);
            dofdef.addDof(37, "Ring Mid Flex/Ext", "Ring Mid F/E", 61, 62, 80, -40.0, -40.0);
            dofdef.addDof(38, "Ring Dist Flex/Ext", "Ring Dist F/E", 63, 64, 80, -25.0, -25.0);
            dofdef.addDof(39, "Pinky Prox Flex/Ext", "Pnky Prx F/E", 65, 66, 80, -25.0, -25.0);
            dofdef.addDof(40, "Pinky Prox Abd/Add", "Pnky Prx Ab/Ad", 67, 68, 10, -10.0, 0.0);
            dofdef.addDof(41, "Pinky Mid Flex/Ext", "Pnky Mid F/E", 69, 70, 80, -30.0, -30.0);
            dofdef.addDof(42, "Pinky Dist Flex/Ext", "Pnky Dist F/E", 71, 72, 80, -25.0, -25.0);
            dofdef.addDof(43, "Wrist Flex/Ext", "Wrist F/E", 12, 13, 90.0, -90.0, 0.0);
            dofdef.addDof(44, "Hip Abd/Add", "Hip Ab/Ad", 75, 76, -20.0, 0.0, 0.0);
            dofdef.addDof(45, "Femoral Rotation", "Fem Rot", 77, 78, 40.0, -40.0, 0.0);
            dofdef.addDof(46, "Knee Flex/Ext", "Knee F/E", 79, 80, 89.0, 0.0, 0.0);
            dofdef.addDof(47, "Ankle Rotation", "Ankle Rot", 81, 82, 25.0, -25.0, 0.0);
            dofdef.addDof(48, "Ankle Flex/Ext", "Ankle F/E", 83, 84, -60.0, 60.0, 0.0);
            dofdef.addDof(49, "Ankle Supination/Pronation", "Ankle Sup/Pro", 85, 86, -25.0, 25.0, 0.0);
            dofdef.addDof(50, "Sit/Stand", "Sit/Stand", 87, 88, 100, 0.0, 100.0);
            dofdef.addDof(51, "Toe Flex/Ext", "Toe F/E", 89, 90, 80, -80.0, 0.0);
            // Setting ScalingFactor on the returned record works only because addDof returns it.
            // The .0 makes the division run in double: 1 / 10 in integers would give 0, while 1 /
            // 10.0 gives 0.1.
            dofdef.addDof(52, "Knee Spring Constant", "Knee k", 91, 92, 0, 0.0, 100).ScalingFactor = 1 / 10.0;
            dofdef.addDof(53, "Knee Damping Factor", "Knee b", 93, 94, 0, 0.0, 100).ScalingFactor = 1 / 1.0;
            // 80 / 144.0 is about 0.5556. Written as 80 / 144, integer division would give 0.
            dofdef.addDof(54, "Knee Equilibrium Angle", "Knee e", 95, 96, 0, 0.0, 100).ScalingFactor = 80 / 144.0;
            dofdef.addDof(55, "Ankle Spring Constant", "Ankle k", 97, 98, 0, 0.0, 100).ScalingFactor = 1 / 10.0;
            dofdef.addDof(56, "Ankle Damping Factor", "Ankle b", 99, 100, 0, 0.0, 100).ScalingFactor = 1 / 1.0;
            dofdef.addDof(57, "Ankle Equilibrium Angle", "Ankle e", 101, 102, 0, 0.0, 100).ScalingFactor = 80 / 144.0;
            // DOFs 58 to 65 all have 0 for vrPos1, vrPos2 and neutral.
            dofdef.addDof(58, "Custom DOF 1", "Custom DOF 1", 103, 104, 0, 0.0, 0.0);
            dofdef.addDof(59, "Custom DOF 2", "Custom DOF 2", 105, 106, 0, 0.0, 0.0);
            dofdef.addDof(60, "Custom DOF 3", "Custom DOF 3", 107, 108, 0, 0.0, 0.0);
            dofdef.addDof(61, "Custom DOF 4", "Custom DOF 4", 109, 110, 0, 0.0, 0.0);
            dofdef.addDof(62, "Custom DOF 5", "Custom DOF 5", 111, 112, 0, 0.0, 0.0);
            dofdef.addDof(63, "Custom DOF 6", "Custom DOF 6", 113, 114, 0, 0.0, 0.0);
            dofdef.addDof(64, "Custom DOF 7", "Custom DOF 7", 115, 116, 0, 0.0, 0.0);
            dofdef.addDof(65, "Custom DOF 8", "Custom DOF 8", 117, 118, 0, 0.0, 0.0);

            // Arm MGs
            int[] shoulderDofs = MiscUtils.CreateIntArray(1, 3);
            // Written as a literal because it holds a single DOF number. The other arrays come
            // from MiscUtils.CreateIntArray, whose range handling is defined there.
            int[] elbowDofs = {4};
            int[] wristDofs = MiscUtils.CreateIntArray(5, 7);
            // The hand group covers DOFs starting at 8. GetMotionGroup returns it for any DOF that
            // ContainsDOF accepts.
            int[] mgHand = MiscUtils.CreateIntArray(8, 21);
            int[] fingerDofs = MiscUtils.CreateIntArray(22, 42);
            // Leg MGs
            int[] hipDofs = MiscUtils.CreateIntArray(43,45);
            int[] kneeDofs = MiscUtils.CreateIntArray(46, 46);
            int[] ankleDofs = MiscUtils.CreateIntArray(47, 49);
            int[] toesDofs = {51};
            int[] modeDofs = MiscUtils.CreateIntArray(50, 50);

            // Groups must be added in the order 0 to 9 to pass the numbering check. Each group's
            // MotionType decides which GetMotionGroups queries return it.
            dofdef.addMotionGroup(0, "SHOULDER", "SHOULDER", shoulderDofs, MotionType.Arm);
            dofdef.addMotionGroup(1, "ELBOW", "ELBOW", elbowDofs, MotionType.Arm);
            dofdef.addMotionGroup(2, "WRIST", "WRIST", wristDofs, MotionType.Arm);
            // HAND is the only Grasp group, so an Arm query returns it through the widening in
            // GetMotionGroups.
            dofdef.addMotionGroup(3, "HAND", "HAND", mgHand, MotionType.Grasp);
            dofdef.addMotionGroup(4, "FINGER", "FINGER", fingerDofs, MotionType.Arm);

            // HIP, KNEE, ANKLE and TOES are Leg groups and are returned for Leg queries.
            dofdef.addMotionGroup(5, "HIP", "HIP", hipDofs, MotionType.Leg);
            dofdef.addMotionGroup(6, "KNEE", "KNEE", kneeDofs, MotionType.Leg);
            dofdef.addMotionGroup(7, "ANKLE", "ANKLE", ankleDofs, MotionType.Leg);
            // MODES must be added before TOES to take number 8. As LegMode, it is also returned
            // for Leg queries.
            dofdef.addMotionGroup(8, "MODES", "MODES", modeDofs, MotionType.LegMode);
            dofdef.addMotionGroup(9, "TOES", "TOES", toesDofs, MotionType.Leg);

            // Save it
            dofdef.Save(path);	
        }

        #region ICloneable Members

        public object Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
