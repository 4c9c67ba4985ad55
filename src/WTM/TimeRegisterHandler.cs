/*
 * Counts time one second at a time on a Windows Forms timer, so each tick runs through the message
 * loop. A tick checks how long the user has been idle and reads the foreground window's caption.
 * It then credits matching chosen programs and, only if one matched, the open tracked file that
 * the caption names. start() must be called to hook the document's change event, build the folder
 * watchers and start the timer. The public watcher handlers pass paths on to DocumentBL.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WTM.Properties;

namespace WTM
{
    /// <summary>
    /// Registrerar tiden: en gång i sekunden läses rubriken på fönstret som ligger överst. Är det
    /// ett av de valda programmen får programmet en sekund, och den öppna bevakade fil som
    /// rubriken nämner får en sekund. Tar också emot mappbevakarnas händelser.
    /// </summary>
    public class TimeRegisterHandler
    {
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        private DocumentBL document_Bl;
        private UserSettings options_Settings;
        private FileWatcherManager fileWatcherManager = new FileWatcherManager();
        private Timer timer = new Timer();

        public TimeRegisterHandler(DocumentBL documentBL, UserSettings userSettings)
        {
            document_Bl = documentBL;
            options_Settings = userSettings;
            // 1000 ms, so each tick that gets past the checks adds one second.
            timer.Interval = 1000;
            timer.Tick += new EventHandler(timer_Tick);
        }

        /// <summary>
        /// Startar bevakningen av de följda mapparna och tidtagningen.
        /// </summary>
        public void start()
        {
            document_Bl.Document.DocumentChanged += new DocumentChangedEventHandler(document_DocumentChanged);
            fileWatcherManager.updateFileSystemWatcherList(document_Bl.Main_Directory_Path_List);
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            registerTime();
        }

        /// <summary>
        /// En sekunds tidtagning. Ingen tid registreras när användaren inte har gjort något på
        /// längre än PausTime minuter.
        /// </summary>
        public void registerTime()
        {
            LASTINPUTINFO lastInput = new LASTINPUTINFO();
            // GetLastInputInfo needs cbSize set to the struct's size, here two uints or 8 bytes,
            // before the call.
            lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
            // Both values are milliseconds since system start. With PausTime 5 the limit is 300000
            // ms, so more than five minutes without input skips the tick. If the call fails, the
            // check is skipped and time is counted.
            if (GetLastInputInfo(ref lastInput)
                && System.Environment.TickCount - (int)lastInput.dwTime > Settings.Default.PausTime * 60000)
            {
                return;
            }

            StringBuilder caption = new StringBuilder(1024);
            // Captions longer than the buffer are cut to fit it.
            GetWindowText(GetForegroundWindow(), caption, caption.Capacity);

            bool programActive = false;
            // Every item that passes both tests is credited, so one caption can add a second to
            // more than one program.
            foreach (ListViewItem item in options_Settings.ListViewItem_List)
            {
                // Namnet på programmets post är texten (pTitle) som programmets fönsterrubrik har.
                if (Settings.Default.Program.Contains(item.Text) && caption.ToString().Contains(item.Name))
                {
                    document_Bl.Document.addProgramTime(item.Text);
                    programActive = true;
                }
            }
            // Files only get time while a chosen program is in front.
            if (!programActive)
            {
                return;
            }

            // The list is reloaded on every tick, so files added since the last tick can be
            // matched.
            fileWatcherManager.FileInformationList = document_Bl.getFileInformationList();
            if (fileWatcherManager.IsAnyFileOpen())
            {
                FileInformationHandler fileInformation = fileWatcherManager.getCurrentActiveFileInformation(caption.ToString());
                if (fileInformation != null)
                {
                    document_Bl.UpdateFileTime(fileInformation);
                }
            }
        }

        /// <summary>
        /// Only changes to the folder set rebuild the watchers; FileTime and other changes are
        /// ignored here.
        /// </summary>
        private void document_DocumentChanged(object o, DocumentChangeEventArgs e)
        {
            switch (e.change)
            {
                case Change.Folder:
                case Change.Both:
                case Change.FolderRemoved:
                    fileWatcherManager.updateFileSystemWatcherList(document_Bl.Main_Directory_Path_List);
                    break;
            }
        }

        /// <summary>
        /// Created and changed paths both go through AddFileAndFolder with the full path.
        /// </summary>
        public void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            document_Bl.AddFileAndFolder(e.FullPath);
        }

        public void fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            document_Bl.AddFileAndFolder(e.FullPath);
        }

        public void newFileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            document_Bl.RenameFileAndFolder(e.OldFullPath, e.FullPath);
        }

        public void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            // The deleted path is added to pathsNotExistsList before removeMissingFilesFoldes is
            // called.
            document_Bl.Document.pathsNotExistsList.Add(e.FullPath);
            document_Bl.Document.removeMissingFilesFoldes();
        }
    }
}
