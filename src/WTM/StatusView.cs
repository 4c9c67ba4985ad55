/*
 * Shows in a docked status bar the path or program name that last received time, together with its
 * worked time for today. The constructor subscribes to the document's change event. The handler
 * redraws only on FileTime changes, and first moves itself to the UI thread when the event is
 * raised on another thread. The label texts are chosen once, from the Language setting at
 * construction.
 */
using System;
using System.Windows.Forms;

namespace WTM
{
    /// <summary>
    /// Statusvyn: visar filen eller programmet som tid registreras på och dess tid i dag.
    /// </summary>
    public partial class StatusView : ViewControl
    {
        private DocumentBL documentBL;

        public StatusView(DocumentBL documentBL)
        {
            InitializeComponent();
            this.documentBL = documentBL;
            this.documentBL.Document.DocumentChanged += new DocumentChangedEventHandler(this._document_DocumentChanged);
            // Only "sv" gives Swedish labels; any other value, unknown ones included, falls back
            // to English.
            switch (Properties.Settings.Default.Language)
            {
                case "sv":
                    registeringLbl.Text = "Tid registreras på:";
                    todayLbl.Text = "Idag:";
                    break;
                default:
                    registeringLbl.Text = "Registering time on:";
                    todayLbl.Text = "Today:";
                    break;
            }
        }

        private void _document_DocumentChanged(object o, DocumentChangeEventArgs e)
        {
            // Any exception raised while updating is swallowed here, so the labels keep their
            // previous text.
            try
            {
                // FileTime kommer från tidtagningens tråd, den körs då om på UI-tråden.
                if (this.InvokeRequired)
                {
                    // Invoke runs this same handler on the UI thread with the same arguments.
                    // There InvokeRequired is false, so the call reaches the FileTime branch.
                    this.Invoke(new DocumentChangedEventHandler(_document_DocumentChanged), new object[] { this, e });
                }
                else if (e.change == Change.FileTime)
                {
                    showLastUpdatedFile();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Last_Updated_File is a file path or, for program time, a program name.
        /// </summary>
        private void showLastUpdatedFile()
        {
            string lastFile = documentBL.Document.Last_Updated_File;
            FileInformationHandler fih = documentBL.Document.getFileInformationFromPath(lastFile, null);
            if (fih == null)
            {
                // The first lookup passes no list. When it finds nothing, the same name is looked
                // up in Program_Time_List, since the name may be a program's.
                fih = documentBL.Document.getFileInformationFromPath(lastFile, documentBL.Document.Program_Time_List);
            }
            fileLbl.Text = lastFile;
            // Today to Today is a one-day range, so the label shows only today's seconds.
            timeTodayLbl.Text = DocumentBL.formatTime(fih.getTotalWorkedTime(DateTime.Today, DateTime.Today));
        }
    }
}
