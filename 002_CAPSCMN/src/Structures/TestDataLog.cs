using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CAPS_CMN.Structures
{
    /// <summary>
    /// The delimited text log of a test session: its sections (name, then rows of cells), then
    /// its frames under their column headers, written to the file on flush.
    /// </summary>
    public class TestDataLog
    {
        private string path;
        private char delimiter;
        private List<TestFrameData> frames = new List<TestFrameData>();
        private List<LogSection> sections = new List<LogSection>();

        public TestDataLog(string path, char delimiter)
        {
            this.path = path;
            this.delimiter = delimiter;
        }

        public void AddFrame(TestFrameData frame)
        {
            frames.Add(frame);
        }

        public void AddSection(LogSection section)
        {
            sections.Add(section);
        }

        /// <summary>
        /// Appends what was added since the last flush to the file.
        /// </summary>
        public void flush()
        {
            StringBuilder sb = new StringBuilder();
            foreach (LogSection section in sections)
            {
                sb.AppendLine(section.Name);
                for (int r = 0; r < section.Rows; r++)
                {
                    for (int c = 0; c < section.Cols; c++)
                        sb.Append(section[r, c]).Append(delimiter);
                    sb.AppendLine();
                }
                sb.AppendLine();
            }
            if (frames.Count > 0)
                sb.AppendLine(frames[0].getColumnHeaders(delimiter));
            foreach (TestFrameData frame in frames)
                sb.AppendLine(frame.ToString(delimiter));
            File.AppendAllText(path, sb.ToString());
            frames.Clear();
            sections.Clear();
        }
    }

    /// <summary>
    /// Result of a test trial as written to TEST_STATUS (PCEConstants.TESTSTATUS*).
    /// </summary>
    public enum CAPS_TEST_STATUS
    {
        FAILURE = ZENREMEX.PCEConstants.TESTSTATUSTIMEOUT,
        SUCCESS = ZENREMEX.PCEConstants.TESTSTATUSSUCCESS,
    }
}
