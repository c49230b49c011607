using System;

namespace ZENREMEX
{
    unsafe public partial class Matrix
    {
        ~Matrix()
        {
            Dispose(false);
        }

        /// <summary>
        /// Cell at row r, column c. Cells are column-major: column c starts at rows * c.
        /// </summary>
        public double this[int r, int c]
        {
            get
            {
                checkInput(r, c);
                int i = mData->rows * c + r;
                if (dataType == MatrixType.DOUBLE)
                    return ((double*)mData->data)[i];
                return ((ushort*)mData->data)[i];
            }
            set
            {
                checkInput(r, c);
                int i = mData->rows * c + r;
                if (dataType == MatrixType.DOUBLE)
                    ((double*)mData->data)[i] = value;
                else
                    ((ushort*)mData->data)[i] = (ushort)((uint)value & 65535u);
            }
        }

        /// <summary>
        /// Copies the cells, column-major, into array, which must hold rows * cols values.
        /// </summary>
        public void ToArray(double[] array)
        {
            for (int c = 0; c < mData->cols; c++)
                for (int r = 0; r < mData->rows; r++)
                    array[mData->rows * c + r] = this[r, c];
        }

        /// <summary>
        /// Copies the cells into array, as [row, col] or, flipped, as [col, row].
        /// </summary>
        public void ToDblArray(double[,] array, bool flipRowCol)
        {
            for (int c = 0; c < mData->cols; c++)
                for (int r = 0; r < mData->rows; r++)
                {
                    if (flipRowCol)
                        array[c, r] = this[r, c];
                    else
                        array[r, c] = this[r, c];
                }
        }
    }
}
