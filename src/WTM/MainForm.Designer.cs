namespace WTM
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.visaMiniFormToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stängToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exporteraTillExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NotifyIconContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.visaHelskärmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visaMiniFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.avslutaWTM1308ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon2 = new System.Windows.Forms.NotifyIcon(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.menustripBorderPnl = new System.Windows.Forms.Panel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.ArkivToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VisaBridariaMiniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExporteraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AvslutaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.OmBridariaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UserGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LicensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTablePnl = new System.Windows.Forms.TableLayoutPanel();
            this.statusViewPnl = new System.Windows.Forms.Panel();
            this.splitContainer1.SuspendLayout();
            this.NotifyIconContextMenuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menustripBorderPnl.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.mainTablePnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // visaMiniFormToolStripMenuItem1
            // 
            resources.ApplyResources(this.visaMiniFormToolStripMenuItem1, "visaMiniFormToolStripMenuItem1");
            this.visaMiniFormToolStripMenuItem1.ForeColor = System.Drawing.Color.Black;
            this.visaMiniFormToolStripMenuItem1.Name = "visaMiniFormToolStripMenuItem1";
            this.visaMiniFormToolStripMenuItem1.Click += new System.EventHandler(this.visaMiniFormToolStripMenuItem_Click);
            // 
            // stängToolStripMenuItem
            // 
            resources.ApplyResources(this.stängToolStripMenuItem, "stängToolStripMenuItem");
            this.stängToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.stängToolStripMenuItem.Name = "stängToolStripMenuItem";
            this.stängToolStripMenuItem.Click += new System.EventHandler(this.stängToolStripMenuItem_Click);
            // 
            // exporteraTillExcelToolStripMenuItem
            // 
            resources.ApplyResources(this.exporteraTillExcelToolStripMenuItem, "exporteraTillExcelToolStripMenuItem");
            this.exporteraTillExcelToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.exporteraTillExcelToolStripMenuItem.Name = "exporteraTillExcelToolStripMenuItem";
            this.exporteraTillExcelToolStripMenuItem.Click += new System.EventHandler(this.exporteraTillExcelToolStripMenuItem_Click);
            // 
            // NotifyIconContextMenuStrip
            // 
            resources.ApplyResources(this.NotifyIconContextMenuStrip, "NotifyIconContextMenuStrip");
            this.NotifyIconContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visaHelskärmToolStripMenuItem,
            this.visaMiniFormToolStripMenuItem,
            this.avslutaWTM1308ToolStripMenuItem});
            this.NotifyIconContextMenuStrip.Name = "NotifyIconContextMenuStrip";
            this.NotifyIconContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.NotifyIconContextMenuStrip_Opening);
            // 
            // visaHelskärmToolStripMenuItem
            // 
            resources.ApplyResources(this.visaHelskärmToolStripMenuItem, "visaHelskärmToolStripMenuItem");
            this.visaHelskärmToolStripMenuItem.Checked = true;
            this.visaHelskärmToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.visaHelskärmToolStripMenuItem.Name = "visaHelskärmToolStripMenuItem";
            this.visaHelskärmToolStripMenuItem.Click += new System.EventHandler(this.visaHelskärmToolStripMenuItem_Click);
            // 
            // visaMiniFormToolStripMenuItem
            // 
            resources.ApplyResources(this.visaMiniFormToolStripMenuItem, "visaMiniFormToolStripMenuItem");
            this.visaMiniFormToolStripMenuItem.Checked = true;
            this.visaMiniFormToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.visaMiniFormToolStripMenuItem.Name = "visaMiniFormToolStripMenuItem";
            this.visaMiniFormToolStripMenuItem.Click += new System.EventHandler(this.visaMiniFormToolStripMenuItem_Click);
            // 
            // avslutaWTM1308ToolStripMenuItem
            // 
            resources.ApplyResources(this.avslutaWTM1308ToolStripMenuItem, "avslutaWTM1308ToolStripMenuItem");
            this.avslutaWTM1308ToolStripMenuItem.Name = "avslutaWTM1308ToolStripMenuItem";
            this.avslutaWTM1308ToolStripMenuItem.Click += new System.EventHandler(this.avslutaWTM1308ToolStripMenuItem_Click);
            // 
            // notifyIcon2
            // 
            resources.ApplyResources(this.notifyIcon2, "notifyIcon2");
            this.notifyIcon2.ContextMenuStrip = this.NotifyIconContextMenuStrip;
            this.notifyIcon2.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.menustripBorderPnl);
            this.panel2.MinimumSize = new System.Drawing.Size(2, 32);
            this.panel2.Name = "panel2";
            // 
            // menustripBorderPnl
            // 
            resources.ApplyResources(this.menustripBorderPnl, "menustripBorderPnl");
            this.menustripBorderPnl.BackColor = System.Drawing.Color.Black;
            this.menustripBorderPnl.Controls.Add(this.menuStrip2);
            this.menustripBorderPnl.MinimumSize = new System.Drawing.Size(0, 24);
            this.menustripBorderPnl.Name = "menustripBorderPnl";
            // 
            // menuStrip2
            // 
            resources.ApplyResources(this.menuStrip2, "menuStrip2");
            this.menuStrip2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ArkivToolStripMenuItem,
            this.SettToolStripMenuItem,
            this.toolStripMenuItem9});
            this.menuStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip2.MinimumSize = new System.Drawing.Size(0, 22);
            this.menuStrip2.Name = "menuStrip2";
            // 
            // ArkivToolStripMenuItem
            // 
            resources.ApplyResources(this.ArkivToolStripMenuItem, "ArkivToolStripMenuItem");
            this.ArkivToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VisaBridariaMiniToolStripMenuItem,
            this.ExporteraToolStripMenuItem,
            this.PrintToolStripMenuItem,
            this.AvslutaToolStripMenuItem});
            this.ArkivToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.ArkivToolStripMenuItem.Name = "ArkivToolStripMenuItem";
            // 
            // VisaBridariaMiniToolStripMenuItem
            // 
            resources.ApplyResources(this.VisaBridariaMiniToolStripMenuItem, "VisaBridariaMiniToolStripMenuItem");
            this.VisaBridariaMiniToolStripMenuItem.Name = "VisaBridariaMiniToolStripMenuItem";
            this.VisaBridariaMiniToolStripMenuItem.Click += new System.EventHandler(this.visaMiniFormToolStripMenuItem_Click);
            // 
            // ExporteraToolStripMenuItem
            // 
            resources.ApplyResources(this.ExporteraToolStripMenuItem, "ExporteraToolStripMenuItem");
            this.ExporteraToolStripMenuItem.Name = "ExporteraToolStripMenuItem";
            this.ExporteraToolStripMenuItem.Click += new System.EventHandler(this.exporteraTillExcelToolStripMenuItem_Click);
            // 
            // PrintToolStripMenuItem
            // 
            resources.ApplyResources(this.PrintToolStripMenuItem, "PrintToolStripMenuItem");
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            // 
            // AvslutaToolStripMenuItem
            // 
            resources.ApplyResources(this.AvslutaToolStripMenuItem, "AvslutaToolStripMenuItem");
            this.AvslutaToolStripMenuItem.Name = "AvslutaToolStripMenuItem";
            this.AvslutaToolStripMenuItem.Click += new System.EventHandler(this.avslutaWTM1308ToolStripMenuItem_Click);
            // 
            // SettToolStripMenuItem
            // 
            resources.ApplyResources(this.SettToolStripMenuItem, "SettToolStripMenuItem");
            this.SettToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingsToolStripMenuItem});
            this.SettToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.SettToolStripMenuItem.Name = "SettToolStripMenuItem";
            // 
            // SettingsToolStripMenuItem
            // 
            resources.ApplyResources(this.SettingsToolStripMenuItem, "SettingsToolStripMenuItem");
            this.SettingsToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            this.SettingsToolStripMenuItem.Click += new System.EventHandler(this.inställningarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OmBridariaToolStripMenuItem,
            this.UserGuideToolStripMenuItem,
            this.LicensToolStripMenuItem});
            this.toolStripMenuItem9.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            // 
            // OmBridariaToolStripMenuItem
            // 
            resources.ApplyResources(this.OmBridariaToolStripMenuItem, "OmBridariaToolStripMenuItem");
            this.OmBridariaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.OmBridariaToolStripMenuItem.Name = "OmBridariaToolStripMenuItem";
            this.OmBridariaToolStripMenuItem.Click += new System.EventHandler(this.om1308ToolStripMenuItem_Click);
            // 
            // UserGuideToolStripMenuItem
            // 
            resources.ApplyResources(this.UserGuideToolStripMenuItem, "UserGuideToolStripMenuItem");
            this.UserGuideToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.UserGuideToolStripMenuItem.Name = "UserGuideToolStripMenuItem";
            this.UserGuideToolStripMenuItem.Click += new System.EventHandler(this.userGuideToolStripMenuItem_Click);
            // 
            // LicensToolStripMenuItem
            // 
            resources.ApplyResources(this.LicensToolStripMenuItem, "LicensToolStripMenuItem");
            this.LicensToolStripMenuItem.Name = "LicensToolStripMenuItem";
            this.LicensToolStripMenuItem.Click += new System.EventHandler(this.LicensToolStripMenuItem_Click);
            // 
            // mainTablePnl
            // 
            resources.ApplyResources(this.mainTablePnl, "mainTablePnl");
            this.mainTablePnl.BackColor = System.Drawing.Color.Transparent;
            this.mainTablePnl.Controls.Add(this.splitContainer1, 0, 0);
            this.mainTablePnl.ForeColor = System.Drawing.Color.Black;
            this.mainTablePnl.Name = "mainTablePnl";
            // 
            // statusViewPnl
            // 
            resources.ApplyResources(this.statusViewPnl, "statusViewPnl");
            this.statusViewPnl.BackColor = System.Drawing.Color.DarkGray;
            this.statusViewPnl.MinimumSize = new System.Drawing.Size(0, 32);
            this.statusViewPnl.Name = "statusViewPnl";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.statusViewPnl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mainTablePnl);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.splitContainer1.ResumeLayout(false);
            this.NotifyIconContextMenuStrip.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.menustripBorderPnl.ResumeLayout(false);
            this.menustripBorderPnl.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.mainTablePnl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripMenuItem stängToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip NotifyIconContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem visaHelskärmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visaMiniFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem avslutaWTM1308ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visaMiniFormToolStripMenuItem1;
        private System.Windows.Forms.NotifyIcon notifyIcon2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel mainTablePnl;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel statusViewPnl;
        private System.Windows.Forms.ToolStripMenuItem exporteraTillExcelToolStripMenuItem;
        private System.Windows.Forms.Panel menustripBorderPnl;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ArkivToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VisaBridariaMiniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExporteraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AvslutaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem OmBridariaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UserGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LicensToolStripMenuItem;
    }
}
