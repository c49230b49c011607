using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ZENREMEX
{
    public abstract partial class PCELib
    {
        /// <summary>
        /// Opens the engine's shared memory, once for all clients of this process. Every Open is
        /// undone by one Close.
        /// </summary>
        /// <returns>0 on success, non-zero on error</returns>
        public static int Open()
        {
            lock (openCloseLock)
            {
                if (Module1.PCEsm == 0)
                {
                    int ret = Module1.PCEOpen();
                    if (ret != 0)
                        return ret;
                }
                openCount++;
                return 0;
            }
        }

        /// <summary>
        /// Runs one native call between Open and Close, one at a time in remote mode.
        /// </summary>
        private static int Call(Func<int> nativeCall)
        {
            short remote = Module1.RemotePCE;
            try
            {
                if (remote != 0)
                    System.Threading.Monitor.Enter(remotePCEAccessLock);
                int ret = Open();
                if (ret != 0)
                    return ret;
                try
                {
                    return nativeCall();
                }
                finally
                {
                    Close();
                }
            }
            finally
            {
                if (remote != 0)
                    System.Threading.Monitor.Exit(remotePCEAccessLock);
            }
        }

        /// <summary>
        /// Runs one native call on a variable, its name passed as an ANSI string.
        /// </summary>
        private static int CallOn(string vId, Func<IntPtr, int> nativeCall)
        {
            return Call(() =>
            {
                IntPtr name = Marshal.StringToHGlobalAnsi(vId);
                try
                {
                    return nativeCall(name);
                }
                finally
                {
                    Marshal.FreeHGlobal(name);
                }
            });
        }

        /// <summary>
        /// The engine keeps a matrix's cells only; these variables are read back as the transfer
        /// control and switching classes they were written from.
        /// </summary>
        private static Matrix NewMatrixFor(string vId)
        {
            switch (vId)
            {
                case PCEVariables.XFR_CNTL:
                case PCEVariables.SWITCH_CNTL:
                    return new PCEXfrCntlIn();
                case PCEVariables.DOF_ACT:
                case PCEVariables.SWITCH_ACT:
                    return new PCEXfrCntlOut();
                case PCEVariables.SWITCH_NODE:
                    return new PCESwitchingNode();
                case PCEVariables.SWITCH_EVENT:
                    return new PCESwitchingEvent();
                default:
                    return new Matrix();
            }
        }

        /// <summary>
        /// Gets the value of a PCE variable: a double, a string or a Matrix, as the engine holds it.
        /// </summary>
        /// <param name="vId">Name of the variable</param>
        /// <param name="rObj">The value, null on error</param>
        /// <param name="rowMask">Rows of interest in bit mask form, 0 for all rows</param>
        /// <param name="colMask">Columns of interest in bit mask form, 0 for all columns</param>
        /// <param name="lock">Lock the Stepper thread from executing the command</param>
        /// <returns>0 on success, non-zero on error</returns>
        private static unsafe int GetVar(string vId, out object rObj, ulong rowMask, ulong colMask, bool @lock)
        {
            object result = null;
            int ret = CallOn(vId, name =>
            {
                short type;
                void* data;
                int rows, cols;
                int rc = Module1.PCEGetVar((sbyte*)name, &type, &data, &rows, &cols, rowMask, colMask, (short)(@lock ? 1 : 0));
                if (rc != 0)
                    return rc;
                if (type == (short)PCEVarType.DBL)
                    result = *(double*)data;
                else if (type == (short)PCEVarType.STR)
                    result = new string((sbyte*)data);
                else
                {
                    Matrix mat = NewMatrixFor(vId);
                    if (type == (short)PCEVarType.MAT_BYTE)
                        mat.resetMatrix(MatrixType.UINT16, 0, 0);
                    x_mtrx* mtrx = mat.getMtrx();
                    Module1.free(mtrx->data);
                    mtrx->data = data;
                    mtrx->rows = rows;
                    mtrx->cols = cols;
                    result = mat;
                    return 0;
                }
                Module1.free(data);
                return 0;
            });
            rObj = result;
            return ret;
        }

        /// <summary>
        /// Sets a double, string or Matrix PCE variable, creating it when it is new.
        /// </summary>
        /// <param name="vId">Name of the variable</param>
        /// <param name="obj">The value</param>
        /// <param name="maxSize">Number of elements to reserve</param>
        /// <returns>0 on success, non-zero on error</returns>
        private static unsafe int SetVar(string vId, object obj, uint maxSize)
        {
            short type = GetVarType(ref obj);
            if (type == (short)PCEVarType.RESERVED)
                return -1;
            short lockVar = (short)(ReadVarLock ? 1 : 0);
            if (type == (short)PCEVarType.STR)
            {
                IntPtr text = Marshal.StringToHGlobalAnsi((string)obj);
                try
                {
                    return CallOn(vId, name => Module1.PCEPutVar((sbyte*)name, type, (void*)text, 1, ((string)obj).Length, maxSize, lockVar));
                }
                finally
                {
                    Marshal.FreeHGlobal(text);
                }
            }
            return CallOn(vId, name =>
            {
                if (type == (short)PCEVarType.DBL)
                {
                    double value = (double)obj;
                    return Module1.PCEPutVar((sbyte*)name, type, &value, 1, 1, maxSize, lockVar);
                }
                x_mtrx* mtrx = ((Matrix)obj).getMtrx();
                return Module1.PCEPutVar((sbyte*)name, type, mtrx->data, mtrx->rows, mtrx->cols, maxSize, lockVar);
            });
        }

        /// <summary>
        /// Sends a function request (a PCEStepState) to PCE, one at a time.
        /// </summary>
        /// <param name="state">The request</param>
        /// <param name="timeoutSec">Seconds PCE may take to complete it</param>
        /// <returns>0 on success, non-zero on error</returns>
        public static int FuncRqst(int state, int timeoutSec)
        {
            lock (funcRqstLock)
            {
                return Call(() => Module1.PCEFuncRqst(state, timeoutSec));
            }
        }

        /// <summary>
        /// Lists the variables linked to a step (0: any step) in a direction; step 0 with
        /// PCESlaveDirection.All lists every variable.
        /// </summary>
        /// <returns>0 on success, non-zero on error</returns>
        public static unsafe int GetVarList(int stepId, PCESlaveDirection direction, out string[] vars)
        {
            string list = "";
            int ret = Call(() =>
            {
                int needed;
                int rc = Module1.PCEGetVarList(stepId, (short)direction, null, 0, &needed);
                if (rc != 0)
                    return rc;
                sbyte* buf = stackalloc sbyte[needed];
                rc = Module1.PCEGetVarList(stepId, (short)direction, buf, needed, &needed);
                list = new string(buf);
                return rc;
            });
            vars = list.Length == 0 ? new string[0] : list.Split('\n');
            return ret;
        }

        /// <summary>
        /// Gets the facts of a variable.
        /// </summary>
        /// <returns>greater than 0 when the variable exists, 0 when it doesn't, less on error</returns>
        public static unsafe int GetVarInfo(string vId, out int maxEl, out int size, out int reference, out PCEVarType type)
        {
            int m = 0, s = 0, r = 0;
            short t = 0;
            int ret = CallOn(vId, name =>
            {
                int mx, sz, rf;
                short ty;
                int rc = Module1.PCEGetVarInfo((sbyte*)name, &mx, &sz, &rf, &ty);
                m = mx; s = sz; r = rf; t = ty;
                return rc;
            });
            maxEl = m;
            size = s;
            reference = r;
            type = (PCEVarType)t;
            return ret;
        }

        /// <summary>
        /// Gets the steps that hold a control: step id (short) to its PCEStepID name.
        /// </summary>
        /// <returns>0 on success, non-zero on error</returns>
        public static unsafe int GetStepIDs(out Hashtable stepIDs)
        {
            Hashtable table = new Hashtable();
            int ret = Call(() =>
            {
                int count;
                int rc = Module1.PCEGetStepIDs(null, 0, &count);
                short* ids = stackalloc short[count + 1];
                if (rc == 0)
                    rc = Module1.PCEGetStepIDs(ids, count, &count);
                for (int i = 0; rc == 0 && i < count; i++)
                    table[ids[i]] = ((PCEStepID)ids[i]).ToString();
                return rc;
            });
            stepIDs = table;
            return ret;
        }

        /// <summary>
        /// Reads the error of the step that failed: its PCE code, native code and step id.
        /// </summary>
        /// <returns>0 on success, non-zero on error</returns>
        public static unsafe int GetStepError(ref int pceRetCode, ref int nativeRetCode, ref uint subRetCode)
        {
            int p = 0, n = 0;
            uint s = 0;
            int ret = Call(() =>
            {
                int pc, nc;
                uint sc;
                int rc = Module1.PCEGetStepError(&pc, &nc, &sc);
                p = pc; n = nc; s = sc;
                return rc;
            });
            pceRetCode = p;
            nativeRetCode = n;
            subRetCode = s;
            return ret;
        }

        /// <summary>
        /// Waits until a double variable reaches a value, for example the next FRAME_CNT.
        /// </summary>
        /// <param name="vId">Name of the variable</param>
        /// <param name="value">Value to reach</param>
        /// <param name="current">The variable's value when the wait ended</param>
        /// <param name="timeoutSec">Seconds to wait</param>
        /// <returns>0 on success, non-zero on timeout or error</returns>
        public static unsafe int WaitVarValue(string vId, double value, out double current, int timeoutSec)
        {
            double cur = 0;
            int ret = CallOn(vId, name =>
            {
                double c;
                int rc = Module1.PCEWaitVarValue((sbyte*)name, value, &c, timeoutSec);
                cur = c;
                return rc;
            });
            current = cur;
            return ret;
        }
    }
}
