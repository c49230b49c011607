using System;
using System.Runtime.InteropServices;


namespace ZENREMEX
{
    /// <summary>
    /// This class is the main interface to PCE. Applications can use all the
    /// static functions defined here to use or control PCE.
    /// </summary>
    public abstract partial class PCELib : IDisposable
    {
        #region Private methods
        /// <summary>
        /// A stateful variable that locks the access to Open and Close which
        /// should be atomic function calls
        /// </summary>
        private static object openCloseLock = new object();

        /// <summary>
        /// A stateful variable that locks the access to FuncRqst function.
        /// Commands in PCE need to be atomic. So it is necessary to have this
        /// lock so that two commands can not go into PCE at the same time
        /// </summary>
		private static object funcRqstLock = new object();

        /// <summary>
        /// Whenever PCE library is used in remote mode, care needs to taken 
        /// to see that variables from PCE are access one by one. This object
        /// serves that purpose.
        /// </summary>
        private static object remotePCEAccessLock = new object();

		/// <summary>
        /// Reference count of open operations in process. There could be 
        /// multiple threads accessing PCELib. Each thread and each operation
        /// increments or decrements this count.
		/// </summary>
		private static int openCount = 0;

		/// <summary>
		/// PCE can be built to run in background 24X7 and be shared by multiple
		/// clients. This variable controls the release of PCE from memory at the
		/// end of each client application.
		/// </summary>
		private static bool allowPCEClose = true;

		/// <summary>
		/// Another configuration flag that can be used to control release of
		/// PCE on at the end of each run. In batch mode, this flag should be set
		/// to false so that the operation is faster.
		/// </summary>
		public static bool ReadVarLock = true;

