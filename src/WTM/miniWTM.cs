/*
 * Shows a small always-on-top window with time totals from a DocumentBL, for today and since 1
 * January 2000, either for one watched folder or summed over all of them. The constructor
 * subscribes to the document's DocumentChanged event and Dispose unsubscribes. Each change is
 * marshalled to the UI thread. It then either rebuilds the folder list and reselects the last
 * updated file's folder, or, while minimized, writes today's total into the title. Changing the
 * combo box selection recomputes the totals through showTime. Most handlers swallow exceptions, so
 * a failed update leaves the earlier values on screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using System.Drawing;

namespace WTM
{
    public class miniWTM : Form
    {
        private DocumentBL document_BL;
        private IContainer components;
        private ComboBox FolderNamesComboBox;
        private TextBox todayTxtBx;
        private TextBox totalTimeTxtBx;
        private Label label1;
        private Label label2;
        private Button button1;
        
        public miniWTM(DocumentBL documentBL)
        {
            // Set before InitializeComponent so that ApplyResources loads the strings and layout
            // for the configured language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language);
            InitializeComponent();
            document_BL = documentBL;
            // The event can be raised off the UI thread; the handler deals with that itself.
            document_BL.Document.DocumentChanged += 
                new DocumentChangedEventHandler(FilesDocument_DocumentChanged);
            TopMost = true;
            ShowInTaskbar = false;
        }

        private void miniForm_Load(object sender, EventArgs e)
        {
            setFormPosition();
            refresh(document_BL.Main_Directory_Path_List);
        }

        private void setFormPosition()
        {
            try
            {
                Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                // Places the form 50 pixels in from the bottom-right corner of the primary
                // screen's work area. For example, a 1920×1040 work area and a 200×120 form give a
                // location of (1670, 870).
                this.DesktopLocation = new Point(workingArea.Right - this.Size.Width - 50,
                    workingArea.Bottom - this.Size.Height - 50);
            }
            catch(Exception) { }
        }

        private void FilesDocument_DocumentChanged(object o, DocumentChangeEventArgs e)
        {
            try
            {
                // Invoke re-enters this handler on the UI thread with the same arguments, so the
                // branches below run only there.
                if (this.InvokeRequired)
                {
                    DocumentChangedEventHandler ch =
                       new DocumentChangedEventHandler(FilesDocument_DocumentChanged);
                    this.Invoke(ch,
                        new object[] { this, e });
                }
                else if (FolderNamesComboBox.SelectedItem != null)
                {
                    // While minimized, only the title changes; the folder list is rebuilt on the
                    // first change that arrives after the window is restored.
                    if (WindowState == FormWindowState.Minimized)
                    {
                        changeWindowText();
                    }
                    else
                    {
                        this.Text = "Bridaria Mini";
                        String selectedFolder = FolderNamesComboBox.SelectedItem.ToString();
                        // refresh clears the items, so the selection falls back to the all-folders
                        // entry unless the loop below finds the updated file's folder.
                        refresh(document_BL.Main_Directory_Path_List);
                        // Reselects the folder holding the last updated file. Matching is by path
                        // prefix up to a separator, so a sibling such as "work2" doesn't match
                        // "work".
                        if (document_BL.Document.Last_Updated_File != null)
                            foreach (String mainFolder in document_BL.Main_Directory_Path_List)
                                if (document_BL.Document.Last_Updated_File.StartsWith(mainFolder + Path.DirectorySeparatorChar))
                                    FolderNamesComboBox.SelectedItem =
                                        new DirectoryInfo(mainFolder).Name;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void FolderNamesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            showTime();
        }

        /*
        * The method refreshes the values in the form.
        */
        public void refresh(List<String> folderPaths)
        {
            try
            {
                // Clearing the items empties the selection, so the check below then selects the
                // all-folders entry. Setting it raises SelectedIndexChanged and with it an extra
                // showTime.
                FolderNamesComboBox.Items.Clear();
                FolderNamesComboBox.Items.Add(allFoldersText());
                foreach (String max_directory_Path in folderPaths)
                {
                    DirectoryInfo max_directory_Info =
                        new DirectoryInfo(max_directory_Path);
                    // Only the last path segment is listed. Two paths ending in the same name give
                    // two identical entries, and both resolve to the first matching path.
                    FolderNamesComboBox.Items.Add(max_directory_Info.Name);
                }
                if (FolderNamesComboBox.SelectedItem == null)
                    FolderNamesComboBox.SelectedItem = allFoldersText();
                showTime();
            }
            catch (Exception)
            {
            }
        }

        /*
         * The method shows the time on the form.
         */
        private void showTime()
        {
            try
            {
                String comboBoxText = "";
                // If nothing is selected, this throws and the catch leaves both boxes unchanged.
                if (FolderNamesComboBox.SelectedItem.ToString().Equals(allFoldersText()))
                {
                    int todayTimeSum = 0;
                    int totalTimeSum = 0;
                    foreach (String max_directory_Path in document_BL.Main_Directory_Path_List)
                    {
                        // Passing Today as both bounds asks for today's time only; the all-time
                        // range starts at 1 January 2000.
                        todayTimeSum += document_BL.getTotalTimeOfFiles(max_directory_Path, DateTime.Today, DateTime.Today);
                        totalTimeSum += document_BL.getTotalTimeOfFiles(max_directory_Path, new DateTime(2000, 1, 1), DateTime.Today);
                    }
                    todayTxtBx.Text = DocumentBL.formatTime(todayTimeSum);
                    totalTimeTxtBx.Text = DocumentBL.formatTime(totalTimeSum);
                }
                else
                {
                    // Find returns the first path whose folder name equals the selection, or null,
                    // in which case the boxes keep their old values.
                    comboBoxText = document_BL.Main_Directory_Path_List.Find(findDirectoryPath);
                    if(comboBoxText != null)
                    {
                        todayTxtBx.Text = DocumentBL.formatTime(document_BL.getTotalTimeOfFiles(comboBoxText, DateTime.Today, DateTime.Today));
                        totalTimeTxtBx.Text = DocumentBL.formatTime(document_BL.getTotalTimeOfFiles(comboBoxText, new DateTime(2000, 1, 1), DateTime.Today));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /*
         * Find the selectedItem in the combobox
         */
        private  bool findDirectoryPath(String fP)
        {
            // Compares the last path segment with the selected text using case-sensitive, ordinal
            // equality.
            if(new DirectoryInfo(fP).Name.Equals(FolderNamesComboBox.SelectedItem.ToString()))
                    return true;
            return false;
        }

        /*
         * Change the text of the window with the current time.
         */
        private void changeWindowText()
        {
            try
            {
                int todayTimeSum = 0;
                foreach (String max_directory_Path in document_BL.Main_Directory_Path_List)
                {
                    todayTimeSum += document_BL.getTotalTimeOfFiles(max_directory_Path, DateTime.Today, DateTime.Today);
                }
                // The title shows today's total summed over all folders, whatever is selected.
                this.Text = DocumentBL.formatTime(todayTimeSum);
            }
            catch (Exception) { };
        }

        private string allFoldersText()
        {
            // Any language other than "sv" gets the English label; showTime compares the selection
            // against this same text.
            switch (Properties.Settings.Default.Language)
            {
                case "sv":
                    return "ALLA";
                case "en":
                    return "ALL";
                default:
                    return "ALL";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Putting the window in the taskbar lets a minimized tool window be restored from
            // there; the Resize handler hides it again on restore.
            ShowInTaskbar = true;
            WindowState = FormWindowState.Minimized;
        }

        private void miniWTM_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                ShowInTaskbar = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A closed mini window stops listening to the document, which lives on.
            if (disposing)
            {
                // Removing a fresh delegate works because delegate equality compares target and
                // method.
                document_BL.Document.DocumentChanged -= new DocumentChangedEventHandler(FilesDocument_DocumentChanged);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, sizes and positions come from the localized form resources through ApplyResources;
        /// the fixed tool-window border without a maximize box keeps the window compact.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(miniWTM));
            this.FolderNamesComboBox = new ComboBox();
            this.todayTxtBx = new TextBox();
            this.totalTimeTxtBx = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // FolderNamesComboBox
            // 
            this.FolderNamesComboBox.AccessibleDescription = null;
            this.FolderNamesComboBox.AccessibleName = null;
            resources.ApplyResources(this.FolderNamesComboBox, "FolderNamesComboBox");
            this.FolderNamesComboBox.BackColor = Color.White;
            this.FolderNamesComboBox.BackgroundImage = null;
            this.FolderNamesComboBox.DropDownWidth = 150;
            this.FolderNamesComboBox.ForeColor = Color.Black;
            this.FolderNamesComboBox.FormattingEnabled = true;
            this.FolderNamesComboBox.Name = "FolderNamesComboBox";
            this.FolderNamesComboBox.SelectedIndexChanged += new EventHandler(this.FolderNamesComboBox_SelectedIndexChanged);
            // 
            // todayTxtBx
            // 
            this.todayTxtBx.AccessibleDescription = null;
            this.todayTxtBx.AccessibleName = null;
            resources.ApplyResources(this.todayTxtBx, "todayTxtBx");
            this.todayTxtBx.BackColor = Color.White;
            this.todayTxtBx.BackgroundImage = null;
            this.todayTxtBx.ForeColor = Color.Black;
            this.todayTxtBx.Name = "todayTxtBx";
            this.todayTxtBx.ReadOnly = true;
            // 
            // totalTimeTxtBx
            // 
            this.totalTimeTxtBx.AccessibleDescription = null;
            this.totalTimeTxtBx.AccessibleName = null;
            resources.ApplyResources(this.totalTimeTxtBx, "totalTimeTxtBx");
            this.totalTimeTxtBx.BackColor = Color.White;
            this.totalTimeTxtBx.BackgroundImage = null;
            this.totalTimeTxtBx.ForeColor = Color.Black;
            this.totalTimeTxtBx.Name = "totalTimeTxtBx";
            this.totalTimeTxtBx.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.ForeColor = Color.Black;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.ForeColor = Color.Black;
            this.label2.Name = "label2";
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = Color.DarkGray;
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // miniWTM
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.BackgroundImage = null;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.totalTimeTxtBx);
            this.Controls.Add(this.todayTxtBx);
            this.Controls.Add(this.FolderNamesComboBox);
            this.Font = null;
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "miniWTM";
            this.Load += new EventHandler(this.miniForm_Load);
            this.Resize += new EventHandler(this.miniWTM_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
