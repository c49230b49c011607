namespace ZENREMEX
{
    /// <summary>
    /// OUT transfer control matrix (DOF_ACT, SWITCH_ACT): one column of
    /// PCEConstants.XFUNC_CNTL_OUT_VARS_ELEM cells per DOF or switch. Cell 0 holds the output, cells
    /// 1 and 2 the maximum inputs of channels 1 and 2, cells 3 and 4 the output limits.
    /// </summary>
    public class PCEXfrCntlOut : Matrix
    {
        public PCEXfrCntlOut(int colCount)
            : base()
        {
            this.resetMatrix(MatrixType.DOUBLE, PCEConstants.XFUNC_CNTL_OUT_VARS_ELEM, colCount);
            this.SetValue(0.0);
        }

        public PCEXfrCntlOut()
            : base()
        {
        }

        public void SetMax1(int col, double max) { this[1, col] = max; }

        public void SetMax2(int col, double max) { this[2, col] = max; }

        public void SetOutputMinLimit(int col, double limit) { this[3, col] = limit; }

        public void SetOutputMaxLimit(int col, double limit) { this[4, col] = limit; }
    }

    /// <summary>
    /// Switching network nodes (SWITCH_NODE): one column per DOF or group. Cell 0 holds the index of
    /// its DOF_ACT column (-1 for a group), cell 1 its current child node, cell 2 its parent node.
    /// </summary>
    public class PCESwitchingNode : Matrix
    {
        public PCESwitchingNode(int colCount)
            : base()
        {
            this.resetMatrix(MatrixType.DOUBLE, 3, colCount);
            this.SetValue(0.0);
        }

        public PCESwitchingNode()
            : base()
        {
        }

        public void SetDofActIdx(int col, int idx) { this[0, col] = idx; }

        public void SetCurChildNodeIdx(int col, int idx) { this[1, col] = idx; }

        public void SetParentNodeIdx(int col, int idx) { this[2, col] = idx; }
    }

    /// <summary>
    /// Switching events (SWITCH_EVENT): one column per switch. Cell 0 holds its class id, cell 1
    /// its hold time in seconds, cells 2 and 3 the count and frequency of its beeps.
    /// </summary>
    public class PCESwitchingEvent : Matrix
    {
        public PCESwitchingEvent(int colCount)
            : base()
        {
            this.resetMatrix(MatrixType.DOUBLE, 4, colCount);
            this.SetValue(0.0);
        }

        public PCESwitchingEvent()
            : base()
        {
        }

        public void SetClassId(int col, int classId) { this[0, col] = classId; }

        public void SetHoldTime(int col, int holdTimeMs) { this[1, col] = holdTimeMs / 1000.0; }

        public void SetBeepCount(int col, int count) { this[2, col] = count; }

        public void SetBeepFreq(int col, int freq) { this[3, col] = freq; }
    }
}
