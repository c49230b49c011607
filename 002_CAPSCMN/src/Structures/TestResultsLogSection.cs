/*
 * Builds the RESULTS log section. The first row holds the session's column headers and the second
 * the overall results across all DOF ids. One further row follows for each motion group the
 * session reports as tested.
 */
using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

namespace CAPS_CMN.Structures
{
    public class TestResultsLogSection : LogSection
    {
        public TestResultsLogSection(TestSession session)
            : base("RESULTS", 20, 20)
        {
            int row = 0;
            addRow(session.ResultsColumns, row++);

            addRow(session.getResultsRow(DOFDef.GetAllDOFIds(), OVERALL, true), row++);
            // Untested groups get no row, and the postfix row++ keeps the written rows contiguous.
            foreach (MotionGroup g in DOFDef.MotionGroups)
            {
                if (session.motionGroupTested(g))
                {
                    addRow(session.getResultsRow(g.DofNums, g.ToString(), true), row++);
                }
            }
        }
    }
}
