using CAPS_CMN.Utils;
using ZENREMEX;

namespace CAPS_CMN.SDKStage
{
    /// <summary>
    /// Return codes of the PCE calls (PCEErrorCodes holds the engine's own).
    /// </summary>
    public enum PCE_RETURN_CODE
    {
        SUCCESS = PCEErrorCodes.SUCCESS,
        WAIT_DATA_TIMEOUT = 116,
        WAIT_DATA_VAR_NOT_VALID = PCEErrorCodes.PCE_NOT_RUNNING,
        FILTER_READ_ERROR = 160,
        FILTER_WRITE_ERROR = 161,
    }

    public static class ErrorUtils
    {
        /// <summary>
        /// Reports the error of a failed PCE step to the log and the user.
        /// </summary>
        /// <param name="pceRetCode">The step's PCE error code</param>
        /// <param name="nativeRetCode">The native (device) code</param>
        /// <param name="stepId">The step that failed</param>
        public static void HandlePCEError(int pceRetCode, int nativeRetCode, uint stepId)
        {
            Logger.error("PCE step " + (PCEStepID)stepId + " failed: " + PCELib.GetErrorMessage(pceRetCode)
                + " (native code " + nativeRetCode + ")", true);
        }
    }
}
