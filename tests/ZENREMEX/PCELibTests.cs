/*
 * Exercises PCELib's named variables through static calls: doubles, strings and matrices are set
 * and then read back. The tests also cover the frame loop that Start and Stop control, and step
 * and slave-variable listings. Calls return 0 on success and non-zero on failure, as the asserts
 * check. Each test uses its own T_ variable names so that values set by other tests do not
 * collide.
 */
using System.Threading;
using Xunit;
using ZENREMEX;

namespace Tests.ZENREMEX
{
    public class PCELibTests
    {
        [Fact]
        public void DoubleStringAndMatrixReadBackAsSet()
        {
            Assert.Equal(0, PCELib.SetDouble("T_DBL", 2.5));
            Assert.Equal(0, PCELib.SetString("T_STR", "hand open"));
            Assert.Equal(0, PCELib.SetMatrix("T_MAT", new Matrix(MatrixType.DOUBLE, 2, 3, new double[] { 1, 2, 3, 4, 5, 6 })));

            Assert.Equal(0, PCELib.GetDouble("T_DBL", out double d));
            Assert.Equal(0, PCELib.GetString("T_STR", out string s));
            Assert.Equal(0, PCELib.GetMatrix("T_MAT", out Matrix m));
            Assert.Equal(2.5, d);
            Assert.Equal("hand open", s);
            // ToArray returns the cells in the order they were given to the constructor.
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, m.ToArray());
        }

        [Fact]
        public void MatrixCellsKeepTheirColumnMajorPlaces()
        {
            // Column c of a 2-row matrix starts at cell 2*c: [r=1, c=2] is cell 5.
            Matrix set = new Matrix(MatrixType.DOUBLE, 2, 3, 0.0);
            // Row 1 of column 2 is cell 1 + 2*2 = 5, and row 0 of column 1 below is cell 0 + 1*2 =
            // 2. These are the two places that hold 7 and 3 in the expected array.
            set[1, 2] = 7;
            set[0, 1] = 3;
            PCELib.SetMatrix("T_PLACES", set);

            PCELib.GetMatrix("T_PLACES", out Matrix got);
            Assert.Equal(new double[] { 0, 0, 3, 0, 0, 7 }, got.ToArray());
            Assert.Equal(7, got.ToDblArray()[1, 2]);
            // ToDblArray(true) gives the transpose, so row and column swap.
            Assert.Equal(7, got.ToDblArray(true)[2, 1]);

            // Column masks select columns: only column 2 comes back, as a 2x1 matrix.
            PCELib.GetMatrix("T_PLACES", out Matrix masked, 0, 4);
            // The mask 4 has only bit 2 set, which matches column 2 being the one that comes back.
            Assert.Equal(new[] { 2, 1 }, new[] { masked.Rows, masked.Cols });
            Assert.Equal(7, masked[1, 0]);
        }

        [Fact]
        public void SixteenBitMatrixReadsBackAsSixteenBit()
        {
            // 65537 does not fit 16 bits and wraps to 65537 - 65536 = 1, while 40000 fits as is.
            PCELib.SetMatrix("T_U16", new Matrix(MatrixType.UINT16, 1, 2, new double[] { 65537, 40000 }));

            PCELib.GetMatrix("T_U16", out Matrix got);
            Assert.Equal(MatrixType.UINT16, got.getDataType());
            Assert.Equal(new double[] { 1, 40000 }, got.ToArray());
        }

        [Fact]
        public void TransferControlsReadBackAsTheirClass()
        {
            PCEXfrCntlIn xfr = new PCEXfrCntlIn(PCEXfrCntlType.DOF, 2);
            xfr.SetOnThresh1(1, 0, 0.25);
            PCELib.SetMatrix(PCEVariables.XFR_CNTL, xfr);

            PCELib.GetMatrix(PCEVariables.XFR_CNTL, out Matrix got);
            // The cast succeeds only if GetMatrix returns the transfer-control subclass for this
            // variable name.
            Assert.Equal(0.25, ((PCEXfrCntlIn)got).GetOnThresh1(1, 0));
        }

        [Fact]
        public void UnknownVariableReturnsNonZero()
        {
            Assert.NotEqual(0, PCELib.GetMatrix("T_NEVER_SET", out Matrix m));
            // On failure the out matrix is left null.
            Assert.Null(m);
            Assert.NotEqual(0, PCELib.GetString("T_NEVER_SET", out string s));
            Assert.True(PCELib.GetVarInfo("T_NEVER_SET", out _, out _, out _, out _) <= 0);
            // Even the failing code must map to a non-empty message.
            Assert.NotEqual("", PCELib.GetErrorMessage(PCELib.GetMatrix("T_NEVER_SET", out m)));
        }

