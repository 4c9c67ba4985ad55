using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WTM.Tests
{
    /// <summary>
    /// Gives each test the state of a first start: default settings, no saved document, the
    /// program list beside the test host (UserSettings copies it from Application.StartupPath)
    /// and a new ProgramManager in Program.Program_Manager, as Main sets it.
    /// </summary>
    static class TestEnvironment
    {
        static readonly string[] dataFiles = { "dikwa.wtm", "dikswea.wtm", "guariet.wtm", "oeifean.wtm" };

        public static ProgramManager NewProgramManager()
        {
            string buildDir = Path.GetDirectoryName(typeof(ProgramManager).Assembly.Location);
            File.Copy(Path.Combine(buildDir, "wzrwbauiba.wtm"), Path.Combine(Application.StartupPath, "wzrwbauiba.wtm"), true);
            foreach (string name in dataFiles)
            {
                File.Delete(Path.Combine(Application.UserAppDataPath, name));
            }
            Properties.Settings.Default.Reset();
            Program.Program_Manager = new ProgramManager();
            return Program.Program_Manager;
        }

        /// <summary>
        /// A main window that is not shown (StartBig off, saved so loadSettings keeps it), so no
        /// first-start Options opens.
        /// </summary>
        public static MainForm HiddenMainForm(ProgramManager programManager)
        {
            Properties.Settings.Default.StartBig = false;
            Properties.Settings.Default.Save();
            return new MainForm(programManager);
        }

        /// <summary>The control of that name inside the parent.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>A new empty folder under the system's temp folder.</summary>
        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "wtm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
