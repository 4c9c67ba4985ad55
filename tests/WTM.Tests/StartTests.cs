/*
 * Covers start-up and persistence. Settings are saved and reloaded through loadSettings, and times
 * survive closing and a fresh DocumentBL load. The file view's extension list is built from the
 * chosen programs, the file grid is filled at start, and the mini window shows today and total
 * figures per folder. Each test begins from TestEnvironment.NewProgramManager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WTM.Properties;
using Xunit;

namespace WTM.Tests
{
    public class StartTests
    {

        [Fact]
        public void SavedSettingsAndTheProgramListLoadThroughUserSettings()
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            // The language is saved as en and then changed to sv in memory only, so loadSettings
            // must bring back the saved en.
            Settings.Default.Language = "en";
            Settings.Default.Save();
            Settings.Default.Language = "sv";

            pm.loadSettings();

            Assert.Equal("en", Settings.Default.Language);
            ListViewItem cad = pm.Options_Settings.ListViewItem_List.Single(i => i.Text == "SolidWorks");
            Assert.Equal("SolidWorks", cad.Name);
            // The SolidWorks item's Name is the caption text that registerTime looks for, and its
            // Tag holds the program's extensions.
            Assert.Equal(new[] { ".sldprt", ".sldasm", ".slddrw" }, (List<string>)cad.Tag);
        }

        [Fact]
        public void TimesSurviveASaveAndALoad()
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            pm.loadSettings();
            Settings.Default.FileExtensions.Add(".txt");
            string folder = TestEnvironment.NewFolder();
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
            pm.Document_Bl.Load();
            pm.Document_Bl.AddFileAndFolder(folder);
            // One UpdateFileTime adds one second to the first file, which is why the loaded totals
            // below are 1.
            pm.Document_Bl.UpdateFileTime(pm.Document_Bl.getFileInformationList()[0]);
            pm.Document_Bl.Document.addProgramTime("Notepad");
            // A DocumentSaved handler that saves again is turned away, once for each of the three files.
            int saved = 0;
            // The counter stops re-saving at 10, so the test ends even if a nested save went
            // through. A count of 3 shows that none did.
            pm.Document_Bl.Document.DocumentSaved += delegate { if (++saved < 10) pm.Document_Bl.Save(); };
            pm.closing();
            Assert.Equal(3, saved);

            // A fresh DocumentBL reads only what closing wrote.
            DocumentBL loaded = new DocumentBL();
            loaded.Load();

            Assert.Equal(new[] { folder }, loaded.Main_Directory_Path_List);
            Assert.Equal(1, loaded.getTotalTimeOfFiles(folder, DateTime.Today, DateTime.Today));
            // A range from a time of day takes in that whole day.
            Assert.Equal(1, loaded.getTotalTimeOfFiles(folder, DateTime.Today.AddHours(12), DateTime.Today));
            Assert.Equal("Notepad", loaded.Document.Program_Time_List.Single().FullPath);
        }

        [Fact]
        public void OptionsChangedAtStartFillsTheFileViewsExtensionList()
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            pm.loadSettings();
            Settings.Default.Program.Add("SolidWorks");
            Settings.Default.Program.Add("Notepad");
            ListView extensions = TestEnvironment.Find<ListView>(pm.View_Children[0], "fileExtensionListView");
            // The list is empty until loadTimes runs.
            Assert.Empty(extensions.Items);

            pm.loadTimes();

            Assert.Equal(new[] { ".sldprt", ".sldasm", ".slddrw", ".txt" }, extensions.Items.Cast<ListViewItem>().Select(i => i.Text));

            // Inställningarna tar bort Notepad: listan byggs om hel under SolidWorks rubrik.
            Settings.Default.Program.Remove("Notepad");
            pm.OnOptionsChanged();

            Assert.Equal(new[] { ".sldprt", ".sldasm", ".slddrw" }, extensions.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { "SolidWorks" }, extensions.Groups.Cast<ListViewGroup>().Select(g => g.Header));
        }

        [Fact]
        public void StartWithATimedFileShowsItsRowInTheFileGrid()
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            pm.loadSettings();
            Settings.Default.Program.Add("Notepad");
            Settings.Default.FileExtensions.Add(".txt");
            string folder = TestEnvironment.NewFolder(), file = Path.Combine(folder, "notes.txt");
            File.WriteAllText(file, "");
            pm.Document_Bl.Load();
            pm.Document_Bl.AddFileAndFolder(folder);
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(file));
            pm.closing();

            // A new manager replaces Program.Program_Manager, so this start sees only what closing
            // saved.
            Program.Program_Manager = pm = new ProgramManager();
            MainForm main = TestEnvironment.HiddenMainForm(pm);
            DataGridView grid = TestEnvironment.Find<DataGridView>(main, "fileDataGridView");
            // Ett visat rutnät har ett handtag; utan det binder Mono inga rader.
            IntPtr handle = grid.Handle;
            pm.loadTimes();

            // One row is expected, with the FilePath cell holding the file's full path.
            Assert.Equal(new object[] { file }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FilePath"].Value));
        }

        [Fact]
        public void MiniWindowShowsTodayAndTotalForAllFoldersAndForTheChosenOne()
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            pm.loadSettings();
            Settings.Default.FileExtensions.Add(".txt");
            string first = TestEnvironment.NewFolder(), second = TestEnvironment.NewFolder();
            File.WriteAllText(Path.Combine(first, "a.txt"), "");
            File.WriteAllText(Path.Combine(second, "b.txt"), "");
            pm.loadTimes();
            pm.Document_Bl.AddFileAndFolder(first);
            pm.Document_Bl.AddFileAndFolder(second);
            foreach (FileInformationHandler file in pm.Document_Bl.getFileInformationList())
            {
                // a.txt gets 60 s and b.txt 1 s today, and each gets 3600 s three days ago. Today
                // is 61 s, or 00 : 01 . 01. The total is 2 × 3600 + 61 = 7261 s, or 02 : 01 . 01.
                file.Worked_time[DateTime.Now] = file.FullPath.StartsWith(first) ? 60 : 1;
                file.Worked_time[DateTime.Today.AddDays(-3)] = 3600;
            }

            miniWTM mini = new miniWTM(pm.Document_Bl);
            // Refreshing over both folders sums the two files.
            mini.refresh(pm.Document_Bl.Main_Directory_Path_List);
            TextBox today = TestEnvironment.Find<TextBox>(mini, "todayTxtBx"), total = TestEnvironment.Find<TextBox>(mini, "totalTimeTxtBx");
            Assert.Equal("00 : 01 . 01", today.Text);
            Assert.Equal("02 : 01 . 01", total.Text);

            // Choosing the second folder's name updates both boxes without another refresh. b.txt
            // alone gives 1 s today and 3601 s in all, shown as 01 : 00 . 01.
            TestEnvironment.Find<ComboBox>(mini, "FolderNamesComboBox").SelectedItem = new DirectoryInfo(second).Name;
            Assert.Equal("00 : 00 . 01", today.Text);
            Assert.Equal("01 : 00 . 01", total.Text);
        }
    }
}
