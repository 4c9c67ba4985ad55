/*
 * Carries the folder path chosen in viewFiles to FolderChanged subscribers.
 */
using System;

namespace WTM
{
    public class FolderChangedEventArgs : EventArgs
    {
        public String directoryPath;
        public FolderChangedEventArgs(String directoryPath)
        {
            this.directoryPath = directoryPath;
        }
    }
}