        [Fact]
        public void StartAdvancesFramesAndStopHaltsThem()
        {
            // Resetting FRAME_CNT makes the wait below count only frames from this Start.
            PCELib.SetDouble("FRAME_CNT", 0);
            Assert.Equal(0, PCELib.Start());
            try
            {
                Assert.Equal(0, PCELib.WaitVarValue("FRAME_CNT", 3, out double frame, 5));
                // A frame may pass between reaching 3 and the read, so only at least 3 is checked.
                Assert.True(frame >= 3);
                PCELib.GetDouble("PCE_RUNNING", out double running);
                Assert.Equal(1, running);
            }
            finally
            {
                // Stop sits in finally so a failed assert does not leave the frame loop running
                // into later tests.
                Assert.Equal(0, PCELib.Stop());
            }
            PCELib.GetDouble("FRAME_CNT", out double stopped);
            // Equal counts 200 ms apart show that frames no longer advance.
            Thread.Sleep(200);
            PCELib.GetDouble("FRAME_CNT", out double later);
            Assert.Equal(stopped, later);
            Assert.NotEqual(0, PCELib.WaitVarValue("FRAME_CNT", later + 1, out _, 1));
        }

        [Fact]
        public void FramesFileGivesEachFrameItsValuesInTurn()
        {
            string frames = System.IO.Path.GetTempFileName();
            // Each line names a variable and its values. The blank line separates the two frame
            // blocks, and text after # is ignored.
            System.IO.File.WriteAllText(frames, "T_FRAME_ACT 0 25\n\nT_FRAME_ACT -40 0 # the second frame\n");
            System.Environment.SetEnvironmentVariable("PCE_FRAMES_FILE", frames);
            try
            {
                PCELib.SetDouble("FRAME_CNT", 0);
                PCELib.Start();
                PCELib.WaitVarValue("FRAME_CNT", 1, out double frame, 5);
                PCELib.Stop();
                // FRAME_CNT is read after Stop, so it names the frame whose values T_FRAME_ACT
                // still holds.
                PCELib.GetDouble("FRAME_CNT", out frame);
                PCELib.GetMatrix("T_FRAME_ACT", out Matrix act);
                // Frames 1, 3, ... take the first block, frames 2, 4, ... the second.
                Assert.Equal(frame % 2 == 1 ? new double[] { 0, 25 } : new double[] { -40, 0 }, act.ToArray());
            }
            finally
            {
                // Clearing the variable keeps later Start calls from reading the frames file.
                System.Environment.SetEnvironmentVariable("PCE_FRAMES_FILE", null);
            }
        }

        [Fact]
        public void StepControlsAndSlaveVariablesAreListed()
        {
            PCELib.SetStepControl(PCEStepID.TELL__DEVICE_TRAINER, PCEStepControl.RTStep_ON, PCESlaveRunMode.PCESlaveRunMode_Normal, "");
            PCELib.SetDouble("T_SLAVE_IN", 0);
            Assert.Equal(0, PCELib.SetSlaveInVar(PCEStepID.TELL__DEVICE_TRAINER, "T_SLAVE_IN", PCEVarType.DBL, 1));

            Assert.Equal(0, PCELib.GetStepIDs(out var steps));
            // GetStepIDs maps each step's short id to its name.
            Assert.Equal("TELL__DEVICE_TRAINER", steps[(short)PCEStepID.TELL__DEVICE_TRAINER]);
            PCELib.GetVarList((int)PCEStepID.TELL__DEVICE_TRAINER, PCESlaveDirection.IN_VAR, out string[] inVars);
            Assert.Equal(new[] { "T_SLAVE_IN" }, inVars);

            // MR_RESET takes the step off the list, as the next assert checks.
            PCELib.SetStepControl(PCEStepID.TELL__DEVICE_TRAINER, PCEStepControl.RTStep_MR_RESET, PCESlaveRunMode.PCESlaveRunMode_Normal, "");
            PCELib.GetStepIDs(out steps);
            Assert.False(steps.ContainsKey((short)PCEStepID.TELL__DEVICE_TRAINER));
        }
    }
}