		/// <summary>
		/// This function closes shared memory and PCE if the count of references
		/// is zero. Otherwise the memory is not released, as it could be in
		/// use by other client.
		/// </summary>
		private static void Close()
		{
			// Enter is called before the try, so Exit in finally runs only after the lock was
			// actually taken.
			System.Threading.Monitor.Enter(openCloseLock);
			try
			{
				// Every Close undoes one Open. Shared memory is released only when the count
				// reaches zero or below and release is allowed, so a client that is still open
				// keeps PCE mapped for the others.
				openCount--;

				if (openCount <= 0 && allowPCEClose)
				{
					Module1.PCEClose(Module1.PCEsm, Module1.hMapFile);
					// PCEsm is cleared after release; ResetStepError writes through this pointer,
					// so it must not keep pointing at unmapped memory.
					Module1.PCEsm = 0;
					// The count is set back to zero after a release, so an extra Close (for
					// example from EnableClose) does not leave a negative count behind for the
					// next Open.
					openCount = 0;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(openCloseLock);
			}
		}

		/// <summary>
		/// Gets the value of a PCE variable
		/// </summary>
		/// <param name="vId">Name of the variable</param>
		/// <param name="rObj">The object to hold the value of the variable
		/// This parameter determines the type of the variables that client is
		/// interested in
		/// </param>
		/// <param name="rowMask">For Matrix type, rows of interest in bit mask form
		/// -1 indicates all rows</param>
		/// <param name="colMask">For Matrix type, columns of interest in bit mask form
		/// -1 indicates all columns</param>
		/// <returns>0 on success, non-zero on error</returns>
		private static int GetVar(string vId, out object rObj, ulong rowMask, ulong colMask)
		{
			return GetVar(vId, out rObj, rowMask, colMask, true);
		}

		/// <summary>
		/// Gets the value of a PCE variable. Locks PCE event process from occurring.
		/// </summary>
		/// <param name="vId">Name of the variable</param>
		/// <param name="rObj">The object to hold the value of the variable
		/// This parameter determines the type of the variables that client is
		/// interested in
		/// </param>
		/// <param name="lock">Lock the Stepper thread from executing the command</param>
		/// <returns>0 on success, non-zero on error</returns>
		private static int GetVar(string vId, out object rObj, bool @lock)
		{
			// Passes row and column masks of 0. Only the mask-taking overload forwards caller
			// masks.
			return GetVar(vId, out rObj, 0, 0, @lock);
		}

		/// <summary>
		/// Gets the value of a PCE variable. Locks PCE event process from occurring.
		/// </summary>
		/// <param name="vId">Name of the variable</param>
		/// <param name="rObj">The object to hold the value of the variable
		/// This parameter determines the type of the variables that client is
		/// interested in
		/// </param>
		/// <returns>0 on success, non-zero on error</returns>
		private static int GetVar(string vId, out object rObj)
		{
			// Locks by default.
			return GetVar(vId, out rObj, 0, 0, true);
		}

        /// <summary>
        /// Sets a variable in Slave Module
        /// </summary>
        /// <param name="stepId">Connection step to link to</param>
        /// <param name="vId">PCE variable that needs to be tied to slave module</param>
        /// <param name="vType">Type of variable in PCE</param>
        /// <param name="maxelements">Matrix size if no of elements do not match</param>
        /// <param name="slaveIO">Direction of data</param>
        /// <returns>0 on success, non-zero on error</returns>
        private static int SetSlaveVar(PCEStepID stepId, string vId, PCEVarType vType, int maxelements, PCESlaveDirection slaveIO)
        {

            int ret = 0;
            // The mode is read once into a local so the Exit in finally always matches the Enter,
            // even if SetRemoteMode changes the mode while this call is running. In remote mode
            // the whole Open, native call and Close run under remotePCEAccessLock, so remote
            // requests go out one at a time.
            short remote = Module1.RemotePCE;

            try
            {
                if (remote != 0)
                {
                    System.Threading.Monitor.Enter(remotePCEAccessLock);
                }

                ret = Open();
                if (ret != 0)
                    return ret;

                unsafe
                {
                    IntPtr varIdPtr = Marshal.StringToHGlobalAnsi(vId);
                    sbyte* sid = (sbyte*)varIdPtr.ToPointer();

                    ret = Module1.PCESetVar(sid, (short)vType, (uint)maxelements, 0, (short)stepId, (short)slaveIO);


                    // The ANSI copy is freed only after the native call returns, because PCESetVar
                    // reads the name through sid.
                    sbyte *sp = sid;
                    IntPtr sptr = (IntPtr)sp;
                    Marshal.FreeHGlobal(sptr);
                }
                Close();

                return ret;
            }
            finally
            {
                if (remote != 0)
                {
                    System.Threading.Monitor.Exit(remotePCEAccessLock);
                }
            }
        }
     
        #endregion

        #region Public methods

        /// <summary>
        /// Returns the index integer of the PCE variable.
        /// </summary>
        /// <param name="obj">The variable to be tested</param>
        /// <returns>The type of the variable.
        ///		0 - RESERVED
        ///		1 - MATRIX DOUBLE,
        ///		2 - MATRIX BYTE,
        ///		3 - DOUBLE,
        ///		4 - STRING
        /// </returns>
        public static short GetVarType(ref object obj)
        {
            // obj is passed by ref but never reassigned here.
            Type type = obj.GetType();

            // Types are matched exactly for double and string. Matrix is matched with "is", and
            // any data type other than DOUBLE is reported as MAT_BYTE.
            if (type == typeof(double))
            {
                return (short)PCEVarType.DBL;
            }
            else if (obj is Matrix)
            {
                Matrix mat = (Matrix)obj;
                if (mat.getDataType() == MatrixType.DOUBLE)
                {
                    return (short)PCEVarType.MAT_DBL;
                }
                else
                {
                    return (short)PCEVarType.MAT_BYTE;
                }
            }
            else if (type == typeof(string))
            {
                return (short)PCEVarType.STR;
            }

            // Any other type returns 0, the reserved code. A null obj throws at GetType above.
            return 0;
        }

		/// <summary>
		/// Gets the value of a double PCE variable, explicitly created as a type double
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="dblOut">out parameter to hold the value of the variable.</param>
		/// <param name="lock">Lock the Stepper thread from executing the command</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int GetDouble(string vId, out double dblOut, bool @lock)
		{
			object temp = 0.0;
			int ret = GetVar(vId, out temp, @lock);
			// The unboxing cast throws InvalidCastException if GetVar returns something that is
			// not a boxed double. The 0.0 set above is always replaced, because GetVar must assign
			// its out parameter.
			dblOut = (double) temp;
			return ret;
		}

		/// <summary>
		/// Gets the value of a double PCE variable, explicitly created as a type double
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="dblOut">out parameter to hold the value of the variable.</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int GetDouble(string vId, out double dblOut)
		{
			object temp = 0.0;
			// Passes masks of 0 and takes the lock, the same as the two-argument GetVar.
			int ret = GetVar(vId, out temp, 0, 0, true);
			dblOut = (double) temp;
			return ret;
		}

		/// <summary>
		/// Gets the value of a string PCE variable, explicitly created as a string type
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="strOut">out parameter to hold the value of the string variable.</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int GetString(string vId, out string strOut)
		{
			object temp = "";
			int ret = GetVar(vId, out temp, 0, 0, true);
			// The cast throws if GetVar returns a non-string object. A null result gives a null
			// strOut.
			strOut = (string) temp;
			return ret;
		}

		/// <summary>
		/// Gets the value of a Matrix PCE variable.
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="matin">out parameter to hold the value of the Matrix variable.</param>
		/// <param name="rowMask">bit mask of the rows that need to be returned.
		/// All 1 values returns all rows.</param>
		/// <param name="colMask">bit mask of the columns that need to be returned.
		/// All 1 values returns all columns.</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int GetMatrix(string vId, out Matrix matin, UInt64 rowMask, UInt64 colMask)
		{
			matin = null;
			object temp = matin;
			int ret = GetVar(vId, out temp, rowMask, colMask);
			// "as" yields null instead of throwing when the returned object is not a Matrix, so
			// callers should check matin as well as the return code.
			matin = temp as Matrix;
			return ret;
		}

		/// <summary>
		/// Gets the value of a Matrix PCE variable.
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="matin">out parameter to hold the value of the Matrix variable.</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int GetMatrix(string vId, out Matrix matin)
		{
			matin = null;
			object temp = matin;
			int ret = GetVar(vId, out temp);
			matin = temp as Matrix;
			return ret;
		}

		/// <summary>
		/// Sets a double variable in PCE.
		/// </summary>
		/// <param name="vId">Name of the PCE variable.</param>
		/// <param name="dbl">Double variable to be set</param>
		/// <returns>0 on success, -1 on error</returns>
		public static int SetDouble(string vId, double dbl)
		{
			object temp = dbl;
			// A double takes one element, so its size is 1.
			return SetVar(vId, temp, 1);
		}

		/// <summary>
		/// Sets a string variable in PCE
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="str">The string to be set</param>
		/// <param name="maxSize">Maximum size of the string.
		/// Not necessary to provide this information, as the string length is
		/// known. But this information could be used to allocate larger strings</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int SetString(string vId, string str, int maxSize)
		{
			// A negative maxSize wraps to a very large unsigned value in this cast.
			return SetVar(vId, str, (uint)maxSize);
		}

		/// <summary>
		/// Sets a string variable in PCE
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="input">The string to be set</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int SetString(string vId, string input)
		{
			// At least 200 characters are reserved so later, longer values still fit. For example,
			// a 50-character string reserves 200 and a 350-character string reserves 350. A null
			// input throws here.
			int maxSize = 200;
			if(input.Length > maxSize)
				maxSize = input.Length;

			return SetVar(vId, input, (uint)maxSize);
		}

		/// <summary>
		/// Used to set values of a Matrix PCE variable
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="matin">The Matrix variable to be set</param>
		/// <param name="maxSize">Maximum size of the Matrix.</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int SetMatrix(string vId, Matrix matin, int maxSize)
		{
			return SetVar(vId, matin, (uint)maxSize);
		}

		/// <summary>
		/// Used to set values of a Matrix PCE variable
		/// </summary>
		/// <param name="vId">Name of the variable.</param>
		/// <param name="matin">The Matrix variable to be set</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int SetMatrix(string vId, Matrix matin)
		{
			// Sized to the exact element count, for example 3 rows by 4 columns gives 12. A null
			// matin throws here.
			int maxSize = matin.Rows * matin.Cols;

			return SetVar(vId, matin, (uint)maxSize);
		}

        /// <summary>
        /// Sets the default signal chain for streaming devices on PC.
        /// Should be called only after 2 seconds after clicking SYNCStart
        /// or SYNCContinue Pair
        /// </summary>
        public static int SetDefault()
        {
            return FuncRqst((int)PCEStepState.STEP_SLAVE_SETVALUES, 10);
        }

        /// <summary>
        /// Configures the devices. This function should not be called directly
        /// from client. Instead SyncStart / SyncContinue should be called
        /// </summary>
        public static int ConfigureDevices()
        {
            return FuncRqst((int)PCEStepState.STEP_SLAVE_CONFIGURE, 10);
        }

		/// <summary>
		/// Issues a start command to PCE
		/// </summary>
		public static int Start()
		{
			return FuncRqst((int)PCEStepState.STEP_SLAVE_START, 10);
		}

		/// <summary>
		/// Issues a stop command to PCE
		/// </summary>
		public static int Stop()
		{
			// Stop passes 600 as the second FuncRqst argument, where every other step request in
			// this file passes 10.
			return FuncRqst((int)PCEStepState.STEP_SLAVE_STOP, 600);
		}

		/// <summary>
		/// Starts recording of data to hard disk in PCE
		/// </summary>
		public static int StartRecording()
		{
            return FuncRqst((int)PCEStepState.STEP_START_RECORDING, 10);
		}

		/// <summary>
		/// Stops recording. There are two ways of recording
		/// 1. StartRecording / StopRecording
		/// 2. StarRecording# and StopRecording#
		/// The second formatted -- # is meant for clients interested in
		/// recording from PCE. Any command that is numbered with this
		/// numbering scheme is executed only for that specific client
		/// that issued it. No other client is affected by this. While the
		/// first numbering scheme relates to the recording properties that
		/// individual clients set up in their respective environment settings
		/// file, all clients collectively end up issuing same StartRecording / 
		/// StopRecording command to PCE. The first one is useful for remote
		/// client who are unaware of other remote clients on the network
		/// </summary>
		public static int StopRecording()
		{
			return FuncRqst((int)PCEStepState.STEP_STOP_RECORDING, 10);
		}


		/// <summary>
		/// Used to terminate PCE.NET or PCE.EXE
		/// </summary>
		public static int Terminate()
		{
			return FuncRqst( (int) PCEStepState.STEP_TERMINATE, 10);
		}

		/// <summary>
		/// This function controls the steps of PCE
		/// See PCEStepState enum and PCESlaveRunMode enum to control the
		/// behaviour of these steps
		/// </summary>
		/// <param name="stepId">The ID of the step to be controlled
		/// PCE step field should be set to 1 if it is being ignored in the
		/// environment settings file</param>
		/// <param name="stepCntl">The type of control that is required on the step</param>
		/// <param name="runMode">The behaviour of the step when it is executed</param>
		/// <param name="strSlaveCmd">If runMode is set to MUST_RUN or ALWAYS_RUN, then
		/// bad things can happen. This parameter is the operation that needs to be performed
		/// that should override the default settings. Should be used with caution.</param>
		/// <returns>0 on success, non-zero on error</returns>
		public static int SetStepControl(PCEStepID stepId, PCEStepControl stepCntl,PCESlaveRunMode runMode, string strSlaveCmd )
		{
            int ret = -1;

            // ret starts at -1 but is always overwritten by Open before it is returned.
            short remote = Module1.RemotePCE;

            try
            {
                if (remote != 0)
                {
                    System.Threading.Monitor.Enter(remotePCEAccessLock);
                }
                
                ret = Open();
                if (ret != 0)
                    return ret;

                unsafe
                {
                    // A command made only of whitespace is sent as an empty string. A null command
                    // throws here before anything is marshalled.
                    if (strSlaveCmd.Trim().Length == 0)
                    {
                        strSlaveCmd = "";
                    }

                    IntPtr slaveCmdPtr = Marshal.StringToHGlobalAnsi(strSlaveCmd);
                    sbyte* scp = (sbyte*)slaveCmdPtr.ToPointer();

                    ret = Module1.PCESetStepCntl((short)stepId, (short)stepCntl, (short)runMode, scp);

                    sbyte* sp = scp;
                    var sptr = (IntPtr)sp;
                    Marshal.FreeHGlobal(sptr);
                }
                Close();
                return ret;
            }
            finally
            {
                if (remote != 0)
                {
                    System.Threading.Monitor.Exit(remotePCEAccessLock);
                }
            }
		}

        /// <summary>
        /// Sets a variable in Slave Module of PCE
        /// </summary>
        /// <param name="stepId">Connection step to link to</param>
        /// <param name="vId">PCE variable that needs to be tied to slave module</param>
        /// <param name="vType">Type of variable in PCE</param>
        /// <param name="maxelements">Matrix size if no of elements do not match</param>
        /// <returns>0 on success, non-zero on error</returns>
        public static int SetSlaveInVar(PCEStepID stepId, string vId, PCEVarType vType, int maxelements)
        {
            return SetSlaveVar(stepId, vId, vType, maxelements, PCESlaveDirection.IN_VAR);
        }

        /// <summary>
        /// Sets a variable in Slave Module of PCE
        /// </summary>
        /// <param name="stepId">Connection step to link to</param>
        /// <param name="vId">PCE variable that needs to be tied to slave module</param>
        /// <param name="vType">Type of variable in PCE</param>
        /// <param name="maxelements">Matrix size if no of elements do not match</param>
        /// <returns>0 on success, non-zero on error</returns>
        public static int SetSlaveOutVar(PCEStepID stepId, string vId, PCEVarType vType, int maxelements)
        {
            return SetSlaveVar(stepId, vId, vType, maxelements, PCESlaveDirection.OUT_VAR);
        }

		/// <summary>
		/// Starts PCE classifier training process. There should be a Train# also
		/// in the Event Handler File
		/// </summary>
		/// <returns>0 on success, non-zero on error</returns>
		public static int StartTraining()
		{
            return FuncRqst((int)PCEStepState.STEP_PNR_TRAIN, 10);
		}

		/// <summary>
		/// Starts PCE offline spike sorting process. There should be a VTT# also
		/// in the Event Handler File
		/// </summary>
		/// <returns>0 on success, non-zero on error</returns>
		public static int VTTExtract()
		{
            return FuncRqst((int)PCEStepState.STEP_VTT_EXTRACT, 10);
		}

        public static int StartDeviceTraining()
        {
            return FuncRqst((int)PCEStepState.STEP_START_DEVICE_TRAINING, 10);
        }
        public static int StopDeviceTraining()
        {
            return FuncRqst((int)PCEStepState.STEP_STOP_DEVICE_TRAINING, 10);
        }


		/// <summary>
		/// Saves PCE user variables as defined in the Save line of the
		/// Event Handler File
		/// </summary>
		/// <returns>0 on success, non-zero on error</returns>
		public static int SaveUserVars()
		{
            return FuncRqst((int)PCEStepState.STEP_USER_VARS, 10);
		}

        /// <summary>
        /// Tests through a spike sorting case through PCE
        /// </summary>
        /// <returns>0 on success, non-zero on failure</returns>
        public static int TestClassifier()
        {
            return FuncRqst((int)PCEStepState.STEP_PNR_TEST, 10);
        }

        /// <summary>
        /// Enables Client Logging in the client library file.
        /// Logging path @"C:\temp\PCEClientLog.txt" in C:\temp
        /// </summary>
        /// <param name="enable">Enable / Disable Client Log</param>
        public static void EnableClientLogging(bool enable)
        {
            // Passes 1 to enable and 0 to disable.
            Module1.PCEEnableClientLogging((short)(enable ? 1 : 0));
        }

		/// <summary>
		/// Retrieves the error message given an error code. Most of the functions above return
		/// an integer code on error. This function returns a text equivalent of the code
		/// </summary>
		/// <param name="rc">code of error</param>
		/// <returns>textual representation of the error code</returns>
		public static string GetErrorMessage(int rc)
		{
			string returnString = "";

            unsafe
            {
                // The returned char pointer is read as a null-terminated string in the system ANSI
                // code page.
                returnString = new string(Module1.getSMCtext(rc));
			}

			return returnString;
		}

		/// <summary>
		/// Reset Step Error.
		/// </summary>
		/// <returns>0 on success, non-zero on failure</returns>
		public static int ResetStepError()
		{
			int ret = -1;

			// This call is bad. It resets error for all the
			// steps. Other clients may be affected. But there is nothing
			// PCE can do in this case. Instead of resetting the error of
			// the current non-working step back to STEP_ACTIVE state, it
			// needs to be stopped and then executed.
			if(Module1.RemotePCE == 1)
			{
				try
				{
					// Unlike the other methods, the remote lock here is taken inside the try, so
					// the finally Exit also runs after a failed Open.
					System.Threading.Monitor.Enter(remotePCEAccessLock);
					ret = PCELib.Open();
					if(ret != 0)
						return ret;
					// The native reset applies to all steps, not only the caller's, as the comment
					// above notes.
					Module1.PCEResetStepErrors();
					return 0;
				}
				finally
				{
					if(ret == 0)
						PCELib.Close();
					System.Threading.Monitor.Exit(remotePCEAccessLock);
				}
			}
			

				ret = PCELib.Open();
				if(ret != 0)
					return ret;
 
				unsafe
				{
					// In local mode the step error is cleared by writing zero straight into the
					// first two ints of shared memory. The cast binds before the +1, so this is
					// the int at byte offset 4, and the next line is offset 0.
					int* ptr = (int *) Module1.PCEsm + 1;
					*ptr = 0;
					ptr = (int *) Module1.PCEsm + 0;
					*ptr = 0;
					PCELib.Close();
					return 0;
				}

		}

        public static void SetRemoteMode(bool enable)
        {
            // Stored as 1 or 0. GetRemoteMode and ResetStepError test for exactly 1, while the
            // locking code treats any nonzero value as remote.
            Module1.RemotePCE = (short)(enable ? 1 : 0);
        }

        public static bool GetRemoteMode()
        {
            return (Module1.RemotePCE == 1);
        }

        public static int GetRemotePortNumber()
        {
            return Module1.g_RemotePCEPort;
        }

        public static void SetRemotePortNumber(int value)
        {
            // The port is stored in Module1 and is not checked for range here.
            Module1.g_RemotePCEPort = value;
        }

        #endregion
		
		#region Public methods added for PCE.NET

		/// <summary>
		/// Used to determine if a PCE variable is currently being
		/// manipulated by another client or the Stepper thread
		/// </summary>
		/// <param name="vId">Name of the variable</param>
		/// <returns>True if variable is locked, false otherwise</returns>
		public static bool IsVarLocked(string vId)
		{
			unsafe
			{
				sbyte * id = null;
				bool opened = false;

                try
                {
                    if (Module1.RemotePCE != 0)
                    {
                        System.Threading.Monitor.Enter(remotePCEAccessLock);
                    }

                    // A failed Open also returns false, so false means either "not locked" or
                    // "could not ask".
                    if(PCELib.Open() != 0)
                        return false;
                    opened = true;

                    IntPtr varIdPtr = Marshal.StringToHGlobalAnsi(vId);
                    id = (sbyte*) varIdPtr.ToPointer();
                    short lockStat = Module1.PCEGetVarLockState(id);

                    // The variable counts as locked only if its lock state has at least one bit
                    // outside this client's lock code. Bits held only by this client read as
                    // unlocked.
                    if ((lockStat & ~Module1.myPCELockCode) == 0)
                        return false;
                    return true;
                }
                finally
                {
                    // id stays null until the string is marshalled, so memory is freed only when
                    // it was actually allocated.
                    if (id != null)
                        Marshal.FreeHGlobal((IntPtr)id);

                    if (opened)
                        PCELib.Close();

                    if (Module1.RemotePCE != 0)
                    {
                        System.Threading.Monitor.Exit(remotePCEAccessLock);
                    }
                }
			}
		}

		/// <summary>
		/// Enable or disable PCE release at the end of each client's run
		/// </summary>
		/// <param name="allow">To configure PCE release / No release at the end of client run</param>
		public static void EnableClose(bool allow)
		{
			allowPCEClose = allow;
			if(allowPCEClose && openCount <= 0)
				PCELib.Close();
		}


		/// <summary>
		/// Returns if the PCE releases at the end of client's run
		/// </summary>
		/// <returns>true if PCE closes at the end of client, false otherwise</returns>
		public static bool IsCloseEnabled()
		{
			return allowPCEClose;
		    }

		/// <summary>
		/// Contacts the NTP server and sets the time and date of PCE execution PC
		/// </summary>
		/// <returns>Error code</returns>
		public static int SyncDateTime()
		{
            int ret = 0;

            // Same rule as in SetSlaveVar: the mode captured here decides both the Enter and the
            // Exit of the remote lock.
            short remote = Module1.RemotePCE;
            try
            {
                if (remote != 0)
                {
                    System.Threading.Monitor.Enter(remotePCEAccessLock);
                }
                ret = PCELib.Open();
                if (ret != 0)
                    return ret;

                ret = Module1.PCESyncDateTime();
                PCELib.Close();

                return ret;
            }
            finally
            {
                if (remote != 0)
                {
                    System.Threading.Monitor.Exit(remotePCEAccessLock);
                }
            }
		}


        /// <summary>
		/// Passes a system call request to the PCE execution PC
		/// </summary>
		/// <returns>Error code</returns>
		public static int RemoteSystemCall(string  str)
		{
			
				unsafe
			{
                sbyte* id = null;
				int ret = 0;

                short remote = Module1.RemotePCE;
                try
                {
                    if (remote != 0)
                    {
                        System.Threading.Monitor.Enter(remotePCEAccessLock);
                    }

                    // The command is marshalled before Open so the finally block frees it on every
                    // path, including when Open fails.
                    IntPtr varIdPtr = Marshal.StringToHGlobalAnsi(str);
                    id = (sbyte*)varIdPtr.ToPointer();

                    ret = PCELib.Open();
                    if(ret != 0)
                        return ret;

                    ret = Module1.PCERemoteSystemCall(id);
                    PCELib.Close();

                    return ret;
                }
                finally
                {
                    if (id != null)
                    {
                        Marshal.FreeHGlobal((IntPtr)id);
                    }

                    if (remote != 0)
                    {
                        System.Threading.Monitor.Exit(remotePCEAccessLock);
                    }
                }
            }
		}

		/// <summary>
        /// Cancels the last remote connection to PCE
		/// </summary>
		public static void RemoteCancelLastConnection()
		{
				unsafe
				{
						// No open count or remote lock is taken around the cancel, so it can be
						// called while another thread holds remotePCEAccessLock.
						Module1.PCERemoteCancelIO();
				}
		}

		#endregion

        #region Destructor
		// Protect subclasses against multiple finalizations
		protected virtual void Dispose(bool c)
		{
		}

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            this.Dispose(true);
            // Dispose(bool) is an empty virtual hook. Subclasses override it to release their own
            // resources, and finalization is suppressed after it runs.
            GC.SuppressFinalize(this);
        }
        #endregion

    }

}
;
