using System;
using System.Runtime.InteropServices;
using NationalInstruments.TestStand.Interop.API;

namespace TerminationMonitorExample
{
    // This class represents the TestStand Termination Monitor Example.

    /// <summary>
    /// TerminationMonitorExample
    /// </summary>
    public class TerminationMonitorExample
    {
        #region Public methods

        /// <summary>
        /// Constructor of the TerminationMonitorExample class.
        /// </summary>
        /// <param name="seqContext">
        /// Input. The TestStand SequenceContext object.
        /// </param>
        public TerminationMonitorExample(SequenceContext seqContext)
        {
            // The form must exist before InitializeTerminationStateChecking is called on it.
            dialog = new TerminationMonitorExampleForm(seqContext);
            // Initialize the Execution Monitor
            dialog.InitializeTerminationStateChecking();
        }

        /// <summary>
        /// Starts the example.
        /// </summary>
        /// <param name="errorOccurred">
        /// Output. True if step encounters an error.
        /// </param>
        /// <param name="errorCode">
        /// Output. </param>
        /// <param name="errorMsg">
        /// Output. The returned error message from the step.
        /// </param>
        public void startExample(out bool errorOccurred,
            out int errorCode,
            out string errorMsg)
        {
            // Outputs start in the no-error state, so a dialog that closes normally reports no
            // error.
            errorOccurred = false;
            errorCode = 0;
            errorMsg = String.Empty;

            // Display dialog
            try
            {
                // Blocks until the dialog closes. Only COMException is caught; any other exception
                // reaches the caller.
                dialog.ShowDialog();
            }
            catch (COMException e)
            {
                errorOccurred = true;
                errorMsg = e.Message;
                // ErrorCode is the HRESULT carried by the COM exception.
                errorCode = e.ErrorCode;
            }
        }
        
        /// <summary>
        /// Disposes of resources.
        /// </summary>
        public void Dispose()
        {
            // Setting dialog to null makes a second Dispose do nothing. startExample must not be
            // called after Dispose.
            if (dialog != null)
            {
                dialog.Dispose();
                dialog = null;
            }
        }

        #endregion Public methods

        #region Private members

        // The Dialog attched to this step type
        private TerminationMonitorExampleForm dialog = null;

        #endregion Private members
    }
}
