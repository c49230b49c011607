using System;

namespace ZENREMEX {
    /// <summary>
    /// Exception that carries a native return code together with its text
    /// </summary>
    public class PCEWrapperException : Exception {
        /// <summary>
        /// Native code the exception was built from.
        /// </summary>
        protected int returnCode;

        /// <summary>
        /// Construct an exception from a message and a native return code
        /// </summary>
        public unsafe PCEWrapperException(string msg, int rc) : base(msg + ".\n" + new string(PInvokeAccessor.getSMCtext(rc))) {
            // Store this for other uses possibly
            returnCode = rc;
        }

        /// <summary>
        /// Uses the native text alone. new string(char*) reads up to the first null character, so
        /// getSMCtext must return a null-terminated buffer.
        /// </summary>
        public unsafe PCEWrapperException(int rc) : base(new string(PInvokeAccessor.getSMCtext(rc))) {
            // Store this for other uses possibly
            returnCode = rc;
        }
    }
}
