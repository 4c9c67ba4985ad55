/*
 * Entry point that creates the one ProgramManager, publishes it in a static field for the forms,
 * then runs MainForm.
 */
using System;
using System.Windows.Forms;

namespace WTM
{
    static class Program
    {
        /// <summary>
        /// Programhanteraren, som vyerna och FileWatcherManager når härifrån.
        /// </summary>
        public static ProgramManager Program_Manager;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must be set before the forms that read it are created.
            Program_Manager = new ProgramManager();
            Application.Run(new MainForm(Program_Manager));
        }
    }
}
