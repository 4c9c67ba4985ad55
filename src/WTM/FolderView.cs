using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace WTM
{
    /// <summary>
    /// Mappvyn: alla mappar, de bevakade huvudmapparna med sina undermappar och programtiden.
    /// Den valda posten visas i filvyn genom DocumentBL.viewFiles.
    /// </summary>
    public partial class FolderView : ViewControl
    {
        private DocumentBL documentBL;
        /// <summary>
        /// The Tag of the chosen entry: "" for all folders, "ShowPrograms" for program time,
        /// otherwise a folder path. It is chosen again after each rebuild.
        /// </summary>
        private string chosenPath = "";
        private bool treeUpdating = false;
        private string allFoldersText, programTimeText;

        public FolderView(DocumentBL documentBL)
        {
            InitializeComponent();
            this.documentBL = documentBL;
            this.documentBL.Document.DocumentChanged += new DocumentChangedEventHandler(this._document_DocumentChanged);
            switch (Properties.Settings.Default.Language)
            {
                case "sv":
                    addFolderBtn.Text = "Lägg till mapp";
                    removeFolderBtn.Text = "Ta bort mapp";
                    folderBrowserDialog1.Description = "Välj en mapp att ta tid på";
                    allFoldersText = "Alla mappar";
                    programTimeText = "Programtid";
                    break;
                default:
                    addFolderBtn.Text = "Add folder";
                    removeFolderBtn.Text = "Remove folder";
                    folderBrowserDialog1.Description = "Choose a folder to time";
                    allFoldersText = "All folders";
                    programTimeText = "Program time";
                    break;
            }
            rebuildTree();
        }

        private void _document_DocumentChanged(object o, DocumentChangeEventArgs e)
        {
            try
            {
                // Händelsen kan komma från en annan tråd, den körs då om på UI-tråden.
                if (this.InvokeRequired)
                {
                    this.Invoke(new DocumentChangedEventHandler(_document_DocumentChanged), new object[] { this, e });
                }
                else
                {
                    switch (e.change)
                    {
                        case Change.Folder:
                        case Change.Both:
                        case Change.FolderRemoved:
                            // DocumentBL has already rebuilt Main_Directory_Path_List, since it
                            // subscribed to the document before this view.
                            rebuildTree();
                            // The file view is told the chosen entry again: at start it has none,
                            // and a removed folder leaves all folders chosen.
                            documentBL.viewFiles(chosenPath);
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void rebuildTree()
        {
            // The guard stops the selection below from raising viewFiles.
            treeUpdating = true;
            folderTreeView.BeginUpdate();
            try
            {
                folderTreeView.Nodes.Clear();
                TreeNode allNode = new TreeNode(allFoldersText);
                allNode.Tag = "";
                folderTreeView.Nodes.Add(allNode);
                TreeNode chosenNode = allNode;

                List<string> folders = documentBL.Document.Folder_Path_List;
                folders.Sort();
                foreach (string mainPath in documentBL.Main_Directory_Path_List)
                {
                    // Undermapparna hängs på sin föräldermapp; en förälder som inte finns i listan
                    // ger huvudmappen.
                    Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
                    TreeNode mainNode = newFolderNode(mainPath);
                    allNode.Nodes.Add(mainNode);
                    nodes[mainPath] = mainNode;
                    foreach (string path in folders)
                    {
                        if (path.StartsWith(mainPath + Path.DirectorySeparatorChar) && !nodes.ContainsKey(path))
                        {
                            TreeNode parent;
                            if (!nodes.TryGetValue(Path.GetDirectoryName(path), out parent))
                            {
                                parent = mainNode;
                            }
                            nodes[path] = newFolderNode(path);
                            parent.Nodes.Add(nodes[path]);
                        }
                    }
                    if (nodes.ContainsKey(chosenPath))
                    {
                        chosenNode = nodes[chosenPath];
                    }
                }

                TreeNode programNode = new TreeNode(programTimeText);
                programNode.Tag = "ShowPrograms";
                folderTreeView.Nodes.Add(programNode);
                if (chosenPath.Equals("ShowPrograms"))
                {
                    chosenNode = programNode;
                }

                allNode.Expand();
                folderTreeView.SelectedNode = chosenNode;
                chosenPath = (string)chosenNode.Tag;
            }
            finally
            {
                folderTreeView.EndUpdate();
                treeUpdating = false;
            }
        }

        private TreeNode newFolderNode(string path)
        {
            TreeNode node = new TreeNode(new DirectoryInfo(path).Name);
            node.Tag = path;
            node.ToolTipText = path;
            return node;
        }

        private void folderTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!treeUpdating && e.Node != null)
            {
                chosenPath = (string)e.Node.Tag;
                documentBL.viewFiles(chosenPath);
            }
        }

        private void addFolderBtn_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                documentBL.AddFileAndFolder(folderBrowserDialog1.SelectedPath);
            }
        }

        private void removeFolderBtn_Click(object sender, EventArgs e)
        {
            // Bara en mapp kan tas bort, inte "alla mappar" eller programtiden.
            if (chosenPath.Equals("") || chosenPath.Equals("ShowPrograms"))
            {
                return;
            }
            string n = new DirectoryInfo(chosenPath).Name;
            BridariaMessageBox cmb;
            DialogResult result = DialogResult.No;
            switch (Properties.Settings.Default.Language)
            {
                case "sv":
                    cmb = new BridariaMessageBox("Vill du sluta ta tid på mappen " + n + "? Tiden sparas och kommer tillbaka om mappen läggs till igen.", "Ta bort mapp", MessageBoxButtons.YesNo, "sv");
                    result = cmb.ShowDialog(); break;
                case "en":
                    cmb = new BridariaMessageBox("Do you want to stop timing the folder " + n + "? Its time is kept and comes back if the folder is added again.", "Remove folder", MessageBoxButtons.YesNo, "en");
                    result = cmb.ShowDialog(); break;
            }
            removeChosenFolder(result);
        }

        /// <summary>
        /// Removes the chosen folder and its subfolders when the answer is Yes; the time of their
        /// files goes to the history.
        /// </summary>
        internal void removeChosenFolder(DialogResult answer)
        {
            if (answer == DialogResult.Yes)
            {
                documentBL.RemoveFolder(chosenPath);
            }
        }
    }
}
