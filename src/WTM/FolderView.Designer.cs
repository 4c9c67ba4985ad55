namespace WTM
{
    partial class FolderView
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
            this.folderTreeView = new System.Windows.Forms.TreeView();
            this.buttonPnl = new System.Windows.Forms.Panel();
            this.removeFolderBtn = new System.Windows.Forms.Button();
            this.addFolderBtn = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderTreeView
            // 
            this.folderTreeView.BackColor = System.Drawing.Color.WhiteSmoke;
            this.folderTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.folderTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderTreeView.ForeColor = System.Drawing.Color.Black;
            this.folderTreeView.HideSelection = false;
            this.folderTreeView.Location = new System.Drawing.Point(0, 0);
            this.folderTreeView.Name = "folderTreeView";
            this.folderTreeView.ShowNodeToolTips = true;
            this.folderTreeView.Size = new System.Drawing.Size(250, 468);
            this.folderTreeView.TabIndex = 0;
            this.folderTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.folderTreeView_AfterSelect);
            // 
            // buttonPnl
            // 
            this.buttonPnl.BackColor = System.Drawing.Color.DarkGray;
            this.buttonPnl.Controls.Add(this.removeFolderBtn);
            this.buttonPnl.Controls.Add(this.addFolderBtn);
            this.buttonPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPnl.Location = new System.Drawing.Point(0, 468);
            this.buttonPnl.Name = "buttonPnl";
            this.buttonPnl.Size = new System.Drawing.Size(250, 32);
            this.buttonPnl.TabIndex = 1;
            // 
            // removeFolderBtn
            // 
            this.removeFolderBtn.BackColor = System.Drawing.Color.DarkGray;
            this.removeFolderBtn.ForeColor = System.Drawing.Color.Black;
            this.removeFolderBtn.Location = new System.Drawing.Point(124, 4);
            this.removeFolderBtn.Name = "removeFolderBtn";
            this.removeFolderBtn.Size = new System.Drawing.Size(115, 24);
            this.removeFolderBtn.TabIndex = 1;
            this.removeFolderBtn.UseVisualStyleBackColor = false;
            this.removeFolderBtn.Click += new System.EventHandler(this.removeFolderBtn_Click);
            // 
            // addFolderBtn
            // 
            this.addFolderBtn.BackColor = System.Drawing.Color.DarkGray;
            this.addFolderBtn.ForeColor = System.Drawing.Color.Black;
            this.addFolderBtn.Location = new System.Drawing.Point(4, 4);
            this.addFolderBtn.Name = "addFolderBtn";
            this.addFolderBtn.Size = new System.Drawing.Size(115, 24);
            this.addFolderBtn.TabIndex = 0;
            this.addFolderBtn.UseVisualStyleBackColor = false;
            this.addFolderBtn.Click += new System.EventHandler(this.addFolderBtn_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // FolderView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.folderTreeView);
            this.Controls.Add(this.buttonPnl);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "FolderView";
            this.Size = new System.Drawing.Size(250, 500);
            this.buttonPnl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView folderTreeView;
        private System.Windows.Forms.Panel buttonPnl;
        private System.Windows.Forms.Button removeFolderBtn;
        private System.Windows.Forms.Button addFolderBtn;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
