/*
 * Checks that Environment.GetCustomMessage gives the text for the current UI culture's language.
 * When the table has no row for that language, the message key itself comes back.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace WTM.Tests
{
    public class EnvironmentTests
    {
        [Fact]
        public void CustomMessageIsTheLanguagesTextOrElseTheKey()
        {
            // The thread's culture is restored in finally so that later tests keep theirs.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                Assert.Equal("No hard disk was found.", Environment.GetCustomMessage("SRD_GetDiskDriveNotFound"));
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                Assert.Equal("SRD_GetDiskDriveNotFound", Environment.GetCustomMessage("SRD_GetDiskDriveNotFound"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
