/*
 * Checks what the folder tree, file grid, file totals and status views of a hidden main window
 * show once seconds are registered through UpdateFileTime on a real temporary folder. The
 * constructor builds the same start for every test: reset settings with one program and .txt, the
 * hidden MainForm with its views in View_Children, and a tree handle so that selecting a node
 * raises events. It then adds a folder holding a.txt, b.doc and sub/c.txt with AddFileAndFolder.
 * Selecting tree nodes fills the grid, and the tests read the first table of FileDataSet, controls
 * found by name, and the lists and totals of Document_Bl.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WTM.Tests
{
    public class ViewsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets these fields from a fresh
        /// setup.
        /// </summary>
        ProgramManager pm;
        FolderView folderView;
        TreeView tree;
        string folder, file, subFile;

        /// <summary>Starts as MainForm does with Notepad (.txt) chosen, and adds a folder with a
        /// text file, a subfolder with another and a file of another type, as the add button
        /// does.</summary>
        public ViewsTests()
        {
            pm = TestEnvironment.NewProgramManager();
            // Saved before the window is made, so it starts with one program and one extension
            // rather than the reset defaults.
            Properties.Settings.Default.FileExtensions = new StringCollection { ".txt" };
            Properties.Settings.Default.Program = new StringCollection { "Notepad" };
            Properties.Settings.Default.Save();
            TestEnvironment.HiddenMainForm(pm);
            // Index 1 is the folder view; the tests take index 0 for the file grid and index 2 for
            // the status view.
            folderView = (FolderView)pm.View_Children[1];
            tree = TestEnvironment.Find<TreeView>(folderView, "folderTreeView");
            // A shown tree has a handle; without one Mono raises no AfterSelect.
            IntPtr handle = tree.Handle;
            pm.loadTimes();
            folder = TestEnvironment.NewFolder();
            file = Path.Combine(folder, "a.txt");
            File.WriteAllText(file, "a");
            // b.doc's extension is not in the list, so only a.txt and sub/c.txt can gain time.
            File.WriteAllText(Path.Combine(folder, "b.doc"), "b");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            subFile = Path.Combine(folder, "sub", "c.txt");
            File.WriteAllText(subFile, "c");
            pm.Document_Bl.AddFileAndFolder(folder);
        }


        /// <summary>
        /// One column's values from every row of the grid's data table, as strings in row order.
        /// </summary>
        string[] Shown(string column)
        {
            return pm.Document_Bl.FileDataSet.Tables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void AddedFolderIsListedAndChoosingItShowsItsFiles()
        {
            // The first root holds the added folders; its first child is the folder, tagged with
            // its path, and that child's first child is sub.
            TreeNode node = tree.Nodes[0].Nodes[0];
            Assert.Equal(folder, node.Tag);
            Assert.Equal(Path.Combine(folder, "sub"), node.Nodes[0].Tag);
            // One registered second gives a.txt a row, so selecting the folder lists a.txt alone.
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(file));
            tree.SelectedNode = node;
            Assert.Equal(new[] { file }, Shown("Adress"));
        }

        [Fact]
        public void SiblingFolderWhoseNameBeginsWithTheFolderNameStandsApart()
        {
            // The sibling's path is the folder's path plus "2", for example wtm-x and wtm-x2, so a
            // plain prefix test would take it for a subfolder.
            string sibling = folder + "2", siblingFile = Path.Combine(sibling, "s.txt");
            Directory.CreateDirectory(sibling);
            File.WriteAllText(siblingFile, "s");
            pm.Document_Bl.AddFileAndFolder(sibling);
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(file));
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(siblingFile));

            Assert.Equal(new[] { folder, sibling }, pm.Document_Bl.Main_Directory_Path_List);
            Assert.Equal(new object[] { folder, sibling }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Tag));
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal(new[] { file }, Shown("Adress"));
            Assert.Equal(1, pm.Document_Bl.Total_Time_Today);
            // The folder's total counts a.txt's second but not s.txt's.
            Assert.Equal(1, pm.Document_Bl.getTotalTimeOfFiles(folder, DateTime.Today, DateTime.Today));
            // Removing the folder leaves the sibling, which shares its prefix, still listed.
            pm.Document_Bl.RemoveFolder(folder);
            Assert.Equal(new[] { sibling }, pm.Document_Bl.Main_Directory_Path_List);
        }

        [Fact]
        public void FileViewOfTheDocumentShowsTheTotals()
        {
            // This FileView is built over the same document and is not placed in the window, yet
            // its today box follows the selection.
            FileView view = new FileView(pm.Document_Bl.Document);
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(file));
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal("00 : 00 . 01", TestEnvironment.Find<TextBox>(view, "todayTxtBx").Text);
        }

        [Fact]
        public void ChoosingProgramTimeSwitchesTheGrid()
        {
            pm.Document_Bl.Document.addProgramTime("Notepad");
            // The second root holds program time; selecting it switches the grid to program rows,
            // read here by the Namn column.
            tree.SelectedNode = tree.Nodes[1];
            Assert.Equal(new[] { "Notepad" }, Shown("Namn"));
        }

        [Fact]
        public void RemovedFolderGivesItsTimeBackWhenAddedAgain()
        {
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(subFile));
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(file));
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            // No keeps the folder; Yes removes it from the document and the tree and moves the
            // selection back to the root.
            folderView.removeChosenFolder(DialogResult.No);
            Assert.Contains(folder, pm.Document_Bl.Main_Directory_Path_List);
            folderView.removeChosenFolder(DialogResult.Yes);
            Assert.Empty(pm.Document_Bl.Document.Folder_Path_List);
            Assert.Empty(tree.Nodes[0].Nodes);
            Assert.Same(tree.Nodes[0], tree.SelectedNode);
            // Adding the folder back gives a.txt its second again from the kept history.
            pm.Document_Bl.AddFileAndFolder(folder);
            Assert.Equal(1, pm.Document_Bl.Document.getFileInformationFromPath(file, null).getTotalWorkedTime(DateTime.Today, DateTime.Today));

            // A deleted file ahead of it in the history doesn't keep the next file's time away.
            pm.Document_Bl.RemoveFolder(folder);
            File.Delete(file);
            pm.Document_Bl.AddFileAndFolder(folder);
            // c.txt must get its one second back even though a.txt no longer exists.
            Assert.Equal(1, pm.Document_Bl.Document.getFileInformationFromPath(subFile, null).getTotalWorkedTime(DateTime.Today, DateTime.Today));
        }

        [Fact]
        public void ClickOnAVBoxInEditFlipsItsTickAndKeepsTheRows()
        {
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(file));
            pm.Document_Bl.Document.addProgramTime("Notepad");
            DataGridView grid = TestEnvironment.Find<DataGridView>(pm.View_Children[0], "fileDataGridView");
            // Reading Handle creates the grid's window, as with the tree, so its cell events run.
            IntPtr handle = grid.Handle;
            TextBox marked = TestEnvironment.Find<TextBox>(pm.View_Children[0], "markedFileTimeTxtBx");
            // OnCellContentClick is not public, so reflection calls it to play the click.
            MethodInfo contentClick = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Först filen i mappen, sedan programtiden.
            foreach (TreeNode node in new[] { tree.Nodes[0].Nodes[0], tree.Nodes[1] })
            {
                tree.SelectedNode = node;
                // The row's name before the clicks, so the test can check that the row set stays
                // the same.
                object name = grid.Rows[0].Cells["FileName"].Value;
                // The tick should read false after the first click and true after the second, and
                // the marked-time box should be empty and then show the one second.
                foreach (bool ticked in new[] { false, true })
                {
                    // Ett klick på rutan: cellen går i redigering och klicket kommer medan den är det.
                    grid.CurrentCell = grid.Rows[0].Cells["CheckStatus"];
                    grid.BeginEdit(false);
                    contentClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["CheckStatus"].Index, 0) });

                    // Exactly one row remains, with the same name as before.
                    Assert.Equal(new[] { name }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value));
                    Assert.Equal(ticked, grid.Rows[0].Cells["CheckStatus"].Value);
                    Assert.Equal(ticked ? "00 : 00 . 01" : "", marked.Text);
                }
            }
        }

        [Fact]
        public void RegisteredSecondShowsInStatusView()
        {
            // The status labels are checked straight after UpdateFileTime, with no node selected
            // in the tree.
            StatusView status = (StatusView)pm.View_Children[2];
            pm.Document_Bl.UpdateFileTime(new FileInformationHandler(file));
            Assert.Equal(file, TestEnvironment.Find<Label>(status, "fileLbl").Text);
            Assert.Equal("00 : 00 . 01", TestEnvironment.Find<Label>(status, "timeTodayLbl").Text);
        }
    }
}
