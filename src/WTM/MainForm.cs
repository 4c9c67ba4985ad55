/*
 * Builds the main window: the program manager's three views are placed into the two halves of the
 * splitter and into the status strip, and they are resized whenever the form or the splitter
 * changes. Settings are loaded first so the chosen language applies before the controls are built.
 * On load the stored times are read, and the mini window and the first-run options dialog may be
 * shown. Closing by the user only hides the form to the tray. The tray menu's check marks are
 * synced on each tray click, and its items then show or hide the main or mini window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using WTM.Properties;
using System.IO;
using System.Security.Permissions;
using System.Globalization;
using LicenceUtility;
using SerialUtility;

namespace WTM
{
    public partial class MainForm : Form
    {
        private miniWTM mini;    // mini-fönstret för WTM
        /// <summary>
        /// Smallest width in pixels that Panel2, which holds view 0, is allowed to shrink to.
        /// </summary>
        private int miniSize = 716;
        private ProgramManager program_Manager;    // programhanteraren
        /**
         * Konstruktor
         */
        public MainForm(ProgramManager programManager)
        {
            program_Manager = programManager;
            program_Manager.loadSettings();
            // Must come before InitializeComponent, because ApplyResources picks strings by the
            // current UI culture, so the controls are built in the saved language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Language);

            InitializeComponent();
            // Handlers are hooked only after the controls exist, since the handler repaints this
            // form.
            program_Manager.OptionsChanged += new OptionsChangedEventHandler(program_Manager_OptionsChanged);

            // View 0 goes in the right-hand Panel2, whose width resize() keeps at least miniSize,
            // and view 1 goes in Panel1.
            splitContainer1.Panel2.Controls.Add(program_Manager.View_Children[0]);

            splitContainer1.Panel1.Controls.Add(program_Manager.View_Children[1]);



            // Each view is told its panel's size once here, and again by resize() later.
            program_Manager.View_Children[1].resizeWindow(splitContainer1.Panel1.Width, splitContainer1.Panel1.Height);
            program_Manager.View_Children[0].resizeWindow(splitContainer1.Panel2.Width, splitContainer1.Panel2.Height);

            // View 2 is the status view, given a fixed 929 by 32 size until the first resize uses
            // the panel's real size.
            statusViewPnl.Controls.Add(program_Manager.View_Children[2]);
            statusViewPnl.Size = new Size(929, 32);
            program_Manager.View_Children[2].resizeWindow(929, 32);    // status-vyn


            // StartBig chooses between a normal window and starting hidden in the tray without a
            // taskbar button.
            if (Settings.Default.StartBig)
            {
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
                this.Visible = true;
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
                this.Visible = false;
                this.Hide();
            }


        }//slut konstruktor
        /**
         * MainForm OnLoad-event: skapar miniWTM
         */
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.AppStarting;

                // If the times cannot be loaded the application exits, and the mini window is
                // never created.
                if (!program_Manager.loadTimes())
                {
                    Application.Exit();
                    return;
                }

            // The mini window shares the program manager's document, so it shows the same data as
            // the main views.
            mini = new miniWTM(program_Manager.Document_Bl);
            if (Settings.Default.StartMini)
                mini.Show();

            this.Cursor = Cursors.Arrow;

            // On first install the options dialog is shown modally, after the mini window.
            if (Settings.Default.FirstInstalled)
            {
                Options form = new Options();
                form.ShowDialog();
            }
        }

        private void MainForm_Paint(object sender, PaintEventArgs e)
        {

        }

        private void program_Manager_OptionsChanged(object o, EventArgs e)
        {
            // Repaints the form so changed options become visible.
            this.Refresh();
        }    // slut program_Manager_OptionsChanged()
        /**
         * Stänger WTM
         */
        private void stängToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Quits only on an explicit Yes; any other answer keeps the program running.
            if(askToQuit() == DialogResult.Yes)
                Application.Exit();
        }   // slut stängToolStripMenuItem_Click
        /**
         * Om WTM
         */
        private void om1308ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.Text = "About Bridaria";
            ab.Show();
        }   //  slut om1308ToolStripMenuItem_Click()
        /**
         * Öppna inställningar
         */
        private void inställningarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Options myOptions = new Options();
            myOptions.ShowDialog();
        }   // slut inställningarToolStripMenuItem_Click
        /**
         * Exportera till Excel
         */
        private void exporteraTillExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The export is done by the shared document object.
            program_Manager.Document_Bl.Export();
        }   // slut exporteraTillExcelToolStripMenuItem_Click

        /**
         * Öppnar användarhandboken (PDF)
         */
        private void userGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string file = "\\Bridaria.pdf";

            try
            {
                // The guide is copied from the program folder to the common data folder,
                // overwriting any older copy, and the copy is opened; any error is ignored without
                // a message.
                File.Copy(Application.StartupPath + file, Application.CommonAppDataPath + file, true);
                program_Manager.openFile(Application.CommonAppDataPath + file);
            }
            catch (Exception)
            {
            }
        }
        /**
         * Huvudformerns resize-event: resizar de ingående vyerna
         */
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized){
                // The program manager is told whether this window is minimized.
                program_Manager.isWTMMinimized = true;
                }
                else{
                program_Manager.isWTMMinimized = false;
                 }

            resize();
               


        }// slut MainForm_Resize

        /// <summary>
        /// Resizes views 1 and 0 to their panels, then view 2 to the status panel; any exception is
        /// swallowed.
        /// </summary>
        private void resize()
        {
            try
            {
                program_Manager.View_Children[1].resizeWindow(splitContainer1.Panel1.Width, splitContainer1.Panel1.Height);
                program_Manager.View_Children[0].resizeWindow(splitContainer1.Panel2.Width, splitContainer1.Panel2.Height);

                // Keeps Panel2 from getting narrower than miniSize: with a 1000 pixel wide
                // container and Panel2 at 600, the splitter is moved to 1000 - 716 = 284.
                if (splitContainer1.Panel2.Width < miniSize)
                {
                    splitContainer1.SplitterDistance = splitContainer1.Width - miniSize;
                }    // slut if mini för smal

                program_Manager.View_Children[2].resizeWindow(statusViewPnl.Width, statusViewPnl.Height);    // status-vyn

            }
            catch (Exception)
            {

            }
        }
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {

                // Applies the same minimum width before resize(), so a drag that leaves Panel2 too
                // narrow is pushed back.
                if (splitContainer1.Panel2.Width < miniSize)
                {
                    splitContainer1.SplitterDistance = splitContainer1.Width - miniSize;
                }    // slut if mini för smal

                resize();
            }
            catch (Exception)
            {

            }
        }// slut splitterMoved

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // A close by the user only hides the form to the tray and cancels it; other close
            // reasons, such as Application.Exit, let it close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
                this.Visible = false;
                this.Hide();
                e.Cancel = true;
            }

            // Runs on every close, including the cancelled hide to the tray.
            program_Manager.closing();    // spara ändringar osv


        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            // Sets the tray menu's check marks from the current state of both windows, because the
            // item handlers read Checked to decide whether to show or hide.
            if (!(mini.Visible) || mini.WindowState == FormWindowState.Minimized)
            {
                this.visaMiniFormToolStripMenuItem.Checked = false;
            }
            else
            {
                this.visaMiniFormToolStripMenuItem.Checked = true;
            }

            if (this.WindowState != FormWindowState.Minimized)
            {
                this.visaHelskärmToolStripMenuItem.Checked = true;
            }
            else
            {
                this.visaHelskärmToolStripMenuItem.Checked = false;
            }
        }

        private void visaHelskärmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem visHel = (ToolStripMenuItem)sender;

            // Checked holds the state set by the last tray click: unchecked means the form is
            // hidden and is shown now, checked means it is hidden now.
            if (!visHel.Checked)
            {
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
                this.Visible = true;
                this.Show();
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
                this.Visible = false;
                this.Hide();
            }

           

        }


        /// <summary>
        /// Shared by the tray item, the context item and the main-menu item, each of which passes
        /// its own Checked state.
        /// </summary>
        private void visaMiniFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem miniInMeny = (ToolStripMenuItem)sender;
            if (!miniInMeny.Checked)
            {
                // Hiding disposes the mini window, so showing it again first creates a new one on
                // the same document.
                if (mini.IsDisposed)
                    mini = new miniWTM(program_Manager.Document_Bl);
                mini.ShowInTaskbar = false;
                mini.WindowState = FormWindowState.Normal;
                mini.Visible = true;
                mini.Show();
            }
            else
            {
                mini.Dispose();
            }
        }//close visaMiniForm

        private void avslutaWTM1308ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (askToQuit() == DialogResult.Yes)
                Application.Exit();

        }

        private void NotifyIconContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        void LicensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool isValid, hasEvaluationKey;
            DateTime untilDate;

            // The three results come back as out values and are passed on to the evaluation form,
            // which is opened in the current UI language.
            LicenceValidator.ValidateKey(out isValid, out hasEvaluationKey, out untilDate);

            EvaluationForm evaluationForm =
                new EvaluationForm(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            evaluationForm.IsValid = isValid;
            evaluationForm.HasEvaluationKey = hasEvaluationKey;
            evaluationForm.UntilDate = untilDate;

            evaluationForm.ShowDialog();
        }

        /**
         * Frågar om programmet ska avslutas, på valt språk
         */
        private DialogResult askToQuit()
        {
            // Only "sv" and "en" ask the question; any other language returns No, so the program
            // does not quit.
            switch (Settings.Default.Language)
            {
                case "sv":
                    BridariaMessageBox svBox = new BridariaMessageBox("Vill du verkligen avsluta? Om du väljer JA kommer ingen tidtagning att ske längre.", "Avsluta Bridaria?", MessageBoxButtons.YesNo, "sv");
                    return svBox.ShowDialog();

                case "en":
                    BridariaMessageBox enBox = new BridariaMessageBox("Do you really want to quit Bridaria? No time will be registered if you choose YES.", "Quit Bridaria?", MessageBoxButtons.YesNo, "en");
                    return enBox.ShowDialog();
            }

            return DialogResult.No;
        }
    }//slut class
}//slut namespace
