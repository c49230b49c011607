/*
 * Builds what a motion test writes to its log: rows for each tick, and sections of settings.
 * MotionTestFrameData gives the header line and one delimited row per frame. Its DOF columns come
 * from the current user's DOFs with assigned channels, and 32 channel columns follow them.
 * LogSection is a fixed-size grid of strings. MotionTestConfigLogSection and TestControlLogSection
 * fill their grids with the test settings and with the user's classifiers, channels and modes.
 * TestConfig holds the test parameters and saves them as XML. Several methods read User.Current,
 * so a user must be loaded before headers, rows or control sections are built.
 */
using System;
using System.Collections.Generic;
using System.Text;

using ZENREMEX;

using CAPS_CMN.Utils;
using CAPS_CMN.Settings;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// Represents a VirtualTrainer classifier.
    /// </summary>
    public class VTClassifier : Classifier
    {
        private string daqFolderTimestamp;

        public string DaqFolderTimestamp
        {
            get { return daqFolderTimestamp; }
            set { daqFolderTimestamp = value; }
        }
        private int tagId;
        public int TagId
        {
            get { return tagId; }
            set { tagId = value; }
        }

        /// <summary>
        /// Clases hands out a read-only view of this list, so callers cannot add classes through
        /// that property.
        /// </summary>
        private List<Clas> clases = new List<Clas>();

        public override IList<Clas> Clases { get { return clases.AsReadOnly(); } }
    }

    public class MotionTestConfigLogSection : LogSection
    {
        /// <summary>
        /// Log section listing the settings of a motion test.
        /// </summary>
        /// <param name="config"></param>
        public MotionTestConfigLogSection(MotionTestConfig config)
            : base("TEST CONFIG", 20, 7)
        {
            // Row 0 holds the section name and the four setting names, and row 1 holds their
            // values under the same columns. Column 0 of row 1 and all other cells of the 20 by 7
            // grid stay null.
            this[0, 0] = Name;
            this[0, 1] = "TIMEOUT_sec";
            this[0, 2] = "REPS";
            this[0, 3] = "DELAY_sec";
            this[0, 4] = "RANDOMIZED";
            this[1, 1] = config.Timeout.ToString();
            this[1, 2] = config.Repetitions.ToString();
            this[1, 3] = config.Delay.ToString();
            this[1, 4] = config.Randomized.ToString();
        }

    }

    /// <summary>
    /// Represents one tick of a Motion Test protocol.
    /// </summary>
    public class MotionTestFrameData : TestFrameData
    {
        private double dynamicEff = 0;      // if 25% then dynamicEff = 25; not dynamicEff = .2
        private Matrix chanMAV;             // mean absolute value of channel and remapped channels MAV's
        private Matrix vrPosOut;            // position of DOF sent to the UnityVR program
        private Matrix fdofAct;             // actual position of hand
        private int dofComplexity = 1;

        /// <summary>
        /// Only the parameterless frame starts with status EMPTY. The other constructor leaves
        /// Status as the base sets it.
        /// </summary>
        public MotionTestFrameData()
            : base(1, true)
        {
            Status = "EMPTY";
            this.dofComplexity = 1;
        }
        public MotionTestFrameData(int dofComplexity, bool statusRow)
            : base(dofComplexity, statusRow)
        {
            this.dofComplexity = dofComplexity;
        }
        //-----------------------------------------------------------------------------
        // properties:
        //-----------------------------------------------------------------------------
        public double DynamicEfficiency { get { return dynamicEff; } set { dynamicEff = value; } }
        public Matrix ChannelMAVs { get { return chanMAV; } set { chanMAV = value; } }
        public Matrix VR_POS_OUT { get { return vrPosOut; } set { vrPosOut = value; } }
        public Matrix FDOF_ACT { get { return fdofAct; } set { fdofAct = value; } }
        //-----------------------------------------------------------------------------
        // methods:
        //-----------------------------------------------------------------------------
        public override string getColumnHeaders(char delimiter)
        {
            // Appends, after the base headers, DYN EFF_prcnt, then a POS header for each DOF and a
            // VEL header for each DOF, then CH1 to CH32. CH32 is added after the loop, so the line
            // ends without a trailing delimiter. For example, two DOFs add 1 + 2 + 2 + 32 = 37
            // columns.
            StringBuilder colHeaders = new StringBuilder(base.getColumnHeaders(delimiter));
            colHeaders.Append("DYN EFF_prcnt");
            colHeaders.Append(delimiter);

            // The DOF list is read again on each call, so the headers follow the DOFs assigned
            // when the call is made.
            DOF[] dofs = User.Current.DOFsWithAssignedChannels.ToArray();
            for (int idx = 0; idx < dofs.Length; idx++)
            {
                colHeaders.Append(dofs[idx].ShortName + " POS");
                colHeaders.Append(delimiter);
            }
            for (int idx = 0; idx < dofs.Length; idx++)
            {
                colHeaders.Append(dofs[idx].ShortName + " VEL");
                colHeaders.Append(delimiter);
            }
            for (int chanIdx = 1; chanIdx < 32; chanIdx++)
            {
                colHeaders.Append("CH");
                colHeaders.Append(chanIdx);
                colHeaders.Append(delimiter);
            }
            colHeaders.Append("CH");
            colHeaders.Append(32);
            return colHeaders.ToString();
        }
        public override string ToString()
        {
            return this.ToString(',');
        }
        public override string ToString(char delimiter)
        {
            StringBuilder sb = new StringBuilder();

            // A BEGIN frame writes its own short row instead of the base row. It holds trial
            // number, frame count, session and trial times in seconds, and status. Then come one
            // empty column for each classifier after the first, the first prompted motion, and two
            // more empty columns.
            if (status.Equals("BEGIN"))
            {
                sb.Append(TrialNumber);
                sb.Append(delimiter);
                sb.Append(FrameCount);
                sb.Append(delimiter);
                TimeSpan st_span = this.SessionTestingTime;
                sb.Append(SessionTestingTime.TotalSeconds);
                sb.Append(delimiter);
                TimeSpan tt_span = this.TrialTestingTime;
                sb.Append(TrialTestingTime.TotalSeconds);
                sb.Append(delimiter);
                sb.Append(status);
                sb.Append(delimiter);

                // one empty column per additional classifier, since this is only a dummy line
                for(int i = 1; i < User.Current.Classifiers.Length; i++)
                {
                    sb.Append(delimiter);
                }
                // Only the first prompted motion is written, so promptedMotions must hold at least
                // one entry for a BEGIN frame.
                sb.Append(promptedMotions[0]);
                sb.Append(delimiter);

                sb.Append(delimiter);

                sb.Append(delimiter);
            }
            else
            {
                // Every status other than BEGIN starts from the base class's row.
                sb.Append(base.ToString(delimiter));
                // Efficiency is written only for SUCCESS rows. Other rows get a bare delimiter in
                // its column.
                if (statusRow)
                {
                    if (status.Equals("SUCCESS"))
                    {
                        // F2 keeps two decimals of the percent value, so 12.5 is written as 12.50.
                        sb.Append(dynamicEff.ToString("F2"));
                        sb.Append(delimiter);
                    }
                    else
                        sb.Append(delimiter);
                }
                else
                    sb.Append(delimiter);
            }

            // Each matrix block below is written only when its matrix is set. A null matrix adds
            // no cells at all, not empty ones.
            if (this.vrPosOut != null)
            {
                DOF[] dofs = User.Current.DOFsWithAssignedChannels.ToArray();
                for (int i = 0; i < dofs.Length; i++)
                {
                    // Positions come from row 0, with each DOF's Number used as the column. The
                    // matrix therefore needs a column for the highest DOF number in use.
                    sb.Append(this.vrPosOut[0, dofs[i].Number]);
                    sb.Append(delimiter);
                }
            }
            if (this.fdofAct != null)
            {
                DOF[] dofs = User.Current.DOFsWithAssignedChannels.ToArray();
                for (int i = 0; i < dofs.Length; i++)
                {
                    // Actual positions use the column that PCEUtils.GetDOFActMapIdx gives for the
                    // DOF number, not the number itself.
                    sb.Append(this.fdofAct[0, PCEUtils.GetDOFActMapIdx(dofs[i].Number)]);
                    sb.Append(delimiter);
                }
            }
            if (this.chanMAV != null)
            {
                // Channel MAVs are read down column 0, one cell for each matrix row, each followed
                // by a delimiter.
                for (int i = 0; i < this.chanMAV.Rows; i++)
                {
                    sb.Append(chanMAV[i, 0]);
                    sb.Append(delimiter);
                }
            }

            return sb.ToString();
        }
    }

    #region relevant test structs

    public abstract class TestConfig : ISavable, ICloneable
    {
        protected short repetitions;
        protected short delay;
        protected short timeout;
        protected short dofComplexity;       // one dof (i.e. multiplex) or simply two DOFs
        public short Repetitions
        {
            get { return repetitions; }
            set { repetitions = value; }
        }
        public short Delay
        {
            get { return delay; }
            set { delay = value; }
        }
        public short Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }
        protected bool randomized = true;
        public bool Randomized
        {
            get { return randomized; }
            set { randomized = value; }
        }
        public short DofComplexity
        {
            get { return dofComplexity; }
            set { dofComplexity = value; }
        }
        protected TestConfig()
        {
            this.repetitions = 2;
            this.delay = 3;
            this.timeout = 15;
            this.randomized = true;
            this.dofComplexity = 1;

        }
        public void Save(string file)
        {
            // Serializes through XMLSerial under the TestConfig type, whatever subclass is being
            // saved.
            XMLSerial.Save<TestConfig>(null, file, this);
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The fields here are only shorts and a bool, so the
        /// copy is independent, but reference fields added by a subclass would be shared.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public class TestControlLogSection : LogSection
    {
        private User user;
        /// <summary>
        /// Fills a 32 by 100 grid. Row 0 holds headers, and the rows below list each classifier's
        /// classes, channels and mode. Each classifier takes three columns: its name, CHANNELS and
        /// MODE.
        /// </summary>
        public TestControlLogSection(User user)
            : base("CONTROL CONFIG", 32, 100)
        {
            this[0, 0] = Name;
            this.user = user;
            Classifier[] classifiers = user.Classifiers;
            // col_idx grows by 2 per classifier while cidx grows by 1, so classifier k starts at
            // column 1 + 3k. The first uses columns 1 to 3 and the second uses columns 4 to 6.
            int col_idx = 1;
            for (int cidx = 0; cidx < classifiers.Length; cidx++)
            {
                Classifier clsfr = classifiers[cidx];
                if (clsfr is DOFClassifier)
                {
                    if (clsfr.IsPatternRec)
                    {
                        DOFClassifier dofClas = (DOFClassifier)clsfr;
                        // A pattern recognition classifier lists its class short names from row 1,
                        // then the user's NO_MOVEMENT class one row below them. Beside them, from
                        // row 1, it lists its pattern recognition's channel numbers.
                        this[0, cidx + col_idx] = "PR-" + this.getClsfrDisplayValue(dofClas.Number);
                        int cls_offset = 1;
                        for (int dofcidx = 0; dofcidx < dofClas.Clases.Count; dofcidx++)
                        {
                            this[cls_offset, cidx + col_idx] = dofClas.Clases[dofcidx].ShortName;
                            cls_offset++;
                        }
                        //also print the no movement clas
                        this[cls_offset, cidx + col_idx] = user.NO_MOVEMENT.ShortName;
                        this[0, cidx + col_idx + 1] = "CHANNELS";
                        cls_offset = 1;
                        for (int chidx = 0; chidx < dofClas.PatternRec.ChanNums.Count; chidx++)
                        {
                            this[cls_offset, cidx + col_idx + 1] = dofClas.PatternRec.ChanNums[chidx].ToString();
                            cls_offset++;
                        }
                    }
                    else
                    {
                        DOFClassifier dofClasTs = (DOFClassifier)clsfr;
                        // A direct control classifier gives each class one row, with only the
                        // first channel of that class beside it.
                        this[0, cidx + col_idx] = "DC-" + this.getClsfrDisplayValue(clsfr.Number);

                        this[0, cidx + col_idx + 1] = "CHANNELS";
                        for (int dofcidx = 1; dofcidx <= classifiers[cidx].Clases.Count; dofcidx++)
                        {
                            this[dofcidx, cidx + col_idx] = dofClasTs.Clases[dofcidx - 1].ShortName;
                            this[dofcidx, cidx + col_idx + 1] = ((DOFClassifier)clsfr).GetClasChan(dofClasTs.Clases[dofcidx - 1])[0].ToString();
                        }
                    }
                }
                else if (clsfr is SwtClassifier)
                {
                    SwtClassifier swtClas = (SwtClassifier)clsfr;
                    this[0, cidx + col_idx] = "SWT-" + this.getClsfrDisplayValue(clsfr.Number);
                    this[0, cidx + col_idx + 1] = "CHANNELS";
                    int offset = 1;
                    // Each switch class name goes on the row where its channels start, and offset
                    // moves down one row for each channel. A class with three channels takes three
                    // rows, and the next class starts below them.
                    for (int swtcidx = 0; swtcidx < swtClas.Clases.Count; swtcidx++)
                    {
                        this[offset, cidx + col_idx] = swtClas.Clases[swtcidx].ShortName;
                        for (int chidx = 0; chidx < ((SwtClassifier)clsfr).GetClasChan(swtClas.Clases[swtcidx]).Length; chidx++)
                            this[offset++, cidx + col_idx + 1] = swtClas.GetClasChan(swtClas.Clases[swtcidx])[chidx].Number.ToString();
                    }
                }
                // The mode header and the mode's short name always use the block's third column,
                // in rows 0 and 1, whatever the classifier type.
                this[0, cidx + col_idx + 2] = "MODE";
                this[1, cidx + col_idx + 2] = clsfr.Mode.ShortName;
                col_idx += 2;
            }
        }

        private string getClsfrDisplayValue(int classifierNumber)
        {
            string displayValue = "";

            // Numbers 1 to 26 are shown as the letter StringUtils.GetLetterFromNumber returns.
            // Zero, negatives and numbers from 27 up are shown as digits.
            if (classifierNumber > 0 && classifierNumber < 27)
            {
                displayValue = StringUtils.GetLetterFromNumber(classifierNumber);
            }
            else
            {
                displayValue = classifierNumber.ToString();
            }

            return displayValue;
        }
    }

    public abstract class LogSection
    {
        public const string OVERALL = "OVERALL";

        /// <summary>
        /// Reads and writes the grid directly, so an index outside it throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string this[int row, int col]
        {
            get { return data[row, col]; }
            set { data[row, col] = value; }
        }
        private string name;
        private int rows, cols;
        private string[,] data;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Rows
        {
            get { return rows; }
        }
        public int Cols
        {
            get { return cols; }
        }

        /// <summary>
        /// This and the name-only constructor allocate a 1 by 1 grid but leave Rows and Cols at 0.
        /// TestDataLog.flush loops over Rows and Cols, so for these sections it writes only the
        /// name.
        /// </summary>
        public LogSection()
        {
            name = "Default";
            data = new string[1, 1];
        }

        public LogSection(string name)
        {
            this.name = name;
            data = new string[1, 1];
        }

        /// <summary>
        /// Copies cell by cell into a new array, so later edits to either section do not reach the
        /// other.
        /// </summary>
        public LogSection(LogSection copy)
        {
            this.name = copy.name;
            rows = copy.Rows;
            cols = copy.Cols;
            data = new string[rows, cols];
            for (int rIdx = 0; rIdx < copy.Rows; rIdx++)
                for (int cIdx = 0; cIdx < copy.Cols; cIdx++)
                    this.data[rIdx, cIdx] = copy[rIdx, cIdx];
        }

        public LogSection(string name, int maxRows, int maxCols)
        {
            this.name = name;
            this.rows = maxRows;
            this.cols = maxCols;
            data = new string[maxRows, maxCols];
        }

        /// <summary>
        /// cells must be at least maxRows by maxCols, or the copy throws. Any extra cells are
        /// ignored.
        /// </summary>
        public LogSection(string name, int maxRows, int maxCols, string[,] cells)
            : this(name, maxRows, maxCols)
        {
            for (int rIdx = 0; rIdx < maxRows; rIdx++)
                for (int cIdx = 0; cIdx < maxCols; cIdx++)
                    data[rIdx, cIdx] = cells[rIdx, cIdx];
        }

        public LogSection(string name, int maxRows, int maxCols, string initValue)
            : this(name, maxRows, maxCols)
        {
            for (int rIdx = 0; rIdx < maxRows; rIdx++)
                for (int cIdx = 0; cIdx < maxCols; cIdx++)
                    data[rIdx, cIdx] = initValue;
        }


        /// <summary>
        /// Writes from column 0 of the given row, so an array longer than Cols throws.
        /// </summary>
        protected void addRow(string[] rowData, int rowIndex)
        {
            for (int i = 0; i < rowData.Length; i++)
                data[rowIndex, i] = rowData[i];
        }
        /// <summary>
        /// Writes from row 0 down the given column, so an array longer than Rows throws.
        /// </summary>
        protected void addColumn(string[] colData, int colIndex)
        {
            for (int i = 0; i < colData.Length; i++)
                data[i, colIndex] = colData[i];
        }
    }
    #endregion
}
