/*
 * Shows tracked time per file, or per program, in a grid bound to fileDs, with an extension
 * filter, a date range and total boxes beside it. Document, folder and options events all lead to
 * refreshList. It passes extensionsToViewList to Document_Bl, fills fileDs from getDataSet or
 * getProgramTimeDataSet, sorts by last use and redraws the totals through showTime. The date range
 * lives in the DateFrom and DateTo settings, which updateLastUsedFile reads back when it
 * recomputes a single row. file_time_viewed picks file mode or program mode for every handler, and
 * fileExtensionListViewUpdating stops the filter handlers from re-entering each other. Picker
 * changes are ignored until the first File or Both document change clears first_load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WTM
{
    public partial class FileView : ViewControl
    {
        /// <summary>
        /// Document whose DocumentChanged drives this view; check-status and time lookups go
        /// through it.
        /// </summary>
        private FilesDocument fDocument;
        private DocumentBL documentBL;
        /// <summary>
        /// Set from FolderChanged and passed to getDataSet; the literal "ShowPrograms" switches the
        /// view to program mode.
        /// </summary>
        private string current_directory_path = "";
        /// <summary>
        /// Starts at 5 and becomes 0 whenever it reaches 1, so every qualifying FileTime event
        /// updates the row: 5 becomes 6 and resets to 0, then 0 becomes 1 and resets to 0.
        /// </summary>
        private int refreshTime = 5;
        /// <summary>
        /// Day the pickers were last reset; refreshDateTimePickers compares it with DateTime.Today
        /// to detect midnight.
        /// </summary>
        private DateTime date_today;
        /// <summary>
        /// Extensions handed to Document_Bl before each load; reloadFileExtensionList only adds to
        /// it, while a user selection replaces it.
        /// </summary>
        private List<string> extensionsToViewList = new List<string>();
        /// <summary>
        /// Set while code changes the list view or showAllFilesCB, so the handlers those changes
        /// raise do nothing.
        /// </summary>
        private bool fileExtensionListViewUpdating = false;
        /// <summary>
        /// True shows files keyed by FilePath; false shows programs keyed by FileName.
        /// </summary>
        private bool file_time_viewed = true;
        /// <summary>
        /// Stays true until the first File or Both change, so the picker values assigned in
        /// initalize do not trigger a reload.
        /// </summary>
        private bool first_load = true;
        /// <summary>
        /// Names of extensions the user has highlighted in DarkGray.
        /// </summary>
        private List<string> selectedListViewItems = new List<string>();
        /// <summary>
        /// Path handled by the previous updateLastUsedFile call; a repeat of it updates one row in
        /// place instead of reloading.
        /// </summary>
        private string lastUsedFile = "";

        /// <summary>
        /// The UI culture is set before InitializeComponent because ApplyResources reads localized
        /// texts for the current UI culture.
        /// </summary>
        public FileView(DocumentBL documentBL)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language);
            InitializeComponent();
            this.documentBL = documentBL;
            this.initalize(documentBL.Document);
        }
        /// <summary>
        /// Takes the document directly but still uses the program-wide DocumentBL for totals and
        /// file actions.
        /// </summary>
        public FileView(FilesDocument document)
		{
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language);
            InitializeComponent();
            this.documentBL = Program.Program_Manager.Document_Bl;
            this.initalize(document);
		}

        public override void resizeWindow(int width, int height)
        {
            this.Size = new Size(width, height);
        }
		/// <summary>
		/// Hooks the three update sources, then sets the default range from two weeks back to today
		/// and saves it.
		/// </summary>
		private void initalize(FilesDocument document)
        {
            this.fDocument = document;
            this.fDocument.DocumentChanged += new DocumentChangedEventHandler(this._document_DocumentChanged);
            Program.Program_Manager.Document_Bl.FolderChanged += new FolderChangedEventHandler(this._ProgramManager_FolderChanged);
            Program.Program_Manager.OptionsChanged += new OptionsChangedEventHandler(this._ProgramManager_OptionsChanged);

            date_today = DateTime.Today;

            // Each picker's Tag doubles as its settings key, so DateTimePicker_ValueChanged can
            // serve both pickers. These assignments raise ValueChanged, but first_load is still
            // true here.
            ToDateTP.Tag = "DateTo";
            ToDateTP.Value = DateTime.Today;
            Properties.Settings.Default[ToDateTP.Tag.ToString()] = ToDateTP.Value.Date;

            FromDateTP.Tag = "DateFrom";
            FromDateTP.Value = ToDateTP.Value.AddDays(-14);
            Properties.Settings.Default[FromDateTP.Tag.ToString()] = FromDateTP.Value.Date;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Errors while reloading are swallowed, leaving the grid as it was.
        /// </summary>
        private void _ProgramManager_OptionsChanged(object o, EventArgs e)
        {
            try
            {
                // In file mode the extension list is rebuilt first, and the grid is then reloaded
                // with it, since reloadFileExtensionList does not reload the grid. Program mode
                // reloads the grid.
                if (file_time_viewed)
                {
                    reloadFileExtensionList();
                    refreshList();
                }
                else
                {
                    refreshList();
                }
                showTime();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only the exact string "ShowPrograms" selects program mode; any other path is treated as
        /// a folder of files.
        /// </summary>
        private void _ProgramManager_FolderChanged(object o, FolderChangedEventArgs e)
        {
            this.current_directory_path = e.directoryPath;

            if (this.current_directory_path.Equals("ShowPrograms"))
            {
                this.file_time_viewed = false;
            }
            else
            {
                this.file_time_viewed = true;
            }                      
            refreshList();
        }
        private void _document_DocumentChanged(object o, DocumentChangeEventArgs e)
        {
            try
            {
                // The event can arrive on another thread. Invoke re-runs this handler
                // synchronously on the UI thread with this control as sender, and the else branch
                // then does the work.
                if (this.InvokeRequired)
                {
                    //Detta gör att man kommer åt Ui grejjer
                    if (o.Equals(o))
                    {
                        o = this;
                    }
                    DocumentChangedEventHandler e1 = new DocumentChangedEventHandler(_document_DocumentChanged);
                    this.Invoke(e1, new object[] { this, e });
                }
                else
                {
                    //förändringar

                    switch (e.change)
                    {
                        // A full reload is skipped while the main window is minimized, and the
                        // first such event only clears first_load.
                        case Change.File:
                        case Change.Both:

                            //uppdatera listan
                            if (!Program.Program_Manager.isWTMMinimized && !first_load)
                            {
                                refreshList();
                            }
                            first_load = false;
                            break;
                        case Change.FileTime:
                            // Per-tick time changes only touch the row of the last updated file,
                            // and only while the view is visible.
                            if (this.Visible && !Program.Program_Manager.isWTMMinimized)
                            {
                                refreshTime++;
                                if (refreshTime >= 1)
                                {
                                    refreshTime = 0;
                                    updateLastUsedFile(this.documentBL.Document.Last_Updated_File);
                                }
                            }
                            break;
                        // Renames always reload, even when minimized, so rows never keep an old
                        // path.
                        case Change.Renamed:
                            refreshList();
                            break;
                    }
                }    
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Rebuilds the filter list as one group per program in the Program setting. Its extensions
        /// come from the matching ListViewItem's Tag, which must be a List&lt;string&gt;. An
        /// extension listed under two programs gets two items but one entry in
        /// extensionsToViewList. The grid itself is not reloaded here.
        /// </summary>
        private void reloadFileExtensionList()
        {
            fileExtensionListViewUpdating = true;
            try
            {
                this.fileExtensionListView.Items.Clear(); 
                this.fileExtensionListView.Groups.Clear();
                selectedListViewItems.Clear();
                ListViewGroup lvg;
                ListViewItem lvi;
                foreach (string programName in Properties.Settings.Default.Program)
                {
                    foreach (ListViewItem item in Program.Program_Manager.Options_Settings.ListViewItem_List)
                    {
                        if (item.Text.Equals(programName))
                        {                            
                            lvg = new ListViewGroup(item.Text);
                            foreach (string extension in (List<string>)item.Tag)
                            {
                                lvi = new ListViewItem(extension);
                                lvg.Items.Add(lvi);
                                
                                // Name holds the extension, and the selection lists are keyed by
                                // it.
                                lvi.Name = lvi.Text;
                                this.fileExtensionListView.Items.Add(lvi);
                                //om extensionern inte finns med i listan så ska den läggas till
                                if (!this.extensionsToViewList.Contains(lvi.Name))
                                {
                                    this.extensionsToViewList.Add(lvi.Name);
                                }
                            }
                            fileExtensionListView.Groups.Add(lvg);
                        }
                    }
                }               
                // The guard is still set, so this does not run showAllFilesCB_CheckedChanged.
                showAllFilesCB.Checked = true;                
            }
            catch (SystemException)
            {
            }
            // Reset after the catch, so a swallowed error does not leave the filter handlers
            // blocked.
            fileExtensionListViewUpdating = false;
        }

        /// <summary>
        /// Each select event toggles the item's highlight and its membership in
        /// selectedListViewItems; deselect events are ignored. The new filter applies at the next
        /// refreshList.
        /// </summary>
        private void fileExtensionListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (!this.fileExtensionListViewUpdating)
            {
                this.fileExtensionListViewUpdating = true;
                if(e.IsSelected)
                {
                    if (e.Item.BackColor == Color.DarkGray)
                    {
                        e.Item.BackColor = Color.WhiteSmoke;
                        selectedListViewItems.Remove(e.Item.Name);
                    }
                    else
                    {
                        e.Item.BackColor = Color.DarkGray;
                        selectedListViewItems.Add(e.Item.Name);
                    }
                    // With a selection, the filter becomes exactly the selected extensions.
                    // Example: selecting .doc and then .txt leaves extensionsToViewList as [.doc,
                    // .txt] and unchecks showAllFilesCB.
                    if (selectedListViewItems.Count > 0)
                    {
                        extensionsToViewList.Clear();
                        foreach (string extension in selectedListViewItems)
                        {
                            if (!this.extensionsToViewList.Contains(extension))
                            {
                                this.extensionsToViewList.Add(extension);
                            }
                        }
                        showAllFilesCB.Checked = false;
                    }
                    else
                    {
                        // With nothing selected, every listed extension is added back and the
                        // filter shows all.
                        foreach (ListViewItem item in fileExtensionListView.Items)
                        {
                            if (!this.extensionsToViewList.Contains(item.Text))
                            {
                                this.extensionsToViewList.Add(item.Text);
                            }
                        }
                        showAllFilesCB.Checked = true;
                    }
                }                
                fileExtensionListViewUpdating = false;
            }            
        }
        /// <summary>
        /// Checking the box while a selection exists clears the selection and restores every
        /// extension. Unchecking with a selection changes nothing, and with no selection the box is
        /// forced back to checked.
        /// </summary>
        private void showAllFilesCB_CheckedChanged(object sender, EventArgs e)
        {
            if (!fileExtensionListViewUpdating)
            {
                fileExtensionListViewUpdating = true;
                if (selectedListViewItems.Count > 0)
                {
                    if (showAllFilesCB.Checked)
                    {
                        selectedListViewItems.Clear();
                        foreach (ListViewItem l in fileExtensionListView.Items)
                        {
                            // Transparent is not DarkGray, so the next selection of these items
                            // counts as turning them on.
                            l.BackColor = Color.Transparent;
                            if (!this.extensionsToViewList.Contains(l.Name))
                            {
                                this.extensionsToViewList.Add(l.Name);
                            }
                        }
                    }  
                }
                else
                {
                    showAllFilesCB.Checked = true;
                }
                fileExtensionListViewUpdating = false;
            }           
        }

        private void fileExtensionListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {            
        }

        /// <summary>
        /// Reloads the grid from the document for the current folder or for programs, then redraws
        /// the totals.
        /// </summary>
        private void refreshList()
        {
            try
            {
                // Runs first so a day rollover moves the range before the data is loaded.
                refreshDateTimePickers();
                Program.Program_Manager.Document_Bl.ExtensionsToViewList = this.extensionsToViewList;

                if (file_time_viewed)
                {
                    Program.Program_Manager.Document_Bl.getDataSet(current_directory_path, fileDs);
                    foreach (DataGridViewRow row in fileDataGridView.Rows)
                    {
                        // Rows whose file no longer exists on disk are shown in red.
                        if (!File.Exists(row.Cells["FilePath"].Value.ToString()))
                        {
                            //filen finns inte längre
                            row.DefaultCellStyle.ForeColor = Color.Red;
                        }
                    }
                    fileDataGridView.Columns["FilePath"].Visible = true;
                    fileDataGridView.Columns["FileType"].Visible = true;
                }
                else
                {
                    Program.Program_Manager.Document_Bl.getProgramTimeDataSet(fileDs);
                    fileDataGridView.Columns["FilePath"].Visible = false;
                    fileDataGridView.Columns["FileType"].Visible = false;
                }
                // Newest use first.
                fileDataGridView.Sort(fileDataGridView.Columns["LastUsed"], ListSortDirection.Descending);

                showTime();
                // With no rows or no selected row, the indexing below throws and the catch ends
                // the method silently.
                fileDataGridView.FirstDisplayedScrollingRowIndex = 0;

                // Copies the grid's sort into the table's DefaultView.
                setDefaultViewSortOrder(fileDataGridView.SortedColumn.DataPropertyName.ToString());

                fileDataGridView.Rows[fileDataGridView.SelectedRows[0].Index].Selected = false;
                fileDataGridView.Rows[0].Selected = true;                
            }
            catch (Exception)
            {
                //DEN VET INTE VAD FÖR MAPP DEN SKA KOLLA I DÅ VI STARTAR..
            }
        }

        /// <summary>
        /// Recolors every row both ways, red for missing files and black otherwise, then stores the
        /// clicked column's sort in the DefaultView.
        /// </summary>
        private void fileDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
            if (file_time_viewed)
            {
                foreach (DataGridViewRow row in fileDataGridView.Rows)
                {
                    if (!File.Exists(row.Cells["FilePath"].Value.ToString()))
                    {
                        //filen finns inte längre
                        row.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else
                    {
                        row.DefaultCellStyle.ForeColor = Color.Black;
                    }
                }
            }

            setDefaultViewSortOrder(fileDataGridView.Columns[e.ColumnIndex].DataPropertyName.ToString());            
        }

        /// <summary>
        /// Builds a DataView sort expression. Example: column "Senast Använd" sorted descending
        /// gives "[Senast Använd] desc"; the brackets are needed because the name has a space.
        /// SortOrder None leaves the view unchanged.
        /// </summary>
        private void setDefaultViewSortOrder(string propertyName)
        {
            try
            {
                string sortOrder = "none";
                switch (fileDataGridView.SortOrder)
                {
                    case SortOrder.Ascending:
                        sortOrder = "asc";
                        break;
                    case SortOrder.Descending:
                        sortOrder = "desc";
                        break;
                    case SortOrder.None:
                        return;
                }                 
                ((DataSet)fileDataGridView.DataSource).Tables[0].DefaultView.Sort = "[" + propertyName + "] " + sortOrder;                
            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// Handles clicks on the check column only; RowIndex -1 is the header. The inverted value
        /// is written to the document, and the grid is then reloaded from it.
        /// </summary>
        private void fileDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (fileDataGridView.Columns[e.ColumnIndex].Name.Equals("CheckStatus") && e.RowIndex >= 0)
                {
                    bool checkStatus = true;

                    // A cell whose text is not "true", such as an empty DBNull cell, counts as
                    // unchecked, so the click checks it. Example: "True" lowercases to "true" and
                    // gives false.
                    if (fileDataGridView.Rows[e.RowIndex].Cells["CheckStatus"].Value.ToString().ToLower().Equals("true"))
                    {
                        checkStatus = false;
                    }
                    else
                    {
                        checkStatus = true;
                    }
                    if (file_time_viewed)
                    {
                        fDocument.changeFileInformationIsCheckedStatus(fileDataGridView.Rows[e.RowIndex].Cells["FilePath"].Value.ToString(), checkStatus);
                    }
                    else
                    {
                        fDocument.changeProgramIsCheckedStatus(fileDataGridView.Rows[e.RowIndex].Cells["FileName"].Value.ToString(), checkStatus);
                    }
                    fileDataGridView.EndEdit();
                    refreshList();
                }
            }
            catch (Exception)
            {               
            }
        }

        private void DateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers share this handler, and it is ignored until first_load is cleared.
            if (!first_load)
            {
                DateTimePicker tmpDTP = (DateTimePicker)sender;
                if (tmpDTP.Tag.ToString().Equals("DateFrom"))
                {
                    //kolla så att fromdate inte är senare än todate
                    if(tmpDTP.Value.Date.CompareTo(ToDateTP.Value.Date)>0)
                    {
                        // Setting Value raises this handler again. The nested call finds no
                        // conflict and completes before this call continues.
                        tmpDTP.Value = ToDateTP.Value;
                    }
                }
                Properties.Settings.Default[tmpDTP.Tag.ToString()] = tmpDTP.Value.Date;

                // The timer blinks the To border while the range ends before today; when it ends
                // today, the border is restored.
                blinkis.Enabled = false;
                if (ToDateTP.Value == DateTime.Today)
                {
                    toDateBorder.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
                else
                {
                    blinkis.Enabled = true;
                }
                refreshList();                
            }
        }

        /// <summary>
        /// Unchecked means all history up to today: DateFrom becomes DateTime.MinValue and the
        /// pickers are disabled. Checked restores the pickers' values.
        /// </summary>
        private void ShowBetweenDatesChBx_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ShowBetweenDatesChBx.Checked)
            {
                this.FromDateTP.Enabled = true;
                this.ToDateTP.Enabled = true;
                Properties.Settings.Default["DateFrom"] = FromDateTP.Value;
                Properties.Settings.Default["DateTo"] = ToDateTP.Value;
            }
            else
            {
                this.FromDateTP.Enabled = false;
                this.ToDateTP.Enabled = false;
                Properties.Settings.Default["DateFrom"] = DateTime.MinValue;
                Properties.Settings.Default["DateTo"] = DateTime.Today;
            }
            refreshList();
        }

        /// <summary>
        /// Fires every 1000 ms and flips the To border between green and the control color while a
        /// past end date is active.
        /// </summary>
        private void blinkis_Tick(object sender, EventArgs e)
        {
            if ((ToDateTP.Value != DateTime.Today) && ShowBetweenDatesChBx.Checked)
            {
                if (toDateBorder.BackColor == Color.Green)
                {
                    toDateBorder.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
                else
                {
                    toDateBorder.BackColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// After midnight, moves the range to today and two weeks back.
        /// </summary>
        private void refreshDateTimePickers()
        {
            if (date_today != DateTime.Today)
            {
                // Updated before the pickers change, because their ValueChanged reaches
                // refreshList, which calls back here and must then see no rollover.
                date_today = DateTime.Today;
                ToDateTP.Value = DateTime.Today;
                Properties.Settings.Default[ToDateTP.Tag.ToString()] = ToDateTP.Value.Date;
                FromDateTP.Value = ToDateTP.Value.AddDays(-14);
                Properties.Settings.Default[FromDateTP.Tag.ToString()] = FromDateTP.Value.Date;
            }
        }

        private void UpdateListBtn_Click(object sender, EventArgs e)
        {
            refreshList();
        }
        
        //Used of the WTM Change Event - does not reload whole list but jsut updates the last the used filed. 
        private void updateLastUsedFile(string lastFilePath)
        {
            try
            {
                refreshDateTimePickers();

                // Stays true unless some row's FilePath or FileName equals the path, so a file
                // filtered out of the view is ignored.
                Boolean stop = true;
                //se till att filen finns med i visningen:
                foreach (DataGridViewRow row in fileDataGridView.Rows)
                {
                    if (row.Cells["FilePath"].Value.Equals(lastFilePath) || row.Cells["FileName"].Value.Equals(lastFilePath))
                    {
                        stop = false;
                        break;
                    }
                }
                if (stop)
                { 
                    return; 
                }

                // A repeat of the same file recomputes only its time and last-used cells.
                if (lastUsedFile.Equals(lastFilePath))
                {
                    foreach (DataGridViewRow row in fileDataGridView.Rows)
                    {
                        if (row.Cells["FilePath"].Value.ToString().Equals(lastFilePath))
                        {
                            FileInformationHandler fih;

                            //för program eller filer?
                            if (file_time_viewed)
                            {
                                // Program mode passes Program_Time_List for the lookup, while file
                                // mode passes null.
                                fih = fDocument.getFileInformationFromPath(lastFilePath, null);
                            }
                            else
                            {
                                fih = fDocument.getFileInformationFromPath(lastFilePath, documentBL.Document.Program_Time_List);
                            }
                            // The time is computed for the date range stored in the settings.
                            row.Cells["FileTime"].Value = DocumentBL.formatTime(fih.getTotalWorkedTime(Properties.Settings.Default.DateFrom, Properties.Settings.Default.DateTo));
                            // Keeps the first 16 characters of the culture's date text, for
                            // example yyyy-MM-dd HH:mm in a format that ends with seconds.
                            row.Cells["LastUsed"].Value = fih.getLastTimedDate().ToString().Substring(0, 16);

                            fileDataGridView.Rows[fileDataGridView.SelectedRows[0].Index].Selected = false;
                            row.Selected = true;
                            return;
                        }
                    }
                }
                // A different file is remembered and the whole grid is reloaded.
                lastUsedFile = lastFilePath;
                refreshList();
                fileDataGridView.Rows[fileDataGridView.SelectedRows[0].Index].Selected = false;
                fileDataGridView.Rows[0].Selected = true;
            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// Fills the pause, marked-files, today and total boxes from settings and documentBL.
        /// </summary>
        private void showTime()
        {
            pausTimeTxtBx.Text = Properties.Settings.Default.PausTime.ToString();
            int salary = Properties.Settings.Default.Salary;
            string fullPath = "";
            string todayTimeText = "";
            string totalTimeText = "";
            int directoryTime = 0;
            int todayTime = 0;

            try
            {
                if (file_time_viewed)
                {
                    // In program mode fullPath stays "". Both branches below read the same two
                    // totals, so the lookup does not change the figures shown.
                    fullPath = documentBL.Document.Folder_Path_List.Find(findDirectoryPath);
                }
                if (fullPath != null)
                {
                    todayTime = this.documentBL.Total_Time_Today;
                    directoryTime = this.documentBL.All_Time_Shown_Files;
                }
                else
                {
                    todayTime = this.documentBL.Total_Time_Today;
                    directoryTime = this.documentBL.All_Time_Shown_Files;
                }

                // CalculateMoney switches all three totals between formatted time and the value
                // that calculateSalary computes from Salary.
                if (Properties.Settings.Default.CalculateMoney)
                {
                    markedFileTimeTxtBx.Text = this.documentBL.calculateSalary(salary, this.documentBL.Checked_total);
                    todayTimeText = this.documentBL.calculateSalary(salary, todayTime);
                    totalTimeText = this.documentBL.calculateSalary(salary, directoryTime);
                }
                else
                {
                    markedFileTimeTxtBx.Text = DocumentBL.formatTime(this.documentBL.Checked_total);
                    todayTimeText = DocumentBL.formatTime(todayTime);
                    totalTimeText = DocumentBL.formatTime(directoryTime);
                }
                todayTxtBx.Text = todayTimeText;
                totalTimeTxtBx.Text = totalTimeText;
            }
            catch (Exception)
            {
                //Filepath null
            }           
        }
        /// <summary>
        /// Toggles the CalculateMoney setting and redraws the totals in the other form.
        /// </summary>
        private void SalaryTimeBtn_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.CalculateMoney)
            {
                Properties.Settings.Default.CalculateMoney = false;
            }   
            else
            {
                Properties.Settings.Default.CalculateMoney = true;
            }
            this.showTime();
        }
        /// <summary>
        /// Applies the box's state to every row currently shown in the grid, which has already been
        /// filtered by extension and date, then reloads.
        /// </summary>
        private void checkUncheck_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (file_time_viewed)
            {
                foreach (DataGridViewRow r in this.fileDataGridView.Rows)
                {
                    this.fDocument.changeFileInformationIsCheckedStatus(r.Cells["FilePath"].Value.ToString(), this.checkUncheck_CheckBox.Checked);
                }
            }
            else
            {
                foreach (DataGridViewRow r in this.fileDataGridView.Rows)
                {
                    this.fDocument.changeProgramIsCheckedStatus(r.Cells["FileName"].Value.ToString(), this.checkUncheck_CheckBox.Checked);
                }
            }
            this.refreshList();
        }

        /// <summary>
        /// A left click enables the open item only if the selected row's file still exists; a right
        /// click keeps that state.
        /// </summary>
        private void fileDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!File.Exists(fileDataGridView.SelectedRows[0].Cells["FilePath"].Value.ToString()))
                {
                    this.öToolStripMenuItem.Enabled = false;
                    return;
                }
                else
                {
                    this.öToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Predicate for List.Find. The path goes through DirectoryInfo.FullName first and is then
        /// compared by exact string equality with the current folder.
        /// </summary>
        private bool findDirectoryPath(string fP)
        {
            DirectoryInfo tmpDi = new DirectoryInfo(fP);
            if (tmpDi.FullName.Equals(current_directory_path))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only opens the dialog; the action happens in renameFileOFileDlg_FileOk.
        /// </summary>
        private void lokaliseraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            renameFileOFileDlg.FileName = "";
            renameFileOFileDlg.ShowDialog();
        }
        private void renameFileOFileDlg_FileOk(object sender, CancelEventArgs e)
        {
            // Passes the selected row's stored path and the chosen file to RenameFileAndFolder.
            Program.Program_Manager.Document_Bl.RenameFileAndFolder(this.fileDataGridView.SelectedRows[0].Cells["FilePath"].Value.ToString(), this.renameFileOFileDlg.FileName);
        }

        private void öToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening applies only in file mode, since program rows carry no file path to open.
            if (file_time_viewed)
            {
                documentBL.openFile(this.fileDataGridView.SelectedRows[0].Cells["FilePath"].Value.ToString());
            }
        }

        /// <summary>
        /// Asks for confirmation and then resets the time for the selected file, by path, or
        /// program, by name, and reloads.
        /// </summary>
        private void nollställToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string n = "";
                if (file_time_viewed)
                {
                    n = new FileInfo(this.fileDataGridView.SelectedRows[0].Cells["FilePath"].Value.ToString()).Name;
                }
                else 
                {
                    n = this.fileDataGridView.SelectedRows[0].Cells["FileName"].Value.ToString();
                }
                 BridariaMessageBox cmb;
                DialogResult result = DialogResult.No;
                // Only "sv" and "en" show the prompt; any other language leaves result as No, so
                // nothing is reset.
                switch(Properties.Settings.Default.Language)
                {
                    case "sv":
                        cmb = new BridariaMessageBox("Är du säker på att du vill nollställa tiden för " + n + "?", "Nollställ!", MessageBoxButtons.YesNo, "sv");                        
                        result = cmb.ShowDialog(); break;
                    case "en":
                        cmb = new BridariaMessageBox("Are you sure you wish to reset the time for " + n + "?", "Reset!", MessageBoxButtons.YesNo, "en");
                        result = cmb.ShowDialog(); break;
                }
                if (result == DialogResult.Yes)
                {
                    if (file_time_viewed)
                    {
                        this.documentBL.resetFileTime(this.fileDataGridView.SelectedRows[0].Cells["FilePath"].Value.ToString());
                    }
                    else
                    {
                        this.documentBL.Document.resetProgramTime(this.fileDataGridView.SelectedRows[0].Cells["FileName"].Value.ToString());
                    }
                    this.refreshList();
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
