namespace WTM
{
    partial class StatusView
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
            this.registeringLbl = new System.Windows.Forms.Label();
            this.fileLbl = new System.Windows.Forms.Label();
            this.todayLbl = new System.Windows.Forms.Label();
            this.timeTodayLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // registeringLbl
            // 
            this.registeringLbl.AutoSize = true;
            this.registeringLbl.Dock = System.Windows.Forms.DockStyle.Left;
            this.registeringLbl.ForeColor = System.Drawing.Color.Black;
            this.registeringLbl.Location = new System.Drawing.Point(0, 0);
            this.registeringLbl.Name = "registeringLbl";
            this.registeringLbl.Padding = new System.Windows.Forms.Padding(6, 9, 0, 0);
            this.registeringLbl.Size = new System.Drawing.Size(110, 32);
            this.registeringLbl.TabIndex = 0;
            // 
            // fileLbl
            // 
            this.fileLbl.AutoEllipsis = true;
            this.fileLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.fileLbl.ForeColor = System.Drawing.Color.Black;
            this.fileLbl.Location = new System.Drawing.Point(110, 0);
            this.fileLbl.Name = "fileLbl";
            this.fileLbl.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.fileLbl.Size = new System.Drawing.Size(659, 32);
            this.fileLbl.TabIndex = 1;
            // 
            // todayLbl
            // 
            this.todayLbl.AutoSize = true;
            this.todayLbl.Dock = System.Windows.Forms.DockStyle.Right;
            this.todayLbl.ForeColor = System.Drawing.Color.Black;
            this.todayLbl.Location = new System.Drawing.Point(769, 0);
            this.todayLbl.Name = "todayLbl";
            this.todayLbl.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
            this.todayLbl.Size = new System.Drawing.Size(40, 32);
            this.todayLbl.TabIndex = 2;
            // 
            // timeTodayLbl
            // 
            this.timeTodayLbl.Dock = System.Windows.Forms.DockStyle.Right;
            this.timeTodayLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.timeTodayLbl.ForeColor = System.Drawing.Color.Black;
            this.timeTodayLbl.Location = new System.Drawing.Point(809, 0);
            this.timeTodayLbl.Name = "timeTodayLbl";
            this.timeTodayLbl.Padding = new System.Windows.Forms.Padding(0, 9, 6, 0);
            this.timeTodayLbl.Size = new System.Drawing.Size(120, 32);
            this.timeTodayLbl.TabIndex = 3;
            // 
            // StatusView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.fileLbl);
            this.Controls.Add(this.todayLbl);
            this.Controls.Add(this.timeTodayLbl);
            this.Controls.Add(this.registeringLbl);
            this.Name = "StatusView";
            this.Size = new System.Drawing.Size(929, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label registeringLbl;
        private System.Windows.Forms.Label fileLbl;
        private System.Windows.Forms.Label todayLbl;
        private System.Windows.Forms.Label timeTodayLbl;
    }
}
