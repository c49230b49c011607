/*
 * Extends the per-frame test record with path efficiency, an in-target flag and per-DOF matrices,
 * and turns each frame into one delimited log line whose columns follow getColumnHeaders. Both
 * methods take the base columns first and then append the extra groups in the same order: path
 * efficiency, target, in-target flag, position, distance, velocity, GSF velocity and channel
 * values. The per-DOF groups come from User.Current.DOFsWithAssignedChannels, read again on every
 * call, so headers and rows line up only while that set stays the same. A status of "BEGIN"
 * replaces the base columns with a row of its own.
 */
using System;
using System.Text;

using CAPS_CMN.Settings;
using CAPS_CMN.Utils;

using ZENREMEX;

namespace CAPS_CMN.Structures
{
    public class TacTestFrameData : TestFrameData {
        #region Fields

        // For each classifier
        private double pathEfficiency;
        private bool inTargetWindow;
        private Matrix chanMAV;
        private Matrix vrPosOut;
        private Matrix fdofAct;
        private Matrix gsfDofAct;
        private Matrix distTraveled;
        private int dofComplexity = 1;

        #endregion

        #region Constructors

        /// <summary>
        /// Placeholder frame with one prompted motion, marked as a status row, whose status is
        /// EMPTY instead of the base class's empty string.
        /// </summary>
        protected TacTestFrameData()
            : base(1, true) {
            status = "EMPTY";
            dofComplexity = 1;
        }

        /// <summary>
        /// dofComplexity is passed to the base as the maximum number of prompted motions, so a
        /// frame for a three-motion combination pads to three PROMPTED columns.
        /// </summary>
        public TacTestFrameData(int dofComplexity, bool statusRow) : base(dofComplexity, statusRow) {
            this.dofComplexity = dofComplexity;
        }

        #endregion

        #region Properties

        public double PathEfficiency {
            get { return pathEfficiency; }
            set { pathEfficiency = value; }
        }

        public bool InTargetWindow {
            get { return inTargetWindow; }
            set { inTargetWindow = value; }
        }

        public Matrix ChannelMAVs {
            get { return chanMAV; }
            set { chanMAV = value; }
        }

        public Matrix VR_POS_OUT {
            get { return vrPosOut; }
            set { vrPosOut = value; }
        }

        public Matrix FDOF_ACT {
            get { return fdofAct; }
            set { fdofAct = value; }
        }

        public Matrix GSF_DOF_ACT {
            get { return gsfDofAct; }
            set { gsfDofAct = value; }
        }

        public Matrix Distance_Traveled {
            get { return distTraveled; }
            set { distTraveled = value; }
        }

        #endregion

        #region Methods

        public override string getColumnHeaders(char delimiter) {
            // The base headers end with a delimiter, so the columns added here follow on without a
            // gap.
            StringBuilder colSb = new StringBuilder(base.getColumnHeaders(delimiter));

            colSb.Append("PATH EFF_prcnt");
            colSb.Append(delimiter);

            // The same DOF list drives five groups of columns; with 2 such DOFs this adds 2 TGT, 2
            // POS, 2 DIST, 2 VEL and 2 GSF VEL headers.
            DOF[] dofsWithChannels = User.Current.DOFsWithAssignedChannels.ToArray();

            for (int i = 0; i < dofsWithChannels.Length; i++) {
                colSb.Append(dofsWithChannels[i].ShortName + " TGT");
                colSb.Append(delimiter);
            }

            colSb.Append("IN TARGET");
            colSb.Append(delimiter);

            for (int i = 0; i < dofsWithChannels.Length; i++) {
                colSb.Append(dofsWithChannels[i].ShortName + " POS");
                colSb.Append(delimiter);
            }

            for (int i = 0; i < dofsWithChannels.Length; i++) {
                colSb.Append(dofsWithChannels[i].ShortName + " DIST");
                colSb.Append(delimiter);
            }

            for (int i = 0; i < dofsWithChannels.Length; i++) {
                colSb.Append(dofsWithChannels[i].ShortName + " VEL");
                colSb.Append(delimiter);
            }

            for (int i = 0; i < dofsWithChannels.Length; i++) {
                colSb.Append(dofsWithChannels[i].ShortName + " GSF VEL");
                colSb.Append(delimiter);
            }

            // Channel headers are fixed at CH1 to CH32 whatever the size of chanMAV; the last one
            // is written after the loop so the header line ends without a delimiter.
            for (int i = 1; i < 32; i++) {
                colSb.Append("CH");
                colSb.Append(i);
                colSb.Append(delimiter);
            }

            colSb.Append("CH");
            colSb.Append(32);

            return colSb.ToString();
        }

        public override string ToString() {
            return this.ToString(',');
        }

