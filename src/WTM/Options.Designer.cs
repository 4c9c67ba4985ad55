namespace WTM
{
    partial class Options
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

        private void InitializeComponent()
        {
            this.languageGroupBox = new System.Windows.Forms.GroupBox();
            this.svRadioButton = new System.Windows.Forms.RadioButton();
            this.enRadioButton = new System.Windows.Forms.RadioButton();
            this.programGroupBox = new System.Windows.Forms.GroupBox();
            this.programListView = new System.Windows.Forms.ListView();
            this.programColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.extensionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.startBigCheckBox = new System.Windows.Forms.CheckBox();
            this.startMiniCheckBox = new System.Windows.Forms.CheckBox();
            this.salaryLabel = new System.Windows.Forms.Label();
            this.salaryNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pausTimeLabel = new System.Windows.Forms.Label();
            this.pausTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.languageGroupBox.SuspendLayout();
            this.programGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salaryNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pausTimeNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // languageGroupBox
            // 
            this.languageGroupBox.Controls.Add(this.svRadioButton);
            this.languageGroupBox.Controls.Add(this.enRadioButton);
            this.languageGroupBox.Location = new System.Drawing.Point(12, 12);
            this.languageGroupBox.Name = "languageGroupBox";
            this.languageGroupBox.Size = new System.Drawing.Size(360, 50);
            this.languageGroupBox.Text = "Språk";
            // 
            // svRadioButton
            // 
            this.svRadioButton.Location = new System.Drawing.Point(12, 20);
            this.svRadioButton.Name = "svRadioButton";
            this.svRadioButton.Size = new System.Drawing.Size(120, 22);
            this.svRadioButton.Text = "Svenska";
            // 
            // enRadioButton
            // 
            this.enRadioButton.Location = new System.Drawing.Point(150, 20);
            this.enRadioButton.Name = "enRadioButton";
            this.enRadioButton.Size = new System.Drawing.Size(120, 22);
            this.enRadioButton.Text = "English";
            // 
            // programGroupBox
            // 
            this.programGroupBox.Controls.Add(this.programListView);
            this.programGroupBox.Location = new System.Drawing.Point(12, 70);
            this.programGroupBox.Name = "programGroupBox";
            this.programGroupBox.Size = new System.Drawing.Size(360, 150);
            this.programGroupBox.Text = "Program att tidta";
            // 
            // programListView
            // 
            this.programListView.CheckBoxes = true;
            this.programListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.programColumnHeader,
            this.extensionColumnHeader});
            this.programListView.FullRowSelect = true;
            this.programListView.Location = new System.Drawing.Point(10, 20);
            this.programListView.Name = "programListView";
            this.programListView.Size = new System.Drawing.Size(340, 120);
            this.programListView.View = System.Windows.Forms.View.Details;
            // 
            // programColumnHeader
            // 
            this.programColumnHeader.Text = "Program";
            this.programColumnHeader.Width = 120;
            // 
            // extensionColumnHeader
            // 
            this.extensionColumnHeader.Text = "Filändelser";
            this.extensionColumnHeader.Width = 200;
            // 
            // startBigCheckBox
            // 
            this.startBigCheckBox.Location = new System.Drawing.Point(14, 228);
            this.startBigCheckBox.Name = "startBigCheckBox";
            this.startBigCheckBox.Size = new System.Drawing.Size(350, 22);
            this.startBigCheckBox.Text = "Visa huvudfönstret vid start";
            // 
            // startMiniCheckBox
            // 
            this.startMiniCheckBox.Location = new System.Drawing.Point(14, 252);
            this.startMiniCheckBox.Name = "startMiniCheckBox";
            this.startMiniCheckBox.Size = new System.Drawing.Size(350, 22);
            this.startMiniCheckBox.Text = "Visa minifönstret vid start";
            // 
            // salaryLabel
            // 
            this.salaryLabel.Location = new System.Drawing.Point(14, 284);
            this.salaryLabel.Name = "salaryLabel";
            this.salaryLabel.Size = new System.Drawing.Size(200, 20);
            this.salaryLabel.Text = "Timlön";
            // 
            // salaryNumericUpDown
            // 
            this.salaryNumericUpDown.Location = new System.Drawing.Point(222, 282);
            this.salaryNumericUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.salaryNumericUpDown.Name = "salaryNumericUpDown";
            this.salaryNumericUpDown.Size = new System.Drawing.Size(150, 20);
            // 
            // pausTimeLabel
            // 
            this.pausTimeLabel.Location = new System.Drawing.Point(14, 312);
            this.pausTimeLabel.Name = "pausTimeLabel";
            this.pausTimeLabel.Size = new System.Drawing.Size(200, 20);
            this.pausTimeLabel.Text = "Paus efter (minuter)";
            // 
            // pausTimeNumericUpDown
            // 
            this.pausTimeNumericUpDown.Location = new System.Drawing.Point(222, 310);
            this.pausTimeNumericUpDown.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.pausTimeNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.pausTimeNumericUpDown.Name = "pausTimeNumericUpDown";
            this.pausTimeNumericUpDown.Size = new System.Drawing.Size(150, 20);
            this.pausTimeNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(216, 346);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(297, 346);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.Text = "Avbryt";
            // 
            // Options
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 383);
            this.Controls.Add(this.languageGroupBox);
            this.Controls.Add(this.programGroupBox);
            this.Controls.Add(this.startBigCheckBox);
            this.Controls.Add(this.startMiniCheckBox);
            this.Controls.Add(this.salaryLabel);
            this.Controls.Add(this.salaryNumericUpDown);
            this.Controls.Add(this.pausTimeLabel);
            this.Controls.Add(this.pausTimeNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inställningar";
            this.languageGroupBox.ResumeLayout(false);
            this.programGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salaryNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pausTimeNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox languageGroupBox;
        private System.Windows.Forms.RadioButton svRadioButton;
        private System.Windows.Forms.RadioButton enRadioButton;
        private System.Windows.Forms.GroupBox programGroupBox;
        private System.Windows.Forms.ListView programListView;
        private System.Windows.Forms.ColumnHeader programColumnHeader;
        private System.Windows.Forms.ColumnHeader extensionColumnHeader;
        private System.Windows.Forms.CheckBox startBigCheckBox;
        private System.Windows.Forms.CheckBox startMiniCheckBox;
        private System.Windows.Forms.Label salaryLabel;
        private System.Windows.Forms.NumericUpDown salaryNumericUpDown;
        private System.Windows.Forms.Label pausTimeLabel;
        private System.Windows.Forms.NumericUpDown pausTimeNumericUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
