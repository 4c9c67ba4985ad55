/*
 * Tracks which watched files are currently locked by another process. It also picks, from a window
 * caption, which of those locked files is the active one, and keeps one FileSystemWatcher per
 * watched folder. IsAnyFileOpen probes each file in FileInformationList by opening it, and
 * rebuilds opened_files_list from the ones that fail. getCurrentActiveFileInformation matches only
 * against that list, so it finds nothing until IsAnyFileOpen has run. updateFileSystemWatcherList
 * compares the current watchers with a folder list, disposing watchers that are no longer wanted
 * and adding new ones whose events go to the time register handler.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace WTM
{
    public class FileWatcherManager
    {
     
        /// <summary>
        /// Files to probe; the public setter replaces the whole list, and IsAnyFileOpen checks only
        /// the entries held here.
        /// </summary>
        private List<FileInformationHandler> _fileInformationList;
        private List<FileSystemWatcher> fileSystemWatcher_list;
        /// <summary>
        /// Files found locked on the most recent IsAnyFileOpen call; the caption lookup searches
        /// only these.
        /// </summary>
        private List<FileInformationHandler> opened_files_list;
        /// <summary>
        /// Files whose name ends the caption; it is replaced with a new list on every
        /// getCurrentActiveFileInformation call and is null before the first one.
        /// </summary>
        private List<FileInformationHandler> endsWithList;
        public List<FileInformationHandler> FileInformationList
        {
            get { return _fileInformationList; }
            set { _fileInformationList = value;}
        }
        public List<FileSystemWatcher> FileSystemWatcher_list
        {
            get { return fileSystemWatcher_list; }
            private set { fileSystemWatcher_list = value; }
        }
        public List<FileInformationHandler> Opened_files_list
        {
            get { return opened_files_list; }
            private set { opened_files_list = value; }
        }

        /// <summary>
        /// Counts every file examined by getCurrentActiveFileInformation across all calls; no shown
        /// code resets or reads it.
        /// </summary>
        private int counting;
        /// <summary>
        /// Changed only by an exact name match in getCurrentActiveFileInformation or by
        /// findCurrentActiveFileInformation; otherwise it keeps its last value, which starts as "".
        /// </summary>
        public string Active_file_path
        {
            get { return active_file_path; }
            private set { active_file_path = value; }
        }

        public string Active_file_name
        {
            get { return active_file_name; }
            set { active_file_name = value; }
        }
        private string active_file_path = "";
        private string active_file_name = "";

        public FileWatcherManager()
        {
            initalize();
        }

        /// <summary>
        /// Initalize the very basic things
        /// </summary>
        private void initalize()
        {
            // These lists must exist before any other method runs, since none of them checks for
            // null.
            fileSystemWatcher_list = new List<FileSystemWatcher>();
            _fileInformationList = new List<FileInformationHandler>();
            opened_files_list = new List<FileInformationHandler>();
        }
        /// <summary>
        /// Find any open file that matches the file source file extensions
        /// </summary>
        /// <returns></returns>
        public bool IsAnyFileOpen()
        {
            // The list is rebuilt on every call, so a file closed since the previous call drops
            // out.
            opened_files_list.Clear();
            bool anyFileOpen = false;

            string attributes;
            foreach (FileInformationHandler fInfo in _fileInformationList)
            {

                try
                {
                    //File exists
                    if (File.Exists(fInfo.FullPath))
                    {
                        attributes = File.GetAttributes(fInfo.FullPath).ToString();
                        FileStream fs;
                        // A ReadWrite open of a read-only file throws UnauthorizedAccessException,
                        // which is not an IOException and would be swallowed below. Such a file
                        // could then never count as open. A Read-only open still fails with
                        // IOException when another process holds the file in a conflicting mode.
                        if (attributes.Contains("ReadOnly"))
                        {
                            fs = new FileStream(fInfo.FullPath, FileMode.Open, System.IO.FileAccess.Read);
                        }
                        else
                        {
                            fs = new FileStream(fInfo.FullPath, FileMode.Open, System.IO.FileAccess.ReadWrite);
                        }
                        // The probe handle is released at once, so the check itself leaves the
                        // file unlocked.
                        fs.Close();
                        fs.Dispose();
                       //Not open, remove
                        try
                        {
                            if (opened_files_list.Contains(fInfo))
                            {
                                opened_files_list.Remove(fInfo);
                            }
                        }
                        catch (SystemException)
                        {
                        }

                    }
                   
                }
                catch (FileNotFoundException) { }//Nio filer funna
                catch (IOException)//File opened
                {
                    
                    // Reached for any IOException except FileNotFoundException, whose handler must
                    // come first because it derives from IOException. A file deleted between the
                    // Exists check and the open is therefore not reported as open. The Contains
                    // check keeps a file listed twice in FileInformationList from appearing twice.
                    if (!opened_files_list.Contains(fInfo))
                    {
                        //Write the name of the open file to the "opened_file"-queue
                        opened_files_list.Add(fInfo);
                    }

                    // One locked file is enough to return true, but the loop goes on so that every
                    // locked file is listed.
                    anyFileOpen = true;
                }
                catch (SystemException) { }

            }
            return anyFileOpen;
        }
        /// <summary>
        /// Find the file that is active in SolidWorks-window
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        public FileInformationHandler getCurrentActiveFileInformation(string caption)
        {
            // Any exception, such as a null caption failing at TrimEnd, ends the search with null.
            try
            {
                endsWithList = new List<FileInformationHandler>();
                List<FileInformationHandler> partedByCaption = new List<FileInformationHandler>();

                String fileTypes = " *";
                // The characters trimmed are space and asterisk, so "bracket.sldprt *" becomes
                // "bracket.sldprt".
                string testPartCaption = caption.TrimEnd(fileTypes.ToCharArray());
                testPartCaption.TrimEnd('*');
                testPartCaption = partInAssembly(testPartCaption);
                
    
                // Files are checked in list order. A case-insensitive full-name match returns at
                // once, while the EndsWith and Contains tests are case-sensitive and only collect
                // candidates for after the loop.
                foreach (FileInformationHandler fInfo in opened_files_list)
                {
                    counting++;
                  

                    //Full name includes the ending of the file
                    if (testPartCaption.ToLower().Equals(new FileInfo(fInfo.FullPath).Name.ToLower()))
                    {
                        // This is the only branch of the lookup that updates Active_file_path.
                        active_file_path = fInfo.FullPath;
                        return fInfo;
                    }
                      
                    //Only one string or file can be the end of the caption
                    if (testPartCaption.EndsWith(new FileInfo(fInfo.FullPath).Name))
                    {
                        // For example, the caption "Part1 - base_plate.sldprt" ends with both
                        // "plate.sldprt" and "base_plate.sldprt", so both are kept.
                        endsWithList.Add(fInfo);
                     }
                    else if (testPartCaption.Contains(new FileInfo(fInfo.FullPath).Name) && endsWithList.Count <= 0)
                    {
                        // Contains-only matches are collected only while no EndsWith match has
                        // been found; after the loop, any EndsWith match takes priority anyway.
                        partedByCaption.Add(fInfo);
                    }
                    else if (endsWithList.Count <= 0 && partedByCaption.Count <= 0)
                    {
                        // The drawing fallback runs only while no candidate of either kind has
                        // come from earlier files. It returns the first .slddrw file whose base
                        // name appears in the caption, so the result can depend on list order.
                        // Lowercasing the extension lets ".SLDDRW" qualify too.
                        FileInfo fileInfo = new FileInfo(fInfo.FullPath);
                        // The name without its extension, so "rods.slddrw" gives "rods".
                        string firstSubString = Path.GetFileNameWithoutExtension(fileInfo.Name);
                        if (testPartCaption.Contains(firstSubString) && fileInfo.Extension.ToLower().Equals(".slddrw"))
                        {

                            //we have drw file open. no sldprt or sldasmfiles matches the drw filename
                            //no other better match is available, cause the others are not save
                            return fInfo;
                        }
                    }
                }
                // The longest name wins. With names of 17 and 12 characters, the comparer computes
                // 12.CompareTo(17), which is negative, so the 17-character "base_plate.sldprt"
                // sorts first.
                if (endsWithList.Count > 0)
                {
                    endsWithList.Sort(CompareFileInformationHandlerLongFirst);
                    return endsWithList[0];
                }
                else if (partedByCaption.Count > 0)
                {
                    partedByCaption.Sort(CompareFileInformationHandlerLongFirst);
                    return partedByCaption[0];
                }
                
                
            }
            catch (Exception) { }
            return null;
        }
        private void programsNotFiles() { }
       /// <summary>
       /// An input such as "bolt^frame.sldprt" matches the first pattern. The second pattern's
       /// leftmost match is "frame.sldprt", because the word before "^" is not followed by a dot,
       /// so the result is "frame.sldasm". Both patterns are case-sensitive, so ".SLDPRT" input, or
       /// input without the pattern, is returned unchanged.
       /// </summary>
       private string partInAssembly(string input)
        {
            string alteredCaption = "";
            
            Match test = System.Text.RegularExpressions.Regex.Match(input, @"\w+\^\w+\.sldprt");
            if (test.Success ){
                alteredCaption = test.Value;
                test = System.Text.RegularExpressions.Regex.Match(input, @"\w+\.sldprt");
                if (test.Success)
                {
                    alteredCaption = test.Value;
                    alteredCaption = alteredCaption.Replace(".sldprt", ".sldasm");
                }
                else
                {
                    alteredCaption = input;
                }
            }
            else
            {
                alteredCaption = input;
            }
            return alteredCaption;
        }
       /// <summary>
       /// Compares Active_file_name case-sensitively with the handler's file name and records the
       /// path on a match; it returns false on a mismatch or on any exception, such as a null
       /// handler.
       /// </summary>
       private bool findCurrentActiveFileInformation(FileInformationHandler fileInformation)
        {
            try
            {
                if (active_file_name.Equals(new FileInfo(fileInformation.FullPath).Name))
                {
                    active_file_path = fileInformation.FullPath;
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }


       /// <summary>
       /// Orders nulls first, then longer file names before shorter ones; equal lengths go by name
       /// in descending culture-sensitive order.
       /// </summary>
       static int CompareFileInformationHandlerLongFirst(FileInformationHandler fIH_1, FileInformationHandler fIH_2)
       {
           // If both FileInformationHandler are null return 0
           if (fIH_1 == null)
           {
               if (fIH_2 == null)
               {
                   return 0;
               }
               else
               {
                   return -1;
               }
           }
           else
           {//fIH_1 is not null
               if (fIH_2 == null)
               {
                   return 1;
               }
           }
           int retval = new FileInfo(fIH_2.FullPath).Name.Length.CompareTo(new FileInfo(fIH_1.FullPath).Name.Length);
           if (retval != 0)
           {
               // If the file name lengths are not equal, return the result.
               return retval;
           }
           else
           {
               // If the file name lengths match, sort by the file name.
               return new FileInfo(fIH_2.FullPath).Name.CompareTo(new FileInfo(fIH_1.FullPath).Name);
           }
       }


       /// <summary>
       /// The parameter names are swapped relative to the long-first comparer, so the same body
       /// gives the opposite order. Shorter names come first, equal lengths go in ascending name
       /// order, and null arguments sort after non-null ones.
       /// </summary>
       static int CompareFileInformationHandlerShortFirst(FileInformationHandler fIH_2, FileInformationHandler fIH_1)
       {
           // If both FileInformationHandler are null return 0
           if (fIH_1 == null)
           {
               if (fIH_2 == null)
               {
                   return 0;
               }
               else
               {
                   return -1;
               }
           }
           else
           {//fIH_1 is not null
               if (fIH_2 == null)
               {
                   return 1;
               }
           }
           int retval = new FileInfo(fIH_2.FullPath).Name.Length.CompareTo(new FileInfo(fIH_1.FullPath).Name.Length);
           if (retval != 0)
           {
               // If the file name lengths are not equal, return the result.
               return retval;
           }
           else
           {
               // If the file name lengths match, sort by the file name.
               return new FileInfo(fIH_2.FullPath).Name.CompareTo(new FileInfo(fIH_1.FullPath).Name);
           }
       }

       /// <summary>
       /// Brings the watchers into line with folderPathList. Watchers whose Path is not in the list
       /// are disposed, and folders without a watcher get one. Any exception, such as a null list,
       /// silently ends the update, keeping whatever was already done.
       /// </summary>
       public void updateFileSystemWatcherList(List<string> folderPathList)
       {
           try
           {
               // Iterating over a copy lets watchers be removed from the real list, because
               // changing a List during its own foreach throws InvalidOperationException.
               List<FileSystemWatcher> tempList = new List<FileSystemWatcher>(fileSystemWatcher_list);
               foreach (FileSystemWatcher wather in tempList)
               {
                   // Folders are matched by exact string equality between the list entry and the
                   // watcher's Path.
                   if (!folderPathList.Contains(wather.Path))
                   {
                       wather.Dispose();
                       fileSystemWatcher_list.Remove(wather);
                   }
               }
               tempList.Clear();
               bool found;
               // A folder listed twice gets only one watcher, because the first addition puts it
               // in fileSystemWatcher_list before the second entry is checked.
               foreach (string filePath in folderPathList)
               {
                   found = false;
                   foreach (FileSystemWatcher wather in fileSystemWatcher_list)
                   {
                       if (filePath.Equals(wather.Path))
                       {
                           found = true;
                           break;
                       }
                   }
                   if (!found)
                   {
                       addFileSystemWatcher(filePath);
                   }
               }
           }
           catch (Exception) { }
       }

       private void addFileSystemWatcher(string fpath)
       {
           try
           {
               // Empty or missing folders are skipped without an error, and no watcher is
               // recorded, so a later update tries them again.
               if (!fpath.Equals("") && Directory.Exists(fpath))
               {
                   FileSystemWatcher newFile_watcher = new FileSystemWatcher(fpath);
                   // Changes anywhere below the folder are reported, not only in the folder
                   // itself.
                   newFile_watcher.IncludeSubdirectories = true;

                   // Name and folder name changes are watched, and writes to file contents raise
                   // Changed events.
                   newFile_watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite; 

                   // If subscribing to these handlers throws, the catch at the end ends the method
                   // before the watcher is added to the list.
                   newFile_watcher.Changed += new FileSystemEventHandler(
                      Program.Program_Manager.Time_Register_Handler.fileSystemWatcher_Changed);
                   newFile_watcher.Created += new FileSystemEventHandler(
                     Program.Program_Manager.Time_Register_Handler.fileSystemWatcher_Created);
                   newFile_watcher.Renamed += new RenamedEventHandler(
                     Program.Program_Manager.Time_Register_Handler.newFileSystemWatcher_Renamed);
                   newFile_watcher.Deleted += new FileSystemEventHandler(
                     Program.Program_Manager.Time_Register_Handler.fileSystemWatcher_Deleted);
                   // Events are enabled only once the filter and the handlers are set, so no
                   // early change is lost.
                   newFile_watcher.EnableRaisingEvents = true;

                   if (!fileSystemWatcher_list.Contains(newFile_watcher))
                   {
                       fileSystemWatcher_list.Add(newFile_watcher);
                   }
                   else
                   {
                       newFile_watcher.Dispose();
                   }

               }
           }
           catch (Exception) { }
       }
    }
}
