namespace WTM
{
    /// <summary>
    /// Vilken sorts ändring som DocumentChanged rapporterar.
    /// </summary>
    public enum Change
    {
        File,
        Folder,
        Both,
        FileTime,
        FolderRemoved,
        Renamed
    }
}