        public override string ToString(char delimiter) {
            StringBuilder data = new StringBuilder();

            // A BEGIN frame writes its own leading columns instead of calling the base: the status
            // word sits in the first predicted-motion column and the rest of those columns stay
            // empty.
            if (status.Equals("BEGIN")) {
                // Trial Number and Frame Number
                data.Append(trialNumber);
                data.Append(delimiter);
                data.Append(frameCount);
                data.Append(delimiter);

                // Session and Trial Testing Times
                TimeSpan sessionSpan = sessionTestingTime;
                data.Append(sessionSpan.TotalSeconds);
                data.Append(delimiter);
                TimeSpan trialSpan = trialTestingTime;
                data.Append(trialSpan.TotalSeconds);
                data.Append(delimiter);

                // Status Row
                data.Append(status);
                data.Append(delimiter);

                // Starting at 1 leaves one delimiter fewer than there are classifiers, because the
                // status cell already filled the first classifier's column.
                for (int i = 1; i < User.Current.Classifiers.Length; i++) {
                    data.Append(delimiter);
                }

                // Chosen Motions
                for (int i = 0; i < promptedMotions.Length; i++) {
                    data.Append(promptedMotions[i]);
                    data.Append(delimiter);
                }

                // Pads to maxPromptedMotions with the no-movement name; e.g. one prompted motion
                // and a maximum of 3 give two padding cells.
                for (int i = promptedMotions.Length; i < maxPromptedMotions; i++)
                {
                    data.Append(User.Current.NO_MOVEMENT.LongName);
                    data.Append(delimiter);
                }

                data.Append(delimiter);
                data.Append(delimiter);
                data.Append(delimiter);
            }
            else {
                data.Append(base.ToString(delimiter));
            }

            // Path efficiency appears only on SUCCESS status rows. Other rows get a bare
            // delimiter in its column.
            if (statusRow) {
                if (status.Equals("SUCCESS")) {
                    // F2 keeps two decimals, e.g. 87.456 is written as 87.46.
                    data.Append(pathEfficiency.ToString("F2"));
                    data.Append(delimiter);
                }
                else
                    data.Append(delimiter);
            }
            else {
                data.Append(delimiter);
            }

            // Row 1 of vrPosOut fills the TGT columns, one cell per DOF taken at the DOF's number;
            // when the matrix is null these columns are left out of the line rather than written
            // empty.
            if (vrPosOut != null) {
                DOF[] dofs = User.Current.DOFsWithAssignedChannels.ToArray();
                for (int i = 0; i < dofs.Length; i++) {
                    data.Append(vrPosOut[1, dofs[i].Number]);
                    data.Append(delimiter);
                }
            }

            // Status rows leave the IN TARGET cell blank; other rows write the flag as 1 or 0. The
            // delimiter after it is written in both cases.
            if (!statusRow) {
                data.Append(Convert.ToInt16(inTargetWindow));
            }

            data.Append(delimiter);

            // Row 0 of the same matrix fills the POS columns.
            if (vrPosOut != null) {
                DOF[] dofs = User.Current.DOFsWithAssignedChannels.ToArray();
                for (int i = 0; i < dofs.Length; i++) {
                    data.Append(vrPosOut[0, dofs[i].Number]);
                    data.Append(delimiter);
                }
            }

            // Row 1 of distTraveled fills the DIST columns.
            if (distTraveled != null) {
                DOF[] dofs = User.Current.DOFsWithAssignedChannels.ToArray();
                for (int i = 0; i < dofs.Length; i++) {
                    data.Append(distTraveled[1, dofs[i].Number]);
                    data.Append(delimiter);
                }
            }

            // Each DOF number goes through PCEUtils.GetDOFActMapIdx to pick a column of row 0; the
            // GSF block below reads gsfDofAct the same way.
            if (fdofAct != null) {
                DOF[] dofs = User.Current.DOFsWithAssignedChannels.ToArray();
                for (int i = 0; i < dofs.Length; i++) {
                    data.Append(fdofAct[0, PCEUtils.GetDOFActMapIdx(dofs[i].Number)]);
                    data.Append(delimiter);
                }
            }

            if (gsfDofAct != null) {
                DOF[] dofs = User.Current.DOFsWithAssignedChannels.ToArray();
                for (int i = 0; i < dofs.Length; i++) {
                    data.Append(gsfDofAct[0, PCEUtils.GetDOFActMapIdx(dofs[i].Number)]);
                    data.Append(delimiter);
                }
            }

            // One cell per row of chanMAV's first column, each followed by a delimiter, so the
            // number of channel cells depends on the matrix size, not on the 32 headers.
            if (chanMAV != null) {
                for (int i = 0; i < chanMAV.Rows; i++) {
                    data.Append(chanMAV[i, 0]);
                    data.Append(delimiter);
                }
            }

            return data.ToString();
        }

        #endregion

    }

}
