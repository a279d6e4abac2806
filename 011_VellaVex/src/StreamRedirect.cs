/*
 * Sends all Console output of the process to a newly created file and returns the writer behind
 * it. Each of the three steps (open file, wrap in a writer, Console.SetOut) reports failure with a
 * JalvaVia dialog and returns null. On those paths it closes what it had opened and leaves Console
 * output where it was.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VellaVex
{
    class StreamRedirect
    {
        public static StreamWriter RedirectOutputStream(string path)
        {
            FileStream ostrm = null;
            StreamWriter writer = null;

            try
            {
                // FileMode.Create makes a new file or empties an existing one, so each run's log
                // replaces the previous one.
                ostrm = new FileStream(path, FileMode.Create);
            }
            catch (Exception ex)
            {
                libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia("Error", "Error while creating file : " + path + " Error : " + ex.Message, libCommonFunctions.JalvaViaImage.Error);
                messageBox.ShowDialog();
                return null;
            }
            try
            {
                writer = new StreamWriter(ostrm);
            }
            catch (Exception ex)
            {
                libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia("Error", "Error while creating stream for : " + path + " Error : " + ex.Message, libCommonFunctions.JalvaViaImage.Error);
                messageBox.ShowDialog();
                ostrm.Close();
                return null;
            }
            try
            {
                // Console.SetOut is process-wide: after this, every Console.WriteLine, such as
                // Model's log lines, goes to the file.
                Console.SetOut(writer);
            }
            catch (Exception ex)
            {
                libCommonFunctions.JalvaVia messageBox = new libCommonFunctions.JalvaVia("Error", "Error while redirecting the output to : " + path + " Error : " + ex.Message, libCommonFunctions.JalvaViaImage.Error);
                messageBox.ShowDialog();
                writer.Close();
                return null;
            }
            // AutoFlush is off by default, so text reaches the file only when the caller flushes
            // or closes this writer.
            return writer;
        }
    }
}
