namespace WTM
{
    partial class FileView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fileDataGridView = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.öToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lokaliseraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nollställToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileDs = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.Adress = new System.Data.DataColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.borderPnl2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.salaryTimeBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.totalTimeTxtBx = new System.Windows.Forms.TextBox();
            this.todayTxtBx = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pausTimeTxtBx = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.markedFileTimeTxtBx = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BorderPnl3 = new System.Windows.Forms.Panel();
            this.dateBackgroundPanel = new System.Windows.Forms.Panel();
            this.fromDateBorder = new System.Windows.Forms.Panel();
            this.FromDateTP = new System.Windows.Forms.DateTimePicker();
            this.toDateBorder = new System.Windows.Forms.Panel();
            this.ToDateTP = new System.Windows.Forms.DateTimePicker();
            this.ShowBetweenDatesChBx = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BorderPnl4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.showAllFilesCB = new System.Windows.Forms.CheckBox();
            this.UpdateListBtn = new System.Windows.Forms.Button();
            this.checkUncheck_CheckBox = new System.Windows.Forms.CheckBox();
            this.borderPnl1 = new System.Windows.Forms.Panel();
            this.fileExtensionPanel = new System.Windows.Forms.Panel();
            this.fileExtensionListView = new System.Windows.Forms.ListView();
            this.renameFileOFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.blinkis = new System.Windows.Forms.Timer(this.components);
            this.CheckStatus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FileType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fileDataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileDs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.borderPnl2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.BorderPnl3.SuspendLayout();
            this.dateBackgroundPanel.SuspendLayout();
            this.fromDateBorder.SuspendLayout();
            this.toDateBorder.SuspendLayout();
            this.BorderPnl4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.borderPnl1.SuspendLayout();
            this.fileExtensionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileDataGridView
            // 
            this.fileDataGridView.AccessibleDescription = null;
            this.fileDataGridView.AccessibleName = null;
            this.fileDataGridView.AllowUserToAddRows = false;
            this.fileDataGridView.AllowUserToDeleteRows = false;
            this.fileDataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.fileDataGridView, "fileDataGridView");
            this.fileDataGridView.AutoGenerateColumns = false;
            this.fileDataGridView.BackgroundColor = System.Drawing.Color.DarkGray;
            this.fileDataGridView.BackgroundImage = null;
            this.fileDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fileDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fileDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.fileDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fileDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckStatus,
            this.FileType,
            this.FileName,
            this.FileTime,
            this.LastUsed,
            this.FilePath});
            this.fileDataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.fileDataGridView.DataMember = "Table1";
            this.fileDataGridView.DataSource = this.fileDs;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fileDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.fileDataGridView.Font = null;
            this.fileDataGridView.GridColor = System.Drawing.Color.Black;
            this.fileDataGridView.MultiSelect = false;
            this.fileDataGridView.Name = "fileDataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.fileDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.fileDataGridView.RowHeadersVisible = false;
            this.fileDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fileDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.fileDataGridView_CellMouseClick);
            this.fileDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.fileDataGridView_ColumnHeaderMouseClick);
            this.fileDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fileDataGridView_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öToolStripMenuItem,
            this.lokaliseraToolStripMenuItem,
            this.nollställToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // öToolStripMenuItem
            // 
            this.öToolStripMenuItem.AccessibleDescription = null;
            this.öToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.öToolStripMenuItem, "öToolStripMenuItem");
            this.öToolStripMenuItem.BackgroundImage = null;
            this.öToolStripMenuItem.Name = "öToolStripMenuItem";
            this.öToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.öToolStripMenuItem.Click += new System.EventHandler(this.öToolStripMenuItem_Click);
            // 
            // lokaliseraToolStripMenuItem
            // 
            this.lokaliseraToolStripMenuItem.AccessibleDescription = null;
            this.lokaliseraToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.lokaliseraToolStripMenuItem, "lokaliseraToolStripMenuItem");
            this.lokaliseraToolStripMenuItem.BackgroundImage = null;
            this.lokaliseraToolStripMenuItem.Name = "lokaliseraToolStripMenuItem";
            this.lokaliseraToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.lokaliseraToolStripMenuItem.Click += new System.EventHandler(this.lokaliseraToolStripMenuItem_Click);
            // 
            // nollställToolStripMenuItem
            // 
            this.nollställToolStripMenuItem.AccessibleDescription = null;
            this.nollställToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.nollställToolStripMenuItem, "nollställToolStripMenuItem");
            this.nollställToolStripMenuItem.BackgroundImage = null;
            this.nollställToolStripMenuItem.Name = "nollställToolStripMenuItem";
            this.nollställToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.nollställToolStripMenuItem.Click += new System.EventHandler(this.nollställToolStripMenuItem_Click);
            // 
            // fileDs
            // 
            this.fileDs.DataSetName = "fileDS";
            this.fileDs.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.Adress});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "V";
            this.dataColumn1.ColumnName = "V";
            this.dataColumn1.DataType = typeof(bool);
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Typ";
            this.dataColumn2.ColumnName = "Typ";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Namn";
            this.dataColumn3.ColumnName = "Namn";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "Tid";
            this.dataColumn4.ColumnName = "Tid";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Senast Använd";
            // 
            // Adress
            // 
            this.Adress.ColumnName = "Adress";
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = null;
            this.panel4.AccessibleName = null;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel4.BackgroundImage = null;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.fileDataGridView);
            this.panel4.Font = null;
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.AccessibleDescription = null;
            this.panel5.AccessibleName = null;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.DarkGray;
            this.panel5.BackgroundImage = null;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.borderPnl2);
            this.panel5.Controls.Add(this.BorderPnl3);
            this.panel5.Controls.Add(this.BorderPnl4);
            this.panel5.Controls.Add(this.borderPnl1);
            this.panel5.Font = null;
            this.panel5.Name = "panel5";
            // 
            // borderPnl2
            // 
            this.borderPnl2.AccessibleDescription = null;
            this.borderPnl2.AccessibleName = null;
            resources.ApplyResources(this.borderPnl2, "borderPnl2");
            this.borderPnl2.BackColor = System.Drawing.Color.Black;
            this.borderPnl2.BackgroundImage = null;
            this.borderPnl2.Controls.Add(this.panel6);
            this.borderPnl2.Font = null;
            this.borderPnl2.Name = "borderPnl2";
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.salaryTimeBtn);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.totalTimeTxtBx);
            this.panel6.Controls.Add(this.todayTxtBx);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.pausTimeTxtBx);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.markedFileTimeTxtBx);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Font = null;
            this.panel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel6.Name = "panel6";
            // 
            // salaryTimeBtn
            // 
            this.salaryTimeBtn.AccessibleDescription = null;
            this.salaryTimeBtn.AccessibleName = null;
            resources.ApplyResources(this.salaryTimeBtn, "salaryTimeBtn");
            this.salaryTimeBtn.BackColor = System.Drawing.Color.DarkGray;
            this.salaryTimeBtn.BackgroundImage = null;
            this.salaryTimeBtn.Font = null;
            this.salaryTimeBtn.ForeColor = System.Drawing.Color.Black;
            this.salaryTimeBtn.Name = "salaryTimeBtn";
            this.salaryTimeBtn.UseVisualStyleBackColor = false;
            this.salaryTimeBtn.Click += new System.EventHandler(this.SalaryTimeBtn_Click);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // totalTimeTxtBx
            // 
            this.totalTimeTxtBx.AccessibleDescription = null;
            this.totalTimeTxtBx.AccessibleName = null;
            resources.ApplyResources(this.totalTimeTxtBx, "totalTimeTxtBx");
            this.totalTimeTxtBx.BackColor = System.Drawing.Color.White;
            this.totalTimeTxtBx.BackgroundImage = null;
            this.totalTimeTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.totalTimeTxtBx.Font = null;
            this.totalTimeTxtBx.ForeColor = System.Drawing.Color.Black;
            this.totalTimeTxtBx.Name = "totalTimeTxtBx";
            // 
            // todayTxtBx
            // 
            this.todayTxtBx.AccessibleDescription = null;
            this.todayTxtBx.AccessibleName = null;
            resources.ApplyResources(this.todayTxtBx, "todayTxtBx");
            this.todayTxtBx.BackColor = System.Drawing.Color.White;
            this.todayTxtBx.BackgroundImage = null;
            this.todayTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.todayTxtBx.Font = null;
            this.todayTxtBx.ForeColor = System.Drawing.Color.Black;
            this.todayTxtBx.Name = "todayTxtBx";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // pausTimeTxtBx
            // 
            this.pausTimeTxtBx.AccessibleDescription = null;
            this.pausTimeTxtBx.AccessibleName = null;
            resources.ApplyResources(this.pausTimeTxtBx, "pausTimeTxtBx");
            this.pausTimeTxtBx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pausTimeTxtBx.BackgroundImage = null;
            this.pausTimeTxtBx.Font = null;
            this.pausTimeTxtBx.ForeColor = System.Drawing.Color.Black;
            this.pausTimeTxtBx.Name = "pausTimeTxtBx";
            this.pausTimeTxtBx.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // markedFileTimeTxtBx
            // 
            this.markedFileTimeTxtBx.AccessibleDescription = null;
            this.markedFileTimeTxtBx.AccessibleName = null;
            resources.ApplyResources(this.markedFileTimeTxtBx, "markedFileTimeTxtBx");
            this.markedFileTimeTxtBx.BackColor = System.Drawing.Color.White;
            this.markedFileTimeTxtBx.BackgroundImage = null;
            this.markedFileTimeTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.markedFileTimeTxtBx.ForeColor = System.Drawing.Color.Black;
            this.markedFileTimeTxtBx.Name = "markedFileTimeTxtBx";
            this.markedFileTimeTxtBx.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // BorderPnl3
            // 
            this.BorderPnl3.AccessibleDescription = null;
            this.BorderPnl3.AccessibleName = null;
            resources.ApplyResources(this.BorderPnl3, "BorderPnl3");
            this.BorderPnl3.BackColor = System.Drawing.Color.Black;
            this.BorderPnl3.BackgroundImage = null;
            this.BorderPnl3.Controls.Add(this.dateBackgroundPanel);
            this.BorderPnl3.Font = null;
            this.BorderPnl3.Name = "BorderPnl3";
            // 
            // dateBackgroundPanel
            // 
            this.dateBackgroundPanel.AccessibleDescription = null;
            this.dateBackgroundPanel.AccessibleName = null;
            resources.ApplyResources(this.dateBackgroundPanel, "dateBackgroundPanel");
            this.dateBackgroundPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dateBackgroundPanel.BackgroundImage = null;
            this.dateBackgroundPanel.Controls.Add(this.fromDateBorder);
            this.dateBackgroundPanel.Controls.Add(this.toDateBorder);
            this.dateBackgroundPanel.Controls.Add(this.ShowBetweenDatesChBx);
            this.dateBackgroundPanel.Controls.Add(this.label9);
            this.dateBackgroundPanel.Font = null;
            this.dateBackgroundPanel.Name = "dateBackgroundPanel";
            // 
            // fromDateBorder
            // 
            this.fromDateBorder.AccessibleDescription = null;
            this.fromDateBorder.AccessibleName = null;
            resources.ApplyResources(this.fromDateBorder, "fromDateBorder");
            this.fromDateBorder.BackColor = System.Drawing.SystemColors.Control;
            this.fromDateBorder.BackgroundImage = null;
            this.fromDateBorder.Controls.Add(this.FromDateTP);
            this.fromDateBorder.Font = null;
            this.fromDateBorder.Name = "fromDateBorder";
            // 
            // FromDateTP
            // 
            this.FromDateTP.AccessibleDescription = null;
            this.FromDateTP.AccessibleName = null;
            resources.ApplyResources(this.FromDateTP, "FromDateTP");
            this.FromDateTP.BackgroundImage = null;
            this.FromDateTP.CalendarFont = null;
            this.FromDateTP.CalendarForeColor = System.Drawing.Color.Black;
            this.FromDateTP.CustomFormat = null;
            this.FromDateTP.Font = null;
            this.FromDateTP.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.FromDateTP.Name = "FromDateTP";
            this.FromDateTP.ValueChanged += new System.EventHandler(this.DateTimePicker_ValueChanged);
            // 
            // toDateBorder
            // 
            this.toDateBorder.AccessibleDescription = null;
            this.toDateBorder.AccessibleName = null;
            resources.ApplyResources(this.toDateBorder, "toDateBorder");
            this.toDateBorder.BackColor = System.Drawing.SystemColors.Control;
            this.toDateBorder.BackgroundImage = null;
            this.toDateBorder.Controls.Add(this.ToDateTP);
            this.toDateBorder.Font = null;
            this.toDateBorder.Name = "toDateBorder";
            // 
            // ToDateTP
            // 
            this.ToDateTP.AccessibleDescription = null;
            this.ToDateTP.AccessibleName = null;
            resources.ApplyResources(this.ToDateTP, "ToDateTP");
            this.ToDateTP.BackgroundImage = null;
            this.ToDateTP.CalendarFont = null;
            this.ToDateTP.CalendarForeColor = System.Drawing.Color.Black;
            this.ToDateTP.CustomFormat = null;
            this.ToDateTP.Font = null;
            this.ToDateTP.Name = "ToDateTP";
            this.ToDateTP.ValueChanged += new System.EventHandler(this.DateTimePicker_ValueChanged);
            // 
            // ShowBetweenDatesChBx
            // 
            this.ShowBetweenDatesChBx.AccessibleDescription = null;
            this.ShowBetweenDatesChBx.AccessibleName = null;
            resources.ApplyResources(this.ShowBetweenDatesChBx, "ShowBetweenDatesChBx");
            this.ShowBetweenDatesChBx.BackColor = System.Drawing.Color.Transparent;
            this.ShowBetweenDatesChBx.BackgroundImage = null;
            this.ShowBetweenDatesChBx.Checked = true;
            this.ShowBetweenDatesChBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowBetweenDatesChBx.Font = null;
            this.ShowBetweenDatesChBx.ForeColor = System.Drawing.Color.Black;
            this.ShowBetweenDatesChBx.Name = "ShowBetweenDatesChBx";
            this.ShowBetweenDatesChBx.UseVisualStyleBackColor = false;
            this.ShowBetweenDatesChBx.CheckedChanged += new System.EventHandler(this.ShowBetweenDatesChBx_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Name = "label9";
            // 
            // BorderPnl4
            // 
            this.BorderPnl4.AccessibleDescription = null;
            this.BorderPnl4.AccessibleName = null;
            resources.ApplyResources(this.BorderPnl4, "BorderPnl4");
            this.BorderPnl4.BackColor = System.Drawing.Color.Black;
            this.BorderPnl4.BackgroundImage = null;
            this.BorderPnl4.Controls.Add(this.panel2);
            this.BorderPnl4.Font = null;
            this.BorderPnl4.Name = "BorderPnl4";
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.showAllFilesCB);
            this.panel2.Controls.Add(this.UpdateListBtn);
            this.panel2.Controls.Add(this.checkUncheck_CheckBox);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // showAllFilesCB
            // 
            this.showAllFilesCB.AccessibleDescription = null;
            this.showAllFilesCB.AccessibleName = null;
            resources.ApplyResources(this.showAllFilesCB, "showAllFilesCB");
            this.showAllFilesCB.BackgroundImage = null;
            this.showAllFilesCB.Checked = true;
            this.showAllFilesCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showAllFilesCB.Font = null;
            this.showAllFilesCB.Name = "showAllFilesCB";
            this.showAllFilesCB.UseVisualStyleBackColor = true;
            this.showAllFilesCB.CheckedChanged += new System.EventHandler(this.showAllFilesCB_CheckedChanged);
            // 
            // UpdateListBtn
            // 
            this.UpdateListBtn.AccessibleDescription = null;
            this.UpdateListBtn.AccessibleName = null;
            resources.ApplyResources(this.UpdateListBtn, "UpdateListBtn");
            this.UpdateListBtn.BackColor = System.Drawing.Color.DarkGray;
            this.UpdateListBtn.BackgroundImage = null;
            this.UpdateListBtn.Font = null;
            this.UpdateListBtn.ForeColor = System.Drawing.Color.Black;
            this.UpdateListBtn.Name = "UpdateListBtn";
            this.UpdateListBtn.UseVisualStyleBackColor = false;
            this.UpdateListBtn.Click += new System.EventHandler(this.UpdateListBtn_Click);
            // 
            // checkUncheck_CheckBox
            // 
            this.checkUncheck_CheckBox.AccessibleDescription = null;
            this.checkUncheck_CheckBox.AccessibleName = null;
            resources.ApplyResources(this.checkUncheck_CheckBox, "checkUncheck_CheckBox");
            this.checkUncheck_CheckBox.BackgroundImage = null;
            this.checkUncheck_CheckBox.Checked = true;
            this.checkUncheck_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUncheck_CheckBox.Name = "checkUncheck_CheckBox";
            this.checkUncheck_CheckBox.UseVisualStyleBackColor = true;
            this.checkUncheck_CheckBox.CheckedChanged += new System.EventHandler(this.checkUncheck_CheckBox_CheckedChanged);
            // 
            // borderPnl1
            // 
            this.borderPnl1.AccessibleDescription = null;
            this.borderPnl1.AccessibleName = null;
            resources.ApplyResources(this.borderPnl1, "borderPnl1");
            this.borderPnl1.BackColor = System.Drawing.Color.Black;
            this.borderPnl1.BackgroundImage = null;
            this.borderPnl1.Controls.Add(this.fileExtensionPanel);
            this.borderPnl1.Font = null;
            this.borderPnl1.Name = "borderPnl1";
            // 
            // fileExtensionPanel
            // 
            this.fileExtensionPanel.AccessibleDescription = null;
            this.fileExtensionPanel.AccessibleName = null;
            resources.ApplyResources(this.fileExtensionPanel, "fileExtensionPanel");
            this.fileExtensionPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fileExtensionPanel.BackgroundImage = null;
            this.fileExtensionPanel.Controls.Add(this.fileExtensionListView);
            this.fileExtensionPanel.Font = null;
            this.fileExtensionPanel.Name = "fileExtensionPanel";
            // 
            // fileExtensionListView
            // 
            this.fileExtensionListView.AccessibleDescription = null;
            this.fileExtensionListView.AccessibleName = null;
            resources.ApplyResources(this.fileExtensionListView, "fileExtensionListView");
            this.fileExtensionListView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fileExtensionListView.BackgroundImage = null;
            this.fileExtensionListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fileExtensionListView.Font = null;
            this.fileExtensionListView.MultiSelect = false;
            this.fileExtensionListView.Name = "fileExtensionListView";
            this.fileExtensionListView.ShowItemToolTips = true;
            this.fileExtensionListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.fileExtensionListView.UseCompatibleStateImageBehavior = false;
            this.fileExtensionListView.View = System.Windows.Forms.View.SmallIcon;
            this.fileExtensionListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.fileExtensionListView_ItemChecked);
            this.fileExtensionListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.fileExtensionListView_ItemSelectionChanged);
            // 
            // renameFileOFileDlg
            // 
            this.renameFileOFileDlg.FileName = "filename";
            resources.ApplyResources(this.renameFileOFileDlg, "renameFileOFileDlg");
            this.renameFileOFileDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.renameFileOFileDlg_FileOk);
            // 
            // blinkis
            // 
            this.blinkis.Interval = 1000;
            this.blinkis.Tick += new System.EventHandler(this.blinkis_Tick);
            // 
            // CheckStatus
            // 
            this.CheckStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.CheckStatus.DataPropertyName = "V";
            resources.ApplyResources(this.CheckStatus, "CheckStatus");
            this.CheckStatus.Name = "CheckStatus";
            this.CheckStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CheckStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FileType
            // 
            this.FileType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.FileType.DataPropertyName = "Typ";
            resources.ApplyResources(this.FileType, "FileType");
            this.FileType.Name = "FileType";
            this.FileType.ReadOnly = true;
            // 
            // FileName
            // 
            this.FileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FileName.DataPropertyName = "Namn";
            resources.ApplyResources(this.FileName, "FileName");
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // FileTime
            // 
            this.FileTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.FileTime.DataPropertyName = "Tid";
            resources.ApplyResources(this.FileTime, "FileTime");
            this.FileTime.Name = "FileTime";
            this.FileTime.ReadOnly = true;
            // 
            // LastUsed
            // 
            this.LastUsed.DataPropertyName = "Senast Använd";
            resources.ApplyResources(this.LastUsed, "LastUsed");
            this.LastUsed.Name = "LastUsed";
            this.LastUsed.ReadOnly = true;
            // 
            // FilePath
            // 
            this.FilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FilePath.DataPropertyName = "Adress";
            resources.ApplyResources(this.FilePath, "FilePath");
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            // 
            // FileView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Font = null;
            this.MinimumSize = new System.Drawing.Size(715, 0);
            this.Name = "FileView";
            ((System.ComponentModel.ISupportInitialize)(this.fileDataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileDs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.borderPnl2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.BorderPnl3.ResumeLayout(false);
            this.dateBackgroundPanel.ResumeLayout(false);
            this.dateBackgroundPanel.PerformLayout();
            this.fromDateBorder.ResumeLayout(false);
            this.toDateBorder.ResumeLayout(false);
            this.BorderPnl4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.borderPnl1.ResumeLayout(false);
            this.fileExtensionPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView fileDataGridView;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox pausTimeTxtBx;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox markedFileTimeTxtBx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkUncheck_CheckBox;
        private System.Windows.Forms.ListView fileExtensionListView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox totalTimeTxtBx;
        private System.Windows.Forms.TextBox todayTxtBx;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem öToolStripMenuItem;
        private System.Windows.Forms.Button salaryTimeBtn;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel dateBackgroundPanel;
        private System.Windows.Forms.CheckBox ShowBetweenDatesChBx;
        private System.Windows.Forms.DateTimePicker FromDateTP;
        private System.Windows.Forms.DateTimePicker ToDateTP;
        private System.Windows.Forms.Button UpdateListBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel fileExtensionPanel;
        private System.Windows.Forms.Panel borderPnl1;
        private System.Windows.Forms.Panel BorderPnl4;
        private System.Windows.Forms.Panel borderPnl2;
        private System.Windows.Forms.Panel BorderPnl3;
        private System.Windows.Forms.ToolStripMenuItem lokaliseraToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog renameFileOFileDlg;
        private System.Windows.Forms.Panel toDateBorder;
        private System.Windows.Forms.Timer blinkis;
        private System.Windows.Forms.Panel fromDateBorder;
        private System.Windows.Forms.ToolStripMenuItem nollställToolStripMenuItem;
        private System.Data.DataSet fileDs;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.CheckBox showAllFilesCB;
        private System.Data.DataColumn Adress;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileType;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
    }
}
