/*
 * Holds environment helpers: the startup directory, the entry assembly's write time, saving and
 * loading the UI language in a file next to the program, and localised message lookup. The
 * language file holds the culture name followed by '#', written by SetLanguageToDisk and read back
 * by SetLanguageFromDisk.
 */
using System;
using System.Reflection;
using System.IO;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WTM
{
    public static partial class Environment
    {

        static public string GetApplicationDir()
        {
            // The trailing backslash lets callers append a file name directly.
            return System.Windows.Forms.Application.StartupPath + "\\";
        }

        static public DateTime GetLastCompileTime()
        {
            // Uses the entry assembly's last write time in UTC, so copying the file can change the
            // value.
            return System.IO.File.GetLastWriteTimeUtc(Assembly.GetEntryAssembly().Location);
        }

        static public void SetLanguageFromDisk()
        {
            string language_file;
            StreamReader stream_read = null;
            try
            {
                language_file = File.ReadAllText(System.Windows.Forms.Application.StartupPath + @"\" + Environment.LanguageFile);
                // Only the text before the first '#' is used, so a file with "sv-SE#" and a line
                // break gives "sv-SE".
                string[] temp_array = language_file.Split('#');
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(temp_array[0]);
            }
            catch (System.Exception e)
            {
                if (stream_read != null)
                    stream_read.Close();
                // On a missing file or an unknown culture the current UI culture stays as it was,
                // and the error is only logged.
                Corelog.ProducePanicMessage(e, "GE_SetLanguageFromDisk");
            }
        }

        static public void SetLanguageToDisk()
        {
            StreamWriter stream_writer = null;
            try
            {
                using (stream_writer = File.CreateText(System.Windows.Forms.Application.StartupPath + @"\" + Environment.LanguageFile))
                {
                    // CurrentUICulture converts to its name, so the line reads, for example,
                    // "en-US#", which SetLanguageFromDisk splits on '#'.
                    stream_writer.WriteLine(Thread.CurrentThread.CurrentUICulture + "#"); //more info if bug!
                }
            }
            catch (System.Exception e)
            {
                if (stream_writer != null)
                    stream_writer.Close();
                Corelog.ProducePanicMessage(e, "GE_SetLanguageToDisk");
            }
        }

        static public string GetCustomMessage(string customMessage)
        {
            // Rows.Find needs the table's primary key to be language then message key. It returns
            // null when no row matches, and an unknown key or language then gives the key itself.
            System.Data.DataRow row = Storage.TextTable.Rows.Find(new object[] { Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName, customMessage });
            return row == null ? customMessage : row["Text"].ToString();
        }

    }

}
