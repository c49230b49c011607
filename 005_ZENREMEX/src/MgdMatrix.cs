namespace ZENREMEX {
    /// <summary>
    /// Convenience wrapper class that allows all build modes to compute using a single matrix type
    /// </summary>
    public class MgdMatrix {
        /// <summary>
        /// Held by reference, not copied: the constructor stores the caller's array, and CopyMatrix
        /// writes into it in place unless dimensions change.
        /// </summary>
        private double[]    cells;

        /// <summary>
        /// Matrix cell data in column-major required by all forms of MatLab
        /// </summary>
        public double[] Cells {
            get {
                // Returns the live array, so a caller's writes change this matrix directly.
                return cells;
            }
        }
        // Xref vector dims (for now all others should be calculated)
        private int rows, cols;

        /// <summary>
        /// Convenience indexer for row/col notation
        /// </summary>
        public double this[int row, int col] {
            // Column-major offset. For 3 rows, (row 1, col 1) maps to 3*1+1 = 4. There is no
            // bounds check against rows/cols, so an out-of-range row can land in another column's
            // cell if the offset still fits the array.
            get {return cells[rows * col + row];}
            set {cells[rows * col + row] = value;}
        }

        /// <summary>
        /// Convenience accessor for ZENREMEX matrix rows
        /// </summary>
        public int Rows {
            get {return rows;}
            // Setting Rows or Cols never resizes cells. The indexer and CopyMatrix trust these
            // values, so keep rows*cols equal to cells.Length.
            set {rows = value;}
        }

        /// <summary>
        /// Convenience accessor for ZENREMEX matrix columns
        /// </summary>
        public int Cols {
            get {return cols;}
            set {cols = value;}
        }

        /// <summary>
        /// Convenience constructor for our managed code world. The parameters match those of the default Matrix constructor.
        /// </summary>
        /// <param name="r"></param> ZENREMEX row height
        /// <param name="c"></param> ZENREMEX column width
        /// <param name="values"></param> column-major cell data matching MatLab
        public MgdMatrix(int r, int c, double[] values) {
            // The values length is not checked against r*c.
            rows = r;
            cols = c;
            cells = values;
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public MgdMatrix() {}

        /// <summary>
        /// Implicit conversion from a Matrix object
        /// </summary>
        /// <param name="m"></param> Matrix object
        /// <returns></returns> equivalent MgdMatrix object
        public static implicit operator MgdMatrix(Matrix m) {
            // Takes the source's dimensions and a fresh array from ToArray.
            return new MgdMatrix(m.Rows, m.Cols, m.ToArray());
        }

        /// <summary>
        /// Implicit conversion to a Matrix object
        /// </summary>
        /// <param name="m"></param> MgdMatrix object
        /// <returns></returns> equivalent Matrix object
        public static implicit operator Matrix(MgdMatrix m) {
            // Pass the vector dimensions as matrix transpose
            return new Matrix(MatrixType.DOUBLE, m.cols, m.rows, m.cells);
        }

        /// <summary>
        /// Convenience method to copy a Matrix object's guts into MgdMatrix (this one) with or without resetting
        /// row/col sizes when needed.
        /// </summary>
        /// <param name="m"></param> Source matrix (Matrix)
        /// <param name="forceDimensions"></param> Copy source matrix even if dims are different from destination matrix
        /// <returns></returns> success/fail
        public bool CopyMatrix(MgdMatrix m, bool forceDimensions) {
            // Returns false and leaves this matrix untouched when dimensions differ and
            // forceDimensions is false.
            int             i, ni;

            // Do the source dims differ from mine?
            if (rows != m.rows || cols != m.cols) {
                // Trap requirement to have caller check results
                if (!forceDimensions) {
                    return false;
                }
                // Need to match parent dims to continue
                rows = m.rows;
                cols = m.cols;
                // Only on a dimension change is a new array allocated. Any earlier reference to
                // Cells then stops tracking this matrix. With equal dimensions, the existing array
                // is overwritten in place.
                cells = new double[rows * cols];
            }
            // Finish up
            ni = cols*rows;
            // With zero rows or columns the loop does nothing and still reports success. A null m
            // throws before this point.
            for (i=0; i<ni; i++) {
                cells[i] = m.cells[i];            
            } 
            return true;
        }

        /// <summary>
        /// Convenience method to check matrix dims for equality
        /// </summary>
        /// <param name="m"></param> Source matrix (MgdMatrix)
        /// <returns></returns> success/fail
        public bool IsMatrixSameDim(MgdMatrix m) {
            // Compares dimensions only, not cell contents.
            return rows == m.rows && cols == m.cols;
        }
    }
}
