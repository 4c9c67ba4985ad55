// Stand-in for the maker's licensing library LicenceUtility, which cannot be had. It stands in
// for a licence service, so it refuses every key: no key, start, setting or date passes it.
using System;

namespace LicenceUtility
{
    /// <summary>Checks the stored licence key.</summary>
    public static class LicenceValidator
    {
        /// <summary>
        /// Always refuses: not valid and no evaluation key, whatever LicenceStorage.ProductKey
        /// holds. untilDate is today, as there is no evaluation period.
        /// </summary>
        public static void ValidateKey(out bool isValid, out bool hasEvaluationKey, out DateTime untilDate)
        {
            isValid = false;
            hasEvaluationKey = false;
            untilDate = DateTime.Today;
        }
    }

    /// <summary>The licence key the user has entered.</summary>
    public static class LicenceStorage
    {
        public static string ProductKey { get; set; }
    }

    /// <summary>Identifies this machine to the order pages.</summary>
    public static class LicenceHardware
    {
        /// <summary>This machine's name.</summary>
        public static string HardwareId
        {
            get { return Environment.MachineName; }
        }
    }
}
