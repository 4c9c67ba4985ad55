/*
 * Sits between the UI and a FilesDocument. It forwards load, save, rename, remove and timing calls
 * to the document, and turns the document's tracked files or program times into rows of the first
 * table of a caller-supplied DataSet. Filling rows also recomputes four running totals and keeps
 * the filled DataSet, which getFirstSavedDate and Export then read, so one of the two fill methods
 * must succeed before either is called. Folder changes reported by the document rebuild the list
 * of top-level folders, and viewFiles records the viewed folder whose last segment Export hands to
 * ExcelExport.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using WTM.Properties;
using System.Diagnostics;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
namespace WTM
{
    public class DocumentBL
    {
        private FilesDocument document;
        public FilesDocument Document
        {
            get { return document; }
            private set { document = value; }
        }
        
        /// <summary>
        /// Folder paths from the document, leaving out any path that lies inside another listed
        /// folder; rebuilt by findMainDirectorys.
        /// </summary>
        private List<String> main_Directory_Path_List = new List<String>();
        public List<String> Main_Directory_Path_List
        {
            get { return main_Directory_Path_List; }
            private set { main_Directory_Path_List = value; }
        }

        /// <summary>
        /// Seconds summed by the last fill method over checked entries that have time within the
        /// Settings date range.
        /// </summary>
        private int checked_total;
        public int Checked_total
        {
            get { return checked_total; }
            private set { checked_total = value; }
        }

        /// <summary>
        /// Seconds recorded today: over the files that pass getDataSet's folder test, or over every
        /// program time in getProgramTimeDataSet.
        /// </summary>
        private int total_time_today;
        public int Total_Time_Today
        {
            get { return total_time_today; }
            private set { total_time_today = value; }
        }

        /// <summary>
        /// Seconds from the fill methods' fixed start date up to today, over the same entries as
        /// Total_Time_Today, whether or not they got a row.
        /// </summary>
        private int all_time_shown_files;
        public int All_Time_Shown_Files
        {
            get { return all_time_shown_files; }
            private set { all_time_shown_files = value; }
        }

        /// <summary>
        /// Same span as All_Time_Shown_Files, but over every entry whatever folder is viewed.
        /// </summary>
        private int all_files_total_time_from_start;
        public int All_Files_Total_Time_From_Start
        {
            get { return all_files_total_time_from_start; }
            private set { all_files_total_time_from_start = value; }
        }

        /// <summary>
        /// Matched against the lowercased extension with its dot, as Path.GetExtension returns it,
        /// so entries must be lowercase like ".txt".
        /// </summary>
        private List<String> extensionsToViewList = new List<String>();
        public List<String> ExtensionsToViewList
        {
            get { return extensionsToViewList; }
            set { extensionsToViewList = value; }
        }

        /// <summary>
        /// Set only by a fill that finished without error; getFirstSavedDate and Export read its
        /// first table, so they need such a fill first.
        /// </summary>
        private System.Data.DataSet file_dataSet;
        public System.Data.DataSet FileDataSet
        {
            get { return file_dataSet; }
            set { file_dataSet = value; }
        }

        /// <summary>
        /// Set by viewFiles; an empty value makes Export use the label "Alla".
        /// </summary>
        String currentDirectoryPath = "";

        /////////////////////////////////////////////////////////////////////////////////////////////
        ////  Skapa Surveyobjektet      ////////////////////////////////////////////////////////////
        ////////////////////////////////////////////////////////////////////////////////////////////
        public DocumentBL()
        {
            document = new FilesDocument();
            // Subscribing here keeps Main_Directory_Path_List in step with folder changes for the
            // life of this object.
            document.DocumentChanged +=new DocumentChangedEventHandler(document_DocumentChanged);
        }

        private void document_DocumentChanged(object o, DocumentChangeEventArgs e)
        {
            // Only folder-level changes can change which folders are top-level, so file and
            // file-time changes leave the list alone.
            switch (e.change)
            {
                case Change.Both:
                case Change.Folder:
                case Change.FolderRemoved:
                    this.findMainDirectorys();
                    break;
                case Change.File:
                case Change.FileTime:
                    break;
            }
        }
        
        public FunctionResult Save()
        {
            return this.document.Save();
        }

        public FunctionResult Load()
        {
            return this.document.Load();
        }

        /// <summary>
        /// Keeps each folder that lies under no other listed folder: C:\a, C:\a\b and C:\c give
        /// C:\a and C:\c. A repeated path is added once. Each path is added first and removed again
        /// once a containing folder turns up. Always returns true.
        /// </summary>
        public bool findMainDirectorys()
        {
            bool success = true;
            main_Directory_Path_List.Clear();
            foreach (String s in document.Folder_Path_List)
            {
                if (!main_Directory_Path_List.Contains(s))
                {
                    main_Directory_Path_List.Add(s);
                    foreach (String ss in document.Folder_Path_List)
                    {
                        // The prefix ends with a separator, so a sibling such as "work2" beside
                        // "work" is not taken as nested.
                        if (s.StartsWith(ss + Path.DirectorySeparatorChar) && !s.Equals(ss))
                        {
                            main_Directory_Path_List.Remove(s);
                            break;
                        }
                    }
                }
            }
            return success;
        }

        public List<FileInformationHandler> getFileInformationList()
        {
            return document.FileInformation_List;
        }
        
        /// <summary>
        /// The folder test is a prefix match on the full path up to a separator, so files in every
        /// subfolder are counted too, but not those of a sibling folder such as "work2".
        /// </summary>
        public int getTotalTimeOfFiles(String currentDirectoryPath, DateTime fromDate, DateTime toDate)
        {
            // The parameter hides the field of the same name, so the folder recorded by viewFiles
            // plays no part here.
            int totalTime = 0;
            foreach (FileInformationHandler fI in document.FileInformation_List)
            {
                if (fI.FullPath.StartsWith(currentDirectoryPath + Path.DirectorySeparatorChar))
                {
                    totalTime += fI.getTotalWorkedTime(fromDate, toDate);
                }
            }
            return totalTime;
        }

        /// <summary>
        /// Starts from today and lowers it to the earliest first timed date among FileDataSet's
        /// rows, looking each handler up by the row's Adress value; with no rows the result is
        /// today, and it is never later than today.
        /// </summary>
        public DateTime getFirstSavedDate()
        {
            DateTime firstSavedDate = DateTime.Today;
            DateTime date;
            foreach (DataRow dr in file_dataSet.Tables[0].Rows)
            {
                date = document.getFileInformationFromPath((String)dr["Adress"], null).getFirstTimedDate();
                if (date < firstSavedDate)
                {
                    firstSavedDate = date;
                }
            }
            return firstSavedDate;
        }
        
        public void searchAndAddFoldersAndFiles()
        {
            // Passes a copy, so changes the document makes to its own folder list during the call
            // don't alter the list being processed.
            List<String> folderList = new List<String>(document.Folder_Path_List);
            document.addFilesInFolders(folderList);
        }

        public FunctionResult RenameFileAndFolder(String oldPath, String newPath)
        {
            return document.Rename(oldPath, newPath);
        }
        
        public void RemoveFolder(String path)
        {
            document.RemoveFolder(path);
        }

        public void resetFileTime(string path)
        {
            document.resetFileTime(path);
        }

        public void AddFileAndFolder(String path)
        {
            document.addFileAndFolder(path);
        }

        public void RemoveEverything()
        {
            document.removeEverything();
            // Listeners are told here because no fill method runs after the clear.
            OnFileListChanged(this, EventArgs.Empty);
        }

        public void UpdateFileTime(FileInformationHandler fI)
        {
            document.updateFileTime(fI);
        }

        /// <summary>
        /// Clears and refills the first table of ds with files under currentPath, where an empty
        /// path means all files, after resetting the four totals. A row is added only when the
        /// extension is in ExtensionsToViewList and the file has time in the Settings date range.
        /// On any exception it returns null, neither stores ds nor raises FileListChanged, and the
        /// totals may hold partial sums.
        /// </summary>
        public System.Data.DataSet getDataSet(String currentPath, System.Data.DataSet ds)
        {
            Checked_total = 0;
            All_Time_Shown_Files = 0;
            Total_Time_Today = 0;
            All_Files_Total_Time_From_Start = 0;
            try
            {
                DataRow drDataRow;
                ds.Tables[0].Rows.Clear();
                foreach (FileInformationHandler tmpfileInf in document.FileInformation_List)
                {
                    // An empty path means every tracked file is eligible. Otherwise the file lies in
                    // the folder or below it; a sibling folder such as "work2" doesn't count.
                    if ((Path.GetDirectoryName(tmpfileInf.FullPath) + Path.DirectorySeparatorChar).StartsWith(currentPath + Path.DirectorySeparatorChar) || currentPath.Equals(""))
                    {
                        if (extensionsToViewList.Contains(Path.GetExtension(tmpfileInf.FullPath).ToLower()) &&
                            tmpfileInf.getTotalWorkedTime(Settings.Default.DateFrom, Settings.Default.DateTo) > 0)
                        {
                            drDataRow = ds.Tables[0].NewRow();
                            if (tmpfileInf.Is_checked)
                            {
                                drDataRow["V"] = true;
                                // Only checked rows count, and only their time within the Settings
                                // range.
                                Checked_total += tmpfileInf.getTotalWorkedTime(Settings.Default.DateFrom, Settings.Default.DateTo);
                            }
                            else
                            {
                                drDataRow["V"] = false;
                            }
                            drDataRow["Namn"] = Path.GetFileName(tmpfileInf.FullPath);
                            drDataRow["Typ"] = Path.GetExtension(tmpfileInf.FullPath).ToLower();
                            drDataRow["Tid"] = formatTime(tmpfileInf.getTotalWorkedTime(Settings.Default.DateFrom, Settings.Default.DateTo));
                            try
                            {
                                // Keeps the first 16 characters of the culture-formatted
                                // timestamp; a shorter string makes Substring throw, and the cell
                                // is left unset.
                                drDataRow["Senast Använd"] = tmpfileInf.getLastTimedDate().ToString().Substring(0, 16);
                            }
                            catch (SystemException) { }
                            drDataRow["Adress"] = tmpfileInf.FullPath;
                            ds.Tables[0].Rows.Add(drDataRow);
                        }
                        // Counted for every file under the folder, including those that got no
                        // row.
                        All_Time_Shown_Files += tmpfileInf.getTotalWorkedTime(new DateTime(2000, 1, 1), DateTime.Today);
                        Total_Time_Today += tmpfileInf.getTotalWorkedTime(DateTime.Today, DateTime.Today);
                    }
                    // Outside the folder test, so this totals every tracked file.
                    All_Files_Total_Time_From_Start += tmpfileInf.getTotalWorkedTime(new DateTime(2000, 1, 1), DateTime.Today);
                }
                // Stored only after the whole fill, for getFirstSavedDate and Export to read.
                FileDataSet = ds;
                OnFileListChanged(this, EventArgs.Empty);
                return ds;
            }            
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same fill as getDataSet, but over the document's program times with no folder or
        /// extension filter. Typ and Adress stay empty. Because every entry is counted,
        /// All_Time_Shown_Files and All_Files_Total_Time_From_Start end up equal.
        /// </summary>
        public System.Data.DataSet getProgramTimeDataSet(System.Data.DataSet ds)
        {
            Checked_total = 0;
            All_Time_Shown_Files = 0;
            Total_Time_Today = 0;
            All_Files_Total_Time_From_Start = 0;
            try
            {
                DataRow drDataRow;
                ds.Tables[0].Rows.Clear();
                foreach (FileInformationHandler tmpfileInf in document.Program_Time_List)
                {

                    if (tmpfileInf.getTotalWorkedTime(Settings.Default.DateFrom, Settings.Default.DateTo) > 0)
                    {
                        drDataRow = ds.Tables[0].NewRow();
                        if (tmpfileInf.Is_checked)
                        {
                            drDataRow["V"] = true;
                            Checked_total += tmpfileInf.getTotalWorkedTime(Settings.Default.DateFrom, Settings.Default.DateTo);
                        }
                        else
                        {
                            drDataRow["V"] = false;
                        }
                        drDataRow["Namn"] = Path.GetFileName(tmpfileInf.FullPath);
                        drDataRow["Typ"] = "";
                        drDataRow["Tid"] = formatTime(tmpfileInf.getTotalWorkedTime(Settings.Default.DateFrom, Settings.Default.DateTo));
                        try
                        {
                            drDataRow["Senast Använd"] = tmpfileInf.getLastTimedDate().ToString().Substring(0, 16);
                        }
                        catch (SystemException) { }
                        drDataRow["Adress"] = "";
                        ds.Tables[0].Rows.Add(drDataRow);
                    }
                    All_Time_Shown_Files += tmpfileInf.getTotalWorkedTime(new DateTime(2000, 1, 1), DateTime.Today);
                    Total_Time_Today += tmpfileInf.getTotalWorkedTime(DateTime.Today, DateTime.Today);
                    All_Files_Total_Time_From_Start += tmpfileInf.getTotalWorkedTime(new DateTime(2000, 1, 1), DateTime.Today);
                }
                FileDataSet = ds;
                OnFileListChanged(this, EventArgs.Empty);
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Treats salary as a rate per hour: 150 for 1800 seconds is 150 / 3600 * 1800 = 75,
        /// formatted as "75.00" with the current culture's decimal separator.
        /// </summary>
        public String calculateSalary(int salary, int timeInSeconds)
        {
            double moneyPerSec = salary / 3600.0;
            double sum = moneyPerSec * timeInSeconds;
            return string.Format("{0:0.00}", sum);
        }

        /// <summary>
        /// Builds "hh : mm . ss" with each part padded to two digits, and hours may run past two
        /// digits. For example, 3725 gives 1 h, 2 min and 5 s, so "01 : 02 . 05". Zero or negative
        /// input gives an empty string.
        /// </summary>
        public static String formatTime(int timeInSeconds)
        {
            StringBuilder timeString = new StringBuilder();

            if (timeInSeconds > 0)
            {
                int hours = timeInSeconds / 3600;
                int minutes = (timeInSeconds % 3600) / 60;
                int seconds = (timeInSeconds % 3600) % 60;

                if (hours.ToString().Length == 1)
                {
                    timeString.Append("0" + hours.ToString());
                }
                else
                {
                    timeString.Append(hours.ToString());
                }

                timeString.Append(" : ");

                if (minutes.ToString().Length == 1)
                {
                    timeString.Append("0" + minutes.ToString());
                }
                else
                {
                    timeString.Append(minutes.ToString());
                }

                timeString.Append(" . ");

                if (seconds.ToString().Length == 1)
                {
                    timeString.Append("0" + seconds.ToString());
                }
                else
                {
                    timeString.Append(seconds.ToString());
                }
            }
            return timeString.ToString();
        }

        /// <summary>
        /// Reverses formatTime using fixed offsets from the end. For "01 : 02 . 05" (length 12),
        /// seconds start at index 10, minutes at 5, and everything before index 2 is hours, giving
        /// 5 + 120 + 3600 = "3725". Text of any other shape, or null, returns an empty string.
        /// </summary>
        public static String timeInSecondsFromString(String formattedTimeString)
        {
            String s = "";
                            
            try
            {
                String seconds = formattedTimeString.Substring(formattedTimeString.Length - 2, 2);
                String minutes = formattedTimeString.Substring(formattedTimeString.Length - 7, 2);
                String hours = formattedTimeString.Remove(formattedTimeString.Length - 10);

                int sec = int.Parse(seconds);
                int min = int.Parse(minutes);
                int hour = int.Parse(hours);

                s = (sec + (min * 60) + (hour * 3600)).ToString();
            }
            catch (Exception)
            { }

            return s;
        }

        public void openFile(String path)
        {
            try
            {
                // Opens the path through the shell; any failure is ignored.
                Process.Start(path);
            }
            catch (Exception){ }
        }

        public void viewFiles(String directoryPath)
        {
            // Stored for Export before listeners hear of the new folder.
            this.currentDirectoryPath = directoryPath;
            OnFolderChanged(this, new FolderChangedEventArgs(directoryPath));
        }

        /// <summary>
        /// Works on the DefaultView of the first table, so the view's current filter and sort
        /// apply. It does nothing unless at least one visible row has V true. A DateFrom whose date
        /// equals DateTime.MinValue is replaced by getFirstSavedDate. Any exception, including one
        /// from ExcelExport, is swallowed.
        /// </summary>
        public void Export()
        {
            try
            {

            bool exportThis = false;
            foreach(DataRowView drv in file_dataSet.Tables[0].DefaultView)
            {
                // The flag is read through ToString, so a DBNull cell counts as unchecked.
                if (drv["V"].ToString().Equals("True"))
                {
                    exportThis = true;
                    break;
                }
            }
            if (!exportThis)
            {
                return;
            }

            {
                DateTime fromDate = Settings.Default.DateFrom;
                if (Settings.Default.DateFrom.Date.Equals(DateTime.MinValue))
                {
                    fromDate = getFirstSavedDate();
                }
        
                String folderName = currentDirectoryPath;
                
                if (folderName.Equals(""))
                {
                    folderName = "Alla";
                }
                else
                {
                    DirectoryInfo dir = new DirectoryInfo(folderName);
                    // DirectoryInfo.Name yields only the last path segment.
                    folderName = dir.Name;
                }
        
                ExcelExport excelExport = new ExcelExport(file_dataSet.Tables[0].DefaultView, fromDate, Settings.Default.DateTo, 0, folderName);
                excelExport.exportTableToExcel();
            }
            }
            catch (Exception) { }
        }

        public event FileListEventHandler FileListChanged;
        private void OnFileListChanged(Object o, EventArgs e)
        {
            // The null test lets the event fire safely when nothing has subscribed.
            if (FileListChanged != null)
            {
                FileListChanged(o, e);
            }
        }

        public event FolderChangedEventHandler FolderChanged;
        private void OnFolderChanged(Object o, FolderChangedEventArgs e)
        {
            if (FolderChanged != null)
            {
                FolderChanged(o, e);
            }
        }
    }
}
