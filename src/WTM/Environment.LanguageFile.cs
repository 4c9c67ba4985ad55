namespace WTM
{
    public static partial class Environment
    {
        /// <summary>
        /// Filen i programmets mapp där det valda UI-språket sparas.
        /// </summary>
        static private readonly string LanguageFile = "sprak.wtm";
    }
}
