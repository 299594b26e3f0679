using System;
using System.Windows.Forms;
using VAV_Damper_Selector_Print;

namespace CAV_Product_Selector.Print
{
    // Class that encapsulate the callback functions given when printing a PDF.
    internal class PrintCallback : IPrintCallback
    {
        public string FileName { get; set; }

        // Callback that is called when the print started, here we decide if the
        // printing should continue or not
        public bool ShouldPrint()
        {
            // A null or empty FileName leaves the dialog without a suggested name.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Portable Document Format|*.pdf";
            saveFileDialog.Title = "Save as PDF";
            saveFileDialog.FileName = this.FileName;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The chosen path is stored so HandlePrintError can name it and offer it again if
                // saving fails.
                this.FileName = saveFileDialog.FileName;
                return true;
            }

            return false;
        }

        // Callback that is called if printing a PDF fails. We need the ability to
        // show a dialog prompting for path again (e.g. if file name is on a read
        // only share, or the file is already open) Also saves the path for next
        // time.
        public bool HandlePrintError(Exception ex)
        {
            DialogResult dr = MessageBox.Show("Unable to save to " + FileName + ".\n\n" + ex.Message, "Error", MessageBoxButtons.RetryCancel);
            if (dr == DialogResult.Cancel)
                return false;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Portable Document Format|*.pdf";
            saveFileDialog.Title = "Save as PDF";
            // Strips the directory so the retry dialog suggests only the file name; with no
            // backslash LastIndexOf gives -1, the start becomes 0 and the whole name is kept.
            int saveAsStartPosition = FileName.LastIndexOf("\\") + 1;
            saveFileDialog.FileName = FileName.Substring(saveAsStartPosition, FileName.Length - saveAsStartPosition);
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return false;

            // Returning true with the new path asks the caller to try saving again; cancelling
            // either dialog returns false and ends the retry loop.
            FileName = saveFileDialog.FileName;
            return true;
        }
    }
}
