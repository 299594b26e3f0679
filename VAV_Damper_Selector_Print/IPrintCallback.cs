using System;

namespace VAV_Damper_Selector_Print
{
    /// <summary>
    /// Asks the caller of the Printer for the file to write and what to do when saving fails.
    /// </summary>
    public interface IPrintCallback
    {
        /// <summary>
        /// Set to the suggested name before ShouldPrint; read again on every save attempt.
        /// </summary>
        string FileName { get; set; }
        /// <summary>
        /// False cancels the print before anything is drawn.
        /// </summary>
        bool ShouldPrint();
        /// <summary>
        /// True retries the save with the FileName held then; false gives up.
        /// </summary>
        bool HandlePrintError(Exception ex);
    }
}
