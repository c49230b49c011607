using ZENREMEX;
using CAPS_CMN.Settings;
using CAPS_CMN.Structures;

namespace CAPS_CMN.Utils
{
    /// <summary>
    /// Positions of the virtual limb: one column per DOF number (PCEConstants.MAXDOF), in degrees
    /// here and in percent of the DOF's range (0 at VRLimit1, 100 at VRLimit2) in PCE. A cell of
    /// double.MinValue carries no position.
    /// </summary>
    public static class VRUtils
    {
        public static Matrix GetVRNeutralMatrixDegrees(int rows)
        {
            return GetVRNeutralMatrixDegrees(rows, DOFDef.DOFInfoList);
        }

        /// <summary>
        /// rows of positions with the given DOFs at their neutral position.
        /// </summary>
        public static Matrix GetVRNeutralMatrixDegrees(int rows, DOFXml[] dofs)
        {
            Matrix pos = new Matrix(MatrixType.DOUBLE, rows, PCEConstants.MAXDOF, double.MinValue);
            foreach (DOFXml dof in dofs)
                for (int r = 0; r < rows; r++)
                    pos[r, dof.Number] = dof.VRNeutralPos;
            return pos;
        }

        public static void SetVRPosToNeutral(int rows)
        {
            PCEUtils.SetMatrix("VR_POS_IN", DegreesToPercent(GetVRNeutralMatrixDegrees(rows)));
        }

        public static Matrix DegreesToPercent(Matrix degrees)
        {
            return convert(degrees, true);
        }

        public static Matrix PercentToDegrees(Matrix percent)
        {
            return convert(percent, false);
        }

        private static Matrix convert(Matrix m, bool toPercent)
        {
            Matrix result = new Matrix(m);
            for (int c = 0; c < m.Cols && c < DOFDef.DOFCount; c++)
            {
                DOFXml dof = DOFDef.GetDOFInfo(c);
                double range = dof.VRLimit2 - dof.VRLimit1;
                for (int r = 0; r < m.Rows; r++)
                {
                    if (m[r, c] == double.MinValue || range == 0)
                        continue;
                    result[r, c] = toPercent ? (m[r, c] - dof.VRLimit1) / range * 100.0
                                             : dof.VRLimit1 + m[r, c] / 100.0 * range;
                }
            }
            return result;
        }

        public static void ShowVRGhostImage(bool show)
        {
            // Transparency runs from 0 (opaque) to 255 (invisible).
            PCEUtils.SetDouble("VR_GHOST_TRANSPARENCY", show ? 0.0 : 255.0);
        }
    }
}
