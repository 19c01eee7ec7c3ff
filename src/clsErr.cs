/*
 * Reports errors in two ways: by appending timestamped lines to a log file in the application's
 * startup folder, and by showing modal message boxes with an OK button. The first four box methods
 * use a fixed caption with an error, warning or information icon, while ShowMessageBox takes
 * caption and icon from its caller.
 */
using System;
using Scripting;
using System.Windows.Forms;
namespace DalneZa 
{
	class clsErr
	{
        public void SaveErrLog(string strMessage)
		{
			string appName = System.Windows.Forms.Application.StartupPath;
			string fileExec;
			fileExec = appName + "\\ErrLog.ini";
			FileSystemObject fso = new FileSystemObject();
			// Create is set to true, so ErrLog.ini is made on first use and appended to after
			// that; TristateFalse writes it as ASCII.
			TextStream f = fso.OpenTextFile(fileExec, IOMode.ForAppending, true, Tristate.TristateFalse);
			// Each entry is the local date and time, a colon and the message, one line per call.
			f.WriteLine(DateTime.Now.ToString() + ":" + strMessage);
			f.Close();
		}
        public void ShowMessageErr(string strMessage)

        {
            MessageBox.Show(strMessage, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
        public void ShowMessageExclamotion(string strMessage)
        {
            MessageBox.Show(strMessage, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        public void ShowMessageInformation(string strMessage)
        {
            MessageBox.Show(strMessage, "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
        public void ShowMessageBox(string strMessage, string strClasName, MessageBoxIcon msgIcon)
        {
            // Has no owner window and uses right-aligned text; the caption is the caller's class
            // name instead of the fixed title used above.
            MessageBox.Show(null, strMessage, strClasName, MessageBoxButtons.OK, msgIcon, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
