/*
 * Keeps a set of tracked files, the folders they came from, and a list of program time entries.
 * All three are stored with BinaryFormatter in hidden files under the per-user application data
 * folder. Adding a file or folder scans for files whose extension is in the FileExtensions
 * setting, restores any time kept for them in a separate history file, appends them and saves.
 * Removing a folder, or dropping files whose extension is no longer listed, moves entries that
 * have worked time into that history file, so adding them again brings the time back. Load must
 * run before anything that touches program times, because only Load creates that list. Changes
 * raise DocumentChanged with the kind of change, and each successful file write raises
 * DocumentSaved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace WTM
{
    public class FilesDocument
    {
        /// <summary>
        /// Backing lists. The public getters return new List copies, so callers can't add or remove
        /// entries. Loops in this class enumerate such a copy while removing from the field, which
        /// avoids changing a list during its own enumeration.
        /// </summary>
        private List<FileInformationHandler> fileInformation_List, program_time_List;
        private List<string> folder_path_list;
        public List<FileInformationHandler> FileInformation_List { get { return new List<FileInformationHandler>(fileInformation_List); } private set { this.fileInformation_List = value; } }
        /// <summary>
        /// program_time_List stays null until Load runs, so reading this property before then makes
        /// the List constructor throw.
        /// </summary>
        public List<FileInformationHandler> Program_Time_List { get { return new List<FileInformationHandler>(program_time_List); } private set { this.program_time_List = value; } }
        public List<string> Folder_Path_List { get { return new List<string>(folder_path_list); } private set { this.folder_path_list = value; } }

        private string last_updated_file;
        /// <summary>
        /// Path of the file or program whose time changed most recently. updateFileTime and
        /// addProgramTime set it before raising Change.FileTime, so handlers can read it.
        /// </summary>
        public string Last_Updated_File { get { return last_updated_file; } private set { last_updated_file = value; } }

        /// <summary>
        /// These start as bare file names. The constructor prefixes each one with the per-user data
        /// path. seriFolderName holds the folder list and seriFileName the tracked files.
        /// </summary>
        private String seriFileName = "dikwa.wtm", seriFolderName = "dikswea.wtm";
        /// <summary>
        /// History file: records of files taken out of tracking, keyed by full path.
        /// checkForHistory reads them back when those files are added again.
        /// </summary>
        private String historyFileName = "guariet.wtm";
        private string program_time_file_name = "oeifean.wtm";

        /// <summary>
        /// The file and folder lists start empty, but the program time list is left null until Load
        /// fills all three from disk.
        /// </summary>
        public FilesDocument()
        {
            folder_path_list = new List<string>();
            fileInformation_List = new List<FileInformationHandler>();

            string path = Application.UserAppDataPath + "\\";

            seriFileName = path + seriFileName;
            seriFolderName = path + seriFolderName;
            historyFileName = path + historyFileName;
            this.program_time_file_name = path + this.program_time_file_name;
        }

        /// <summary>
        /// Scratch list, cleared at the start of each add call. addSubFolders writes into this
        /// field directly, not into a parameter, so it fills the same list that addFileAndFolder
        /// merges afterwards.
        /// </summary>
        List<FileInformationHandler> newAddedFileInformationsList = new List<FileInformationHandler>();
        /// <summary>
        /// Other code fills this with paths that no longer exist. removeMissingFilesFoldes drops
        /// them from every list and empties it.
        /// </summary>
        public List<String> pathsNotExistsList = new List<string>();
        /// <summary>
        /// Adds one file, or a folder with its whole subtree, and returns the number of new
        /// entries, counting those restored from history. A drive root such as "C:\" matches
        /// neither branch: nothing is added and no event is raised, but Save still runs and 0 is
        /// returned.
        /// </summary>
        public int addFileAndFolder(String path)
        {
            newAddedFileInformationsList.Clear();
            // Any path that isn't an existing directory takes the file branch. addFiles then tests
            // that single path through addFile, and a rejected path adds nothing, though
            // Change.File is still raised.
            if (!Directory.Exists(path))//File
            {
                addFiles(path, newAddedFileInformationsList);
                checkForHistory(newAddedFileInformationsList);
                fileInformation_List.AddRange(newAddedFileInformationsList);
                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.File));
            }
            else if (!path.EndsWith(":\\"))
            {
                // A folder is listed once, however often it is added. Files already tracked are
                // skipped by addFile, so adding a folder again only picks up new files.
                if (!folder_path_list.Contains(path))
                {
                    folder_path_list.Add(path);
                }
                addFiles(path, newAddedFileInformationsList);
                addSubFolders(path, folder_path_list);
                folder_path_list.Sort();
                // History is checked before the append, so restored handlers replace the fresh
                // ones in the scratch list and enter the document with their stored time.
                checkForHistory(newAddedFileInformationsList);
                fileInformation_List.AddRange(newAddedFileInformationsList);
                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.Both));
            }

            Save();
            return newAddedFileInformationsList.Count;
        }

        /// <summary>
        /// Adds only the files directly inside each existing folder. Subfolders aren't scanned,
        /// missing folders are skipped, and the folder list isn't changed. It saves and raises
        /// Change.Both even when nothing was added.
        /// </summary>
        public void addFilesInFolders(List<String> folders)
        {
            newAddedFileInformationsList.Clear();
            foreach (String folder in folders)
            {
                if (Directory.Exists(folder))
                {
                    addFiles(folder, newAddedFileInformationsList);
                }
            }
            checkForHistory(newAddedFileInformationsList);
            fileInformation_List.AddRange(newAddedFileInformationsList);
            OnDocumentChanged(this, new DocumentChangeEventArgs(Change.Both));
            Save();
        }

        /// <summary>
        /// Walks the tree depth first, listing each subfolder once and adding its files to the
        /// shared scratch list. A SystemException while listing, such as access denied, is
        /// swallowed, so that part of the tree is left out while everything found before it is
        /// kept.
        /// </summary>
        private void addSubFolders(String path, List<String> folderPaths)
        {
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(path);
                foreach (DirectoryInfo subDirectoryInfo in directoryInfo.GetDirectories())
                {
                    if (!folderPaths.Contains(subDirectoryInfo.FullName))
                    {
                        folderPaths.Add(subDirectoryInfo.FullName);
                    }
                    addFiles(subDirectoryInfo.FullName, newAddedFileInformationsList);
                    addSubFolders(subDirectoryInfo.FullName, folderPaths);
                }
            }
            catch (SystemException)
            {
            }
        }

        /// <summary>
        /// For a directory, this adds only the files directly in it. For any other path, it tests
        /// that path as one file. Every error is swallowed, so an unreadable path simply
        /// contributes nothing.
        /// </summary>
        private void addFiles(String folderPath, List<FileInformationHandler> addedFileInformations)
        {
            try
            {
                if (Directory.Exists(folderPath))
                {
                    // Listing is tried up to five times. Setting j to 5 ends the loop after a pass
                    // with no exception. A failing pass starts the whole folder again, so the
                    // files it had added are taken out first.
                    for (int j = 0; j < 5; j++)
                    {
                        int addedBefore = addedFileInformations.Count;
                        try
                        {
                            foreach (String p in Directory.GetFiles(folderPath))
                            {
                                FileInformationHandler fH = addFile(p);
                                if (fH != null)
                                {
                                    addedFileInformations.Add(fH);
                                }
                            }
                            j = 5;
                        }
                        catch (Exception)
                        {
                            // Example: with addedBefore 10 and a failure after 3 files, Count is
                            // 13, and RemoveRange(10, 3) drops the partial pass before the retry.
                            // After five failed passes the folder adds nothing.
                            addedFileInformations.RemoveRange(addedBefore, addedFileInformations.Count - addedBefore);
                        }
                    }

                }
                else
                {
                    FileInformationHandler fH = addFile(folderPath);
                    if (fH != null)
                    {
                        addedFileInformations.Add(fH);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns a new handler only when three conditions hold: the lower-cased extension is in
        /// FileExtensions, the exact path isn't already in the tracked list, and the file is
        /// neither hidden, temporary nor system. Otherwise it returns null. Only the tracked list
        /// is checked, not the scratch list being filled.
        /// </summary>
        private FileInformationHandler addFile(String filePath)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            if (Properties.Settings.Default.FileExtensions.Contains(fileInfo.Extension.ToLower())
                && getFileInformationFromPath(filePath,FileInformation_List) == null)
            {
                FileInformationHandler fileInformationHandler = new FileInformationHandler(fileInfo.FullName);
                // Attributes.ToString() gives comma-joined flag names such as "ReadOnly, Hidden,
                // Archive", so a substring test finds each flag.
                if (!fileInfo.Attributes.ToString().Contains("Hidden") && !fileInfo.Attributes.ToString().Contains("Temporary")
                    && !fileInfo.Attributes.ToString().Contains("System"))
                {
                    return fileInformationHandler;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs on the scratch list before it is merged, and only when something new was found. If
        /// the history can't be read, LoadFiles gives null, the loop's first Count throws, and the
        /// catch leaves the new entries without restored time.
        /// </summary>
        private void checkForHistory(List<FileInformationHandler> newAddedFileInformationHandlers)
        {
            if (newAddedFileInformationHandlers.Count > 0)
            {
                try
                {
                    List<FILEINFORMATION> histroyList = LoadFiles(historyFileName);
                    for (int i = 0; i < histroyList.Count; i++)
                    {
                        // A history entry whose file exists and matches a newly added file gives
                        // its stored time to a new handler. The entry then leaves the history, as
                        // does one whose file is gone, and i is stepped back so the next entry
                        // isn't skipped.
                        if (File.Exists(histroyList[i].FullPath))
                        {
                            FileInformationHandler fileInformationHandler = getFileInformationFromPath(histroyList[i].FullPath, newAddedFileInformationHandlers);
                            if (fileInformationHandler != null)
                            {
                                newAddedFileInformationHandlers.Remove(fileInformationHandler);
                                // Rebuilt from the stored record so its worked time comes back. It
                                // goes to the end of the scratch list.
                                fileInformationHandler = new FileInformationHandler(histroyList[i]);
                                newAddedFileInformationHandlers.Add(fileInformationHandler);
                                histroyList.Remove(histroyList[i]);
                                   i--;
                            }
                        }
                        else
                        {
                            histroyList.Remove(histroyList[i]);
                            i--;
                        }
                    }
                    // Writes back only the entries that were neither matched nor pointing at a
                    // vanished file.
                    SaveFiles(historyFileName, histroyList);
                }
                catch (SystemException)
                {
                }
            }
        }

        /// <summary>
        /// Takes each path in pathsNotExistsList out of the folder list, the tracked files and
        /// pathsNotExistsList itself, then saves. It loops over a copy because it removes from
        /// pathsNotExistsList while iterating. Every path taken from the copy is removed from the
        /// list, so Change.File fires whenever the list wasn't empty. No time goes to history here.
        /// </summary>
        public void removeMissingFilesFoldes()
        {
            bool folderChanged = false, fileChanged = false;
            List<String> pathsNotExistsListCopy = new List<string>(pathsNotExistsList);
            foreach (String fPath in pathsNotExistsListCopy)
            {
                if (folder_path_list.Remove(fPath))
                {
                    folderChanged = true;
                }
                if (pathsNotExistsList.Remove(fPath))
                {
                    fileChanged = true;
                }
                FileInformationHandler fiH = getFileInformationFromPath(fPath, FileInformation_List);
                if (fiH != null)
                {
                    fileInformation_List.Remove(fiH);
                }
            }
            // Saved before the events, so handlers see what is already on disk.
            Save();
            if (folderChanged)
            {
                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.FolderRemoved));
            }
            if (fileChanged)
            {
                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.File));
            }
            pathsNotExistsListCopy.Clear();
        }

        /// <summary>
        /// Returns false when no listed folder is at or below removePath, or when anything throws.
        /// </summary>
        public bool RemoveFolder(String removePath)
        {
            bool changed = false;
            try
            {
                List<FILEINFORMATION> newHistory = new List<FILEINFORMATION>();
                foreach (String fPath in Folder_Path_List)
                {
                    // Prefix match: removePath and every listed folder below it is removed, but not
                    // a sibling such as "work2" beside "work".
                    if ((fPath + Path.DirectorySeparatorChar).StartsWith(removePath + Path.DirectorySeparatorChar))
                    {
                        if (folder_path_list.Remove(fPath))
                        {
                            changed = true;
                            foreach (FileInformationHandler fIH in FileInformation_List)
                            {
                                // DirectoryName must equal fPath exactly, so a file is dropped
                                // when its own folder matches. Files in deeper folders are dropped
                                // when those folders come up in the outer loop, which needs them
                                // to be in the folder list.
                                if (new FileInfo(fIH.FullPath).DirectoryName.Equals(fPath))
                                {
                                    // Only entries with recorded time are worth keeping in
                                    // history.
                                    if (fIH.Worked_time.Count > 0)
                                    {
                                        newHistory.Add(fIH.File_Information);
                                    }
                                    fileInformation_List.Remove(fIH);
                                }
                            }
                        }
                    }
                }
                if (!changed)
                {
                    return false;
                }
                // Merge example: new history [A] and stored history [A-old, B] give [A, B]. The
                // fresh record replaces the stored one with the same path, and the other stored
                // entries follow.
                List<FILEINFORMATION> list = LoadFiles(historyFileName);
                // When the stored history can't be read (null), it is overwritten by the new
                // entries alone.
                if (list != null)
                {
                    List<FILEINFORMATION> listHelp = new List<FILEINFORMATION>(list);
                    foreach (FILEINFORMATION fI in newHistory)
                    {
                        foreach (FILEINFORMATION fI2 in listHelp)
                        {
                            if (fI.FullPath.Equals(fI2.FullPath))
                            {
                                list.Remove(fI2);
                            }
                        }
                    }
                    newHistory.AddRange(list);
                }
                SaveFiles(historyFileName, newHistory);
                Save();
                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.FolderRemoved));
                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.File));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Removes the entry from memory and raises Change.File without saving. Returns false when
        /// the exact path isn't tracked.
        /// </summary>
        public bool RemoveFile(String filePath)
        {
            FileInformationHandler fIH = getFileInformationFromPath(filePath, FileInformation_List);
            if (fIH != null)
            {
                fileInformation_List.Remove(fIH);
                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.File));
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Drops tracked files whose extension is no longer in FileExtensions, moving those with
        /// time to history and merging it as RemoveFolder does. Only the history file is written
        /// here. The shortened tracked list reaches disk when Save runs.
        /// </summary>
        public void removeFilesWithWrongExtension()
        {
            try
            {
                List<FILEINFORMATION> newHistory = new List<FILEINFORMATION>();
                foreach (FileInformationHandler fIH in FileInformation_List)
                {
                    if (!Properties.Settings.Default.FileExtensions.Contains((new FileInfo(fIH.FullPath)).Extension.ToLower()))
                    {
                        if (fIH.Worked_time.Count > 0)
                        {
                            newHistory.Add(fIH.File_Information);
                        }
                        fileInformation_List.Remove(fIH);
                    }
                }

                List<FILEINFORMATION> list = LoadFiles(historyFileName);
                if (list != null)
                {
                    List<FILEINFORMATION> listHelp = new List<FILEINFORMATION>(list);
                    foreach (FILEINFORMATION fI in newHistory)
                    {
                        foreach (FILEINFORMATION fI2 in listHelp)
                        {
                            if (fI.FullPath.Equals(fI2.FullPath))
                            {
                                list.Remove(fI2);
                            }
                        }
                    }
                    newHistory.AddRange(list);
                }
                SaveFiles(historyFileName, newHistory);
            }
            catch (Exception)
            {
            }
        }

        private void cleanHistory()
        {
            try
            {
                List<FILEINFORMATION> histroyList = LoadFiles(historyFileName);
                foreach (FILEINFORMATION fI in histroyList)
                {
                    if (fI.Worked_time.Count < 0)
                    {
                        histroyList.Remove(fI);
                    }
                }
                SaveFiles(historyFileName, histroyList);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears all three lists, deletes the four files and raises only Change.FolderRemoved.
        /// program_time_List must already exist from Load, or its Clear throws. File.Delete doesn't
        /// throw when a file is absent.
        /// </summary>
        public void removeEverything()
        {
            folder_path_list.Clear();
            fileInformation_List.Clear();
            program_time_List.Clear();
            File.Delete(seriFileName);
            File.Delete(seriFolderName);
            File.Delete(historyFileName);
            File.Delete(this.program_time_file_name);
            OnDocumentChanged(this, new DocumentChangeEventArgs(Change.FolderRemoved));
        }
        /// <summary>
        /// Re-entry guard. SaveFolders and SaveFiles raise DocumentSaved in the middle of a save,
        /// so a handler that calls Save gets UNKNOWNERROR back instead of starting a second write
        /// of the same files.
        /// </summary>
        private bool is_saving = false;

        public FunctionResult Save()
        {
            if (!is_saving)
            {
                is_saving = true;
                try
                {
                    // The file list is written only if the folder list was written. Program times
                    // are written either way, and only that last write decides whether SUCCESS is
                    // returned. The guard stays set until all three are written.
                    if (SaveFolders(seriFolderName, folder_path_list))
                    {
                        // Handlers are turned into their serializable records before writing.
                        List<FILEINFORMATION> fileInfos = new List<FILEINFORMATION>();
                        foreach (FileInformationHandler fIH in FileInformation_List)
                        {
                            fileInfos.Add(fIH.File_Information);
                        }
                        SaveFiles(seriFileName, fileInfos);
                    }
                    List<FILEINFORMATION> programTimeInfos = new List<FILEINFORMATION>();
                    foreach (FileInformationHandler fIH in Program_Time_List)
                    {
                        programTimeInfos.Add(fIH.File_Information);
                    }
                    if (SaveFiles(program_time_file_name, programTimeInfos))
                    {
                        is_saving = false;
                        return new FunctionResult(Result.SUCCESS);
                    }

                    is_saving = false;
                }
                catch (Exception)
                {
                    is_saving = false;
                }

                
            }
            // Reached on re-entry, on any exception, or when the program time write fails.
            return new FunctionResult(Result.UNKNOWNERROR,"",null);
        }



        /// <summary>
        /// Writes the folder list and returns false on any SystemException instead of throwing. The
        /// Hidden attribute is cleared first, because FileMode.Create throws
        /// UnauthorizedAccessException on an existing hidden file, and it is set again after
        /// writing. FileShare.None keeps others from opening the file during the write.
        /// DocumentSaved is raised only on success.
        /// </summary>
        private bool SaveFolders(String fileName, List<String> paths)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    File.SetAttributes(fileName, FileAttributes.Archive);
                }
                using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    BinaryFormatter writer = new BinaryFormatter();
                    writer.Serialize(fileStream, paths);
                    fileStream.Close();
                    File.SetAttributes(fileName, FileAttributes.Hidden | FileAttributes.Archive);
                }
                OnDocumentSaved(this, EventArgs.Empty);
                return true;
            }
            catch (SystemException)
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern for record lists, but it catches every exception. The file is opened with
        /// the default share mode, which allows other readers.
        /// </summary>
        private bool SaveFiles(String fileName, List<FILEINFORMATION> fileInfoList)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    File.SetAttributes(fileName, FileAttributes.Archive);
                }
                using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    binaryFormatter.Serialize(fileStream, fileInfoList);
                    fileStream.Close();
                    File.SetAttributes(fileName, FileAttributes.Hidden | FileAttributes.Archive);
                }
                OnDocumentSaved(this, new EventArgs());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills program times, tracked files and folders from disk in that order, clearing any
        /// existing lists first. Each part has its own catch, so a missing or unreadable file
        /// leaves only that list empty. A missing folder file makes LoadFolders throw and ends with
        /// an empty folder list. Change.Both is raised afterwards.
        /// </summary>
        public FunctionResult Load()
        {
            FunctionResult result;
            try
            {
                // Program Time-list
                try
                {
                    if (program_time_List == null)
                    {
                        program_time_List = new List<FileInformationHandler>();
                    }
                    else
                    {
                        program_time_List.Clear();
                    }
                    // LoadFiles gives an empty list for a missing file but null for an unreadable
                    // one. In the null case the foreach throws at once and the list stays empty.
                    List<FILEINFORMATION> info = LoadFiles(this.program_time_file_name);
                    foreach (FILEINFORMATION fi in info)
                    {
                        program_time_List.Add(new FileInformationHandler(fi));
                    }
                }
                catch (Exception)
                {
                }
                //Files             
                try
                {
                    if (fileInformation_List == null)
                    {
                        fileInformation_List = new List<FileInformationHandler>();
                    }
                    else
                    {
                        fileInformation_List.Clear();
                    }
                    List<FILEINFORMATION> info = LoadFiles(seriFileName);
                    foreach (FILEINFORMATION fi in info)
                    {
                        fileInformation_List.Add(new FileInformationHandler(fi));
                    }
                }
                catch (Exception)
                {
                }

                //Folders

                try
                {
                    if (folder_path_list == null)
                    {
                        folder_path_list = new List<string>();
                    }
                    else
                    {
                        folder_path_list.Clear();
                    }
                    List<String> paths = LoadFolders(seriFolderName);
                    foreach (String p in paths)
                    {
                        folder_path_list.Add(p);
                    }
                }
                catch (Exception)
                {
                }

                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.Both));
                result = new FunctionResult(Result.SUCCESS, "Success",null);
            }
            catch (FileNotFoundException)
            {
                result = new FunctionResult(Result.FILENOTFOUND, "File not found",null);
            }
            catch (Exception)
            {
                result = new FunctionResult(Result.UNKNOWNERROR, "Unknown Error", null);
            }
            return result;
        }

        /// <summary>
        /// Returns an empty list when the file doesn't exist, and null when it exists but can't be
        /// read or deserialized.
        /// </summary>
        private List<FILEINFORMATION> LoadFiles(String fileName)
        {
            try
            {
                List<FILEINFORMATION> output = new List<FILEINFORMATION>();
                if (File.Exists(fileName))
                {
                    using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        
                            BinaryFormatter binaryFormatter = new BinaryFormatter();
                            output = (List<FILEINFORMATION>)binaryFormatter.Deserialize(fileStream);
                            fileStream.Close();

                    }
                }
                return output;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike LoadFiles, this has no existence check and no catch, so a missing file throws
        /// FileNotFoundException to the caller.
        /// </summary>
        private List<String> LoadFolders(String fileName)
        {
            List<String> output;
            using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                output = (List<String>)binaryFormatter.Deserialize(fileStream);
                fileStream.Close();
            }
            return output;
        }

        /// <summary>
        /// Updates tracked paths after a rename on disk. A folder rename rewrites each listed
        /// folder and tracked file under oldPath; a file rename rewrites that one entry. Nothing is
        /// saved here. A SystemException yields UNKNOWNERROR with its message. For example, an
        /// untracked file makes the lookup return null, and setting FullPath then throws
        /// NullReferenceException.
        /// </summary>
        public FunctionResult Rename(String oldPath, String newPath)
        {
            try
            {
                // The rename has already happened on disk, so the new path is what exists. Paths
                // are matched as substrings ending in a separator, so a sibling such as "work2"
                // beside "work" is left alone, and every occurrence of oldPath is replaced.
                if (Directory.Exists(newPath))
                {

                    List<string> folderCopy = new List<string>(folder_path_list);
                    foreach (String path in folderCopy)
                    {
                        if ((path + Path.DirectorySeparatorChar).Contains(oldPath + Path.DirectorySeparatorChar))
                        {
                            // Example: with oldPath "D:\work" and newPath "D:\job", "D:\work\a"
                            // becomes "D:\job\a". The result is written into the live list at the
                            // same index, because the loop runs over folderCopy.
                            folder_path_list[folder_path_list.IndexOf(path)] = path.Replace(oldPath, newPath);
                        }
                    }

                    List<FileInformationHandler> fileinfoCopy = new List<FileInformationHandler>(FileInformation_List);
                    foreach (FileInformationHandler fi in fileinfoCopy)
                    {
                        if (fi.FullPath.Contains(oldPath + Path.DirectorySeparatorChar))
                        {
                            // Passing null searches the live tracked list, by the path before the
                            // change.
                            FileInformationHandler temp = getFileInformationFromPath(fi.FullPath, null);
                            if (temp != null)
                            {
                                temp.FullPath = fi.FullPath.Replace(oldPath, newPath);
                            }
                        }
                    }

                    OnDocumentChanged(this, new DocumentChangeEventArgs(Change.Renamed));
                }
                else
                {
                    FileInformationHandler temp = getFileInformationFromPath(oldPath, fileInformation_List);
                    temp.FullPath = newPath;
                    OnDocumentChanged(this, new DocumentChangeEventArgs(Change.Renamed));
                }
                return new FunctionResult(Result.SUCCESS, "",null);
            }
            catch (SystemException e)
            {
                return new FunctionResult(Result.UNKNOWNERROR, e.Message,null);
            }
        }

        /// <summary>
        /// Finds the tracked entry with fI's path and updates its time. For an untracked path the
        /// lookup gives null, the resulting exception is swallowed, no event is raised, and
        /// Last_Updated_File stays unchanged.
        /// </summary>
        public void updateFileTime(FileInformationHandler fI)
        {
            try
            {
                getFileInformationFromPath(fI.FullPath, fileInformation_List).updateFileTime();
                last_updated_file = fI.FullPath;
                OnDocumentChanged(this, new DocumentChangeEventArgs(Change.FileTime));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only sets the flag, with no save and no event. An untracked path is ignored.
        /// </summary>
        public void changeFileInformationIsCheckedStatus(String filePath, bool isChecked)
        {
            FileInformationHandler fiH = getFileInformationFromPath(filePath, FileInformation_List);
            if (fiH != null)
            {
                fiH.Is_checked = isChecked;
            }
        }

        public void resetTimeForFilesInFolder(String folderPath)
        {
            // Loops over a copy because resetFileTime may remove the entry. Files in subfolders
            // are reset too, since the directory is matched by prefix up to a separator.
            foreach (FileInformationHandler fIH in FileInformation_List)
            {
                String dirName = Path.GetDirectoryName(fIH.FullPath);
                if ((dirName + Path.DirectorySeparatorChar).StartsWith(folderPath + Path.DirectorySeparatorChar))
                {
                    resetFileTime(fIH);
                }
            }
            OnDocumentChanged(this, new DocumentChangeEventArgs(Change.File));
        }

        /// <summary>
        /// Resets the time. If the file is gone from disk, the entry is also dropped through
        /// RemoveFile, which raises its own Change.File.
        /// </summary>
        private void resetFileTime(FileInformationHandler fIH)
        {
            fIH.resetWorkedTime();
            if (!File.Exists(fIH.FullPath))
            {
                RemoveFile(fIH.FullPath);
            }
        }

        /// <summary>
        /// The path must be tracked. A null lookup makes resetFileTime throw NullReferenceException
        /// to the caller.
        /// </summary>
        public void resetFileTime(String path)
        {
            resetFileTime(getFileInformationFromPath(path, null));
        }

        /// <summary>
        /// Returns the first entry whose FullPath equals fullPath under the case-sensitive string
        /// comparison, or null. A null list means the live tracked list. Callers passing
        /// FileInformation_List search a copy holding the same entries.
        /// </summary>
        public FileInformationHandler getFileInformationFromPath(String fullPath, List<FileInformationHandler> fiHList)
        {
            if (fiHList == null)
            {
                fiHList = fileInformation_List;
            }
            foreach (FileInformationHandler fIH in fiHList)
            {
                if (fIH.FullPath.Equals(fullPath))
                {
                    return fIH;
                }
            }
            return null;
        }

        public event DocumentChangedEventHandler DocumentChanged;
        /// <summary>
        /// Handlers run synchronously on the caller's thread. DocumentSaved handlers therefore run
        /// inside Save while its guard is set.
        /// </summary>
        private void OnDocumentChanged(Object o, DocumentChangeEventArgs e)
        {
            if (DocumentChanged != null)
            {
                DocumentChanged(o, e);
            }
        }

        public event DocumentSavedEventHandler DocumentSaved;
        private void OnDocumentSaved(Object o, EventArgs e)
        {
            if (DocumentSaved != null)
            {
                DocumentSaved(o, e);
            }
        }

        /// <summary>
        /// The program string serves as the entry's path key. If the program isn't listed yet, a
        /// new entry is added and the method calls itself once. That second call finds the entry,
        /// updates its time and raises Change.FileTime. Load must have run first.
        /// </summary>
        public void addProgramTime(String program)
        {
            foreach (FileInformationHandler fIH in Program_Time_List)
            {
                if (fIH.FullPath.Equals(program))
                {
                    fIH.updateFileTime();
                    last_updated_file = fIH.FullPath;
                    OnDocumentChanged(this, new DocumentChangeEventArgs(Change.FileTime));
                    return;
                }
            }
            // Added to the live list, so the copy taken in the recursive call contains it.
            program_time_List.Add(new FileInformationHandler(program));
            addProgramTime(program);
        }

        /// <summary>
        /// A program that isn't listed is ignored.
        /// </summary>
        public void changeProgramIsCheckedStatus(String program, bool isChecked)
        {
            FileInformationHandler fiH = getFileInformationFromPath(program, Program_Time_List);
            if (fiH != null)
            {
                fiH.Is_checked = isChecked;
            }
        }

        /// <summary>
        /// The program must be listed, or the null lookup throws. No save or event follows.
        /// </summary>
        public void resetProgramTime(String program)
        {
            getFileInformationFromPath(program, Program_Time_List).resetWorkedTime();
        }
    }

    /// <summary>
    /// Tells DocumentChanged handlers which kind of change happened. The field is set once, in the
    /// constructor.
    /// </summary>
    public class DocumentChangeEventArgs : EventArgs
    {
        public Change change;
        public DocumentChangeEventArgs (Change change)
        {
            this.change = change;
        }
    }
}
