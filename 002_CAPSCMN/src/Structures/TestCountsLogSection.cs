/*
 * Fills the COUNTS log section with a header row from CountsColumns, the OVERALL row over all DOF
 * ids, then one row per motion group the session reports as tested.
 */
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures {
    public class TestCountsLogSection : LogSection {

        public TestCountsLogSection(TestSession session)
            : base("COUNTS", 20, 20) {

            int row = 0;
            addRow(session.CountsColumns, row++);
            addRow(session.getCountsRow(DOFDef.GetAllDOFIds(), OVERALL, true), row++);
            foreach (MotionGroup mo in DOFDef.MotionGroups) {
                if (session.motionGroupTested(mo)) {
                    addRow(session.getCountsRow(mo.DofNums, mo.ToString(), true), row++);
                }
            }
        }

    }

}
