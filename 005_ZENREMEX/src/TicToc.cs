/*
 * Wraps a 24-byte unmanaged timerEvent block. The constructor allocates it with Module1.malloc and
 * passes it to Module1.ticTimer, Tic passes it to ticTimer again, and Toc passes it to tocTimer
 * and reads endTime back. Dispose frees the block and nulls the pointer, so Tic and Toc must not
 * run afterwards.
 */
using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Runtime.ExceptionServices;


namespace ZENREMEX
{
    public unsafe class TicToc : IDisposable
    {
        

        /// <summary>
        /// The explicit 24-byte size sets the malloc size, and only endTime, at byte offset 16, is
        /// read from managed code.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 24)]
        public struct timerEvent
        {
            [FieldOffset(16)]
            public double endTime;
        }

        public TicToc()
        {
            void* x = Module1.malloc((uint)Marshal.SizeOf(typeof(TicToc.timerEvent)));
            timer = (TicToc.timerEvent*)((void*)x);
            Module1.ticTimer((TicToc.timerEvent*)((void*)x));
        }

        private unsafe void er()
        {
            Module1.free((void*)this.timer);
            this.timer = null;
        }

        public void Tic()
        {
            Module1.ticTimer(this.timer);
        }

        public double Toc()
        {
            Module1.tocTimer(this.timer, 1);
            // Reads the double that the native block holds at offset 16 once tocTimer has run.
            return this.timer->endTime;
        }

        private unsafe void es()
        {
            Module1.free((void*)this.timer);
            this.timer = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool c)
        {
            if (c)
            {
                Module1.free((void*)this.timer);
                // Nulling after free keeps the field from pointing at released memory.
                this.timer = null;
            }
            else
            {
                this.es();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        private unsafe timerEvent* timer;
    }
}
