/*
 * Wraps a natively allocated header holding a cell pointer and row and column counts, with the
 * cells stored either as doubles or as 16-bit unsigned values depending on the element type. Every
 * constructor zeroes a fresh header and then calls resetMatrix, which asks initData for a new cell
 * buffer only when the element count or type changes. Filling, copying and exporting all go
 * through that header. Dispose frees the cell buffer before the header and then nulls the pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ZENREMEX
{
	unsafe public partial class Matrix : IDisposable
	{
		public Matrix(MatrixType mt, int r, int c, double initValue)
		{
			// The header is zeroed before resetMatrix so that initData sees no buffer to free and
			// resetMatrix treats the old size as zero cells.
			mData = (x_mtrx*)Module1.malloc(16);
			mData->data = (void *)0;
			mData->rows = 0;
			mData->cols = 0;
			resetMatrix(mt, r, c);
			this.SetValue(initValue);
		}

		public Matrix(MatrixType mt, int r, int c,double[] cells) 
		{
			mData = (x_mtrx*)Module1.malloc(16);
			mData->data = (void *)0;
			mData->rows = 0;
			mData->cols = 0;
			resetMatrix(mt, r, c);
			// cells must hold at least r*c values, which are taken in buffer order.
			int num = r * c;
			for (int i = 0; i < num; i++)
			{
				if (mt == MatrixType.DOUBLE)
				{
					((double *)mData->data)[i]=cells[i];
				}
				else
				{
					((ushort *)mData->data)[i] = (ushort)((uint)cells[i] & 65535u);
				}
			}
		}

		public Matrix(MatrixType mt, int r, int c)
		{
			mData = (x_mtrx*)Module1.malloc(16);
			mData->data = (void *)0;
			mData->rows = 0;
			mData->cols = 0;
			resetMatrix(mt, r, c);
		}
		
		public Matrix(MatrixType mt)
		{
			mData = (x_mtrx*)Module1.malloc(16);
			mData->data = (void *)0;
			mData->rows = 0;
			mData->cols = 0;
			resetMatrix(mt, 0, 0);
		}

		/// <summary>
		/// Builds a matrix of the same element type and shape, then fills it cell by cell through
		/// CopyValues.
		/// </summary>
		public Matrix(Matrix copy)
		{
			int cols;
			int rows;
			x_mtrx* mData = copy.mData;
			cols = mData->cols;
			rows = mData->rows;
			MatrixType dataType = copy.dataType;
			this.mData = (x_mtrx*)Module1.malloc(16);
			this.mData->data = (void *)0;
			this.mData->rows = 0;
			this.mData->cols = 0;
			this.resetMatrix(dataType, rows, cols);
			this.CopyValues(copy);
		}

		public Matrix()
		{
			mData = (x_mtrx*)Module1.malloc(16);
			mData->data = (void *)0;
			mData->rows = 0;
			mData->cols = 0;
			resetMatrix(MatrixType.DOUBLE, 0, 0);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		void dispose()
		{
			dispose_();
		}
		
		/// <summary>
		/// A new buffer is allocated only when r*c or the type differs. Reshaping 2x3 to 3x2 keeps
		/// the same six cells, which are then read under the new shape.
		/// </summary>
		public unsafe void resetMatrix(MatrixType mt, int r, int c)
		{
			bool flag = false;
			int rows = 0;
			int cols = 0;
			x_mtrx* mData = this.mData;
			// With no buffer, the old size counts as zero cells, so a 0x0 reset of the same type
			// allocates nothing.
			if (mData->data != null)
			{
				rows = mData->rows;
				cols = mData->cols;
			}
			if (r * c != cols * rows || this.dataType != mt)
			{
				flag = true;
			}
			this.dataType = mt;
			this.mData->rows = r;
			this.mData->cols = c;
			if (flag)
			{
				this.initData();
			}
		}
		
		public int Rows
		{
			get
			{
				return this.mData->rows;
			}
		}
		
		public int Cols
		{
			get
			{
				return this.mData->cols;
			}
		}
		
		public unsafe void* getDataNative()
		{
			return (void*)this.mData->data;
		}
		
		public unsafe x_mtrx* getMtrx()
		{
			return this.mData;
		}
		
		public MatrixType getDataType()
		{
			return this.dataType;
		}
		
		public unsafe double[] ToArray()
		{
			x_mtrx* mData = this.mData;
			double[] array = new double[mData->cols * mData->rows];
			this.ToArray(array);
			return array;
		}
		
		/// <summary>
		/// The source is written into the top-left block of this matrix, and cells outside it keep
		/// their values. A source with more rows or columns than the target throws.
		/// </summary>
		public unsafe void CopyValues(Matrix inMat)
		{
			x_mtrx* mData = this.mData;
			x_mtrx* mData2 = inMat.mData;
			if (mData->rows >= mData2->rows && mData->cols >= mData2->cols)
			{
				for (int i = 0; i < inMat.mData->rows; i++)
				{
					for (int j = 0; j < inMat.mData->cols; j++)
					{
						this[i, j] = inMat[i, j];
					}
				}
				return;
			}
			throw new ArgumentOutOfRangeException("ZENREMEX.Matrix: source matrix row and col dimensions have to be smaller or equal to output matrix");
		}
		
		public unsafe double[,] ToDblArray([MarshalAs(UnmanagedType.U1)] bool flipRowCol)
		{
			x_mtrx* mData = this.mData;
			int num = mData->rows;
			int num2 = mData->cols;
			int num3 = num;
			int num4 = num2;
			// With the flip, a 2x3 matrix yields an array sized [3,2].
			if (flipRowCol)
			{
				num3 = num2;
				num4 = num;
			}
			double[,] array = new double[num3, num4];
			this.ToDblArray(array, flipRowCol);
			return array;
		}
		
		public unsafe double[,] ToDblArray()
		{
			x_mtrx* mData = this.mData;
			int rows = mData->rows;
			int cols = mData->cols;
			double[,] array = new double[rows, cols];
			this.ToDblArray(array, false);
			return array;
		}
		
		public unsafe void SetValue(double value)
		{
			MatrixType matrixType = this.dataType;
			x_mtrx* mData;
			if (matrixType == MatrixType.DOUBLE)
			{
				mData = this.mData;
				int num = mData->cols * mData->rows;
				double* data = (double *)mData->data;
				for (int i = 0; i < num; i++)
				{
					data[i] = value;
				}
				return;
			}
			// Types other than DOUBLE and UINT16 leave the buffer untouched.
			if (matrixType != MatrixType.UINT16)
			{
				return;
			}
			mData = this.mData;
			int num2 = mData->cols * mData->rows;
			ushort* ptr = (ushort *)mData->data;
			if (0 < num2)
			{
				// Truncated the same way as in the cells constructor.
				ushort temp = (ushort)((uint)value & 65535u);
				for (int i = 0; i < num2; i++)
				{
					ptr[i] = temp;
				}
			}
		}
		
		/// <summary>
		/// Frees the buffer and then the header. A second call finds mData null and frees nothing.
		/// </summary>
		unsafe void dispose_()
		{
			x_mtrx* ptr = this.mData;
			if (ptr != null && ptr->data != null)
			{
				Module1.free(ptr->data);
				this.mData->data = (void *)0;
			}
			if (this.mData != null)
			{
				Module1.free((void *)this.mData);
			}
			this.mData = (x_mtrx*)0;
		}

		/// <summary>
		/// Accepts only 0 &lt;= r &lt; rows and 0 &lt;= c &lt; cols, and throws ArgumentException
		/// otherwise.
		/// </summary>
		protected unsafe void checkInput(int r, int c)
		{
			if (r < 0)
			{
				throw new ArgumentException("ZENREMEX.Matrix invalid row index: " + r);
			}
			x_mtrx* mData = this.mData;
			if (r >= mData->rows)
			{
				throw new ArgumentException("ZENREMEX.Matrix invalid row index: " + r);
			}
			if (c < 0)
			{
				throw new ArgumentException("ZENREMEX.Matrix invalid column index: " + c);
			}
			if (c >= mData->cols)
			{
				throw new ArgumentException("ZENREMEX.Matrix invalid column index: " + c);
			}
		}
		
		protected unsafe void initMatrix(MatrixType mt, int r, int c)
		{
			mData = (x_mtrx*)Module1.malloc(16);
			mData->data = (void *)0;
			mData->rows = 0;
			mData->cols = 0;
			resetMatrix(mt, r, c);
		}
		
		protected unsafe void initData()
		{
			x_mtrx* ptr = this.mData;
			if (ptr != null && ptr->data != null)
			{
				Module1.free(ptr->data);
				this.mData->data = (void *)0;
			}
			x_mtrx* mData = this.mData;
			// The byte size is 8 per double (num2 << 3) and 2 per ushort (num2 << 1). For example,
			// a 3x4 DOUBLE matrix needs 96 bytes. A zero count leaves data null.
			int num2 = mData->cols * mData->rows;
			if (num2 > 0)
			{
				if (this.dataType == MatrixType.DOUBLE)
				{
					mData->data = Module1.malloc((uint)(num2 << 3));
					return;
				}
				mData->data = Module1.malloc((uint)(num2 << 1));
			}
		}
		
		/// <summary>
		/// Releases only the cell buffer and keeps the header with its row and column counts.
		/// </summary>
		protected unsafe void disposeData()
		{
			x_mtrx* ptr = this.mData;
			if (ptr != null && ptr->data != null)
			{
				Module1.free(ptr->data);
				this.mData->data = (void *)0;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches end in dispose_.
			if (disposing)
			{
				dispose();
				return;
			}
			dispose_();
		}

		/// <summary>
		/// Selects the element width that initData allocates and that SetValue and the constructors
		/// write.
		/// </summary>
		protected MatrixType dataType;
		unsafe protected x_mtrx* mData;
	}
}
