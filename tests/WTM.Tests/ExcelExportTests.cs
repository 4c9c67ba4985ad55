/*
 * Exports a small tracked folder through DocumentBL.Export and checks the tab-separated sheet. The
 * Excel Application writes that sheet to standard output when made visible. One helper builds the
 * folder, the times and the ticks, then captures the output. The two tests check the ticked rows,
 * heading, dates and sum, and that nothing is written when no file is ticked.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using Xunit;

namespace WTM.Tests
{
    public class ExcelExportTests
    {
        /// <summary>
        /// Tracks a folder with a.txt (2 s), b.txt (3 s) and c.txt (5 s), unticks the named files,
        /// fills a table shaped like FileView's and exports; returns what the stand-in wrote.
        /// </summary>
        static string ExportWithUnticked(out string folder, params string[] unticked)
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            Properties.Settings.Default.FileExtensions = new StringCollection { ".txt" };
            Properties.Settings.Default.DateFrom = DateTime.Today;
            Properties.Settings.Default.DateTo = DateTime.Today;
            folder = TestEnvironment.NewFolder();
            DocumentBL bl = pm.Document_Bl;
            string[] names = { "a.txt", "b.txt", "c.txt" };
            foreach (string n in names) File.WriteAllText(Path.Combine(folder, n), "");
            bl.AddFileAndFolder(folder);
            // The inner loop runs 2 + i*i times, giving 2, 3 and 6 updates of one second each for
            // a, b and c.
            for (int i = 0; i < names.Length; i++)
                for (int s = 0; s < 2 + i * i; s++)
                    bl.UpdateFileTime(new FileInformationHandler(Path.Combine(folder, names[i])));
            foreach (string n in unticked)
                bl.Document.changeFileInformationIsCheckedStatus(Path.Combine(folder, n), false);
            bl.ExtensionsToViewList = new List<string> { ".txt" };
            bl.viewFiles(folder);

            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("Table1");
            t.Columns.Add("V", typeof(bool));
            foreach (string c in new[] { "Typ", "Namn", "Tid", "Senast Använd", "Adress" }) t.Columns.Add(c);
            bl.getDataSet(folder, ds);

            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            // Standard output is swapped for a StringWriter and put back in finally, even if
            // Export throws.
            Console.SetOut(output);
            try { bl.Export(); }
            finally { Console.SetOut(stdout); }
            return output.ToString();
        }

        [Fact]
        public void Export_WritesTickedFilesHeadingAndSum()
        {
            string folder;
            string sheet = ExportWithUnticked(out folder, "b.txt");

            Assert.StartsWith(Path.GetFileName(folder) + System.Environment.NewLine, sheet);
            Assert.Contains("Från\t" + DateTime.Today.ToShortDateString() + "\tTill\t", sheet);
            Assert.Contains("a.txt\t.txt\t00 : 00 . 02\t", sheet);
            Assert.Contains("c.txt\t.txt\t00 : 00 . 06\t", sheet);
            Assert.DoesNotContain("b.txt", sheet);
            // With b unticked the sum is 2 + 6 = 8 seconds, shown in the sheet's hours : minutes .
            // seconds form.
            Assert.Contains("Summa\t\t00 : 00 . 08", sheet);
        }

        [Fact]
        public void Export_NothingTicked_WritesNothing()
        {
            string folder;
            // With every file unticked, not even the folder heading is written.
            Assert.Equal("", ExportWithUnticked(out folder, "a.txt", "b.txt", "c.txt"));
        }
    }
}
