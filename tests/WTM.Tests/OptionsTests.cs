/*
 * Tests the Options dialog and the main menu through their controls and private fields. OK commits
 * a new program choice and swaps the tracked extensions, the files and the file view's extension
 * list. Cancel leaves the settings and the OptionsChanged event untouched. Quitting asks for
 * confirmation, and About shows the assembly version. Modal windows are answered from their Shown
 * event, or from timers that tick inside their message loops.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WTM.Properties;
using Xunit;

namespace WTM.Tests
{
    public class OptionsTests
    {

        static void clickMenu(MainForm main, string item)
        {
            // Menu items are private fields of MainForm, so they are fetched by name through
            // reflection. A wrong name makes GetField return null, and the call on it throws.
            ToolStripItem menuItem = (ToolStripItem)typeof(MainForm).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            menuItem.PerformClick();
        }

        /// <summary>Presses a button in the next BridariaMessageBox that opens.</summary>
        static void answer(DialogResult result)
        {
            // The timer polls every 50 ms, so it also ticks inside the message box's own loop. The
            // button is found by the result's name plus "Button", so No looks for NoButton.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.OfType<BridariaMessageBox>().FirstOrDefault();
                if (box != null)
                {
                    timer.Stop();
                    TestEnvironment.Find<Button>(box, result + "Button").PerformClick();
                }
            };
            timer.Start();
        }

        [Fact]
        public void OkWithNotepadChosenSwapsTheTrackedExtensions()
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            pm.loadSettings();
            pm.Document_Bl.Load();
            Settings.Default.Program.Add("SolidWorks");
            Settings.Default.FileExtensions.Add(".sldprt");
            string folder = TestEnvironment.NewFolder();
            File.WriteAllText(Path.Combine(folder, "a.sldprt"), "");
            File.WriteAllText(Path.Combine(folder, "b.txt"), "");
            pm.Document_Bl.AddFileAndFolder(folder);
            // The file view is kept so its extension list can be checked after the dialog closes.
            Control fileView = pm.View_Children[0];

            Options options = new Options();
            options.Shown += delegate
            {
                foreach (ListViewItem item in TestEnvironment.Find<ListView>(options, "programListView").Items)
                {
                    // Only Notepad stays ticked, so SolidWorks, added above, ends up unticked.
                    item.Checked = item.Text == "Notepad";
                }
                TestEnvironment.Find<Button>(options, "okButton").PerformClick();
            };
            Assert.Equal(DialogResult.OK, options.ShowDialog());

            // After OK, SolidWorks and .sldprt are gone and a.sldprt is dropped from the tracked
            // files; only b.txt remains.
            Assert.Equal(new[] { "Notepad" }, Settings.Default.Program.Cast<string>());
            Assert.Equal(new[] { ".txt" }, Settings.Default.FileExtensions.Cast<string>());
            Assert.False(Settings.Default.FirstInstalled);
            Assert.Equal(new[] { Path.Combine(folder, "b.txt") }, pm.Document_Bl.Document.FileInformation_List.Select(f => f.FullPath));
            Assert.Equal(new[] { ".txt" }, TestEnvironment.Find<ListView>(fileView, "fileExtensionListView").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void CancelChangesNothing()
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            pm.loadSettings();
            bool raised = false;
            pm.OptionsChanged += delegate { raised = true; };

            Options options = new Options();
            options.Shown += delegate
            {
                // Both changes are made in the dialog before Cancel, and neither may reach the
                // settings.
                TestEnvironment.Find<ListView>(options, "programListView").Items[0].Checked = true;
                TestEnvironment.Find<RadioButton>(options, "enRadioButton").Checked = true;
                TestEnvironment.Find<Button>(options, "cancelButton").PerformClick();
            };
            Assert.Equal(DialogResult.Cancel, options.ShowDialog());

            Assert.Empty(Settings.Default.Program);
            Assert.Equal("sv", Settings.Default.Language);
            Assert.True(Settings.Default.FirstInstalled);
            Assert.False(raised);
        }

        /// <summary>
        /// Mono raises ApplicationExit when the message loop ends, so the quit menu is clicked
        /// from inside Application.Run: step 2 is reached only if No kept the loop running.
        /// </summary>
        [Fact]
        public void QuitNoKeepsTheProgramAndYesEndsIt()
        {
            MainForm main = TestEnvironment.HiddenMainForm(TestEnvironment.NewProgramManager());
            int step = 0;
            bool exited = false;
            EventHandler onExit = delegate { exited = true; };
            Application.ApplicationExit += onExit;
            // Every 300 ms one step runs inside Application.Run. Step 1 answers No and quits, and
            // step 2 answers Yes and quits. Step 3 comes only if Yes left the loop running, and
            // then ends it so the test cannot hang.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                timer.Stop();
                step++;
                if (step == 3)
                {
                    Application.ExitThread();    // Yes ended nothing
                    return;
                }
                // The answering timer starts before the click, so it is already polling when the
                // box appears.
                answer(step == 1 ? DialogResult.No : DialogResult.Yes);
                clickMenu(main, "AvslutaToolStripMenuItem");
                timer.Start();
            };
            timer.Start();
            Application.Run();
            timer.Dispose();
            // The handler is removed so that later tests do not set this test's flag.
            Application.ApplicationExit -= onExit;

            // Step 2 shows that No kept the loop running; exited shows that Yes ended it.
            Assert.Equal(2, step);
            Assert.True(exited);
        }

        [Fact]
        public void AboutShowsTheAssemblyVersion()
        {
            MainForm main = TestEnvironment.HiddenMainForm(TestEnvironment.NewProgramManager());
            clickMenu(main, "OmBridariaToolStripMenuItem");

            // Single throws unless exactly one About box is open.
            AboutBox1 about = Application.OpenForms.OfType<AboutBox1>().Single();
            Assert.Equal("Version " + typeof(Program).Assembly.GetName().Version, TestEnvironment.Find<Label>(about, "labelVersion").Text);
            about.Close();
        }
    }
}
