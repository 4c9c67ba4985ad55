namespace WTM
{
    /// <summary>
    /// Utfallet som en FunctionResult bär.
    /// </summary>
    public enum Result
    {
        UNKNOWN,
        OK,
        SUCCESS,
        ERROR,
        FILENOTFOUND,
        UNKNOWNERROR
    }
}
