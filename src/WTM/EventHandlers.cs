/*
 * Delegate signatures for the document, file list, folder and options events; each takes the
 * sender and an event-args object.
 */
using System;

namespace WTM
{
    public delegate void DocumentChangedEventHandler(object o, DocumentChangeEventArgs e);
    public delegate void DocumentSavedEventHandler(object o, EventArgs e);
    public delegate void FileListEventHandler(object o, EventArgs e);
    public delegate void FolderChangedEventHandler(object o, FolderChangedEventArgs e);
    public delegate void OptionsChangedEventHandler(object o, EventArgs e);
}
