/*
 * Drives the time register of a freshly started ProgramManager one call at a time and checks the
 * seconds that land on files and on the program entry. startWithPartInFront sets up the settings
 * and a tracked folder. It also writes a temporary file holding a window title and an idle count,
 * and puts that file's path in the environment variable USER32_STANDIN. Three tests hold a file
 * open and call registerTime; the last one changes files on disk and polls with waitFor until the
 * document follows.
 */
using System;
using System.IO;
using System.Threading;
using WTM.Properties;
using Xunit;

namespace WTM.Tests
{
    public class TimeRegisterTests
    {
        /// <summary>
        /// A first start with the CAD program chosen, its folder tracked and the stand-in's
        /// window in front naming the part; the idle seconds as given.
        /// </summary>
        static ProgramManager startWithPartInFront(string part, int idleSeconds)
        {
            ProgramManager pm = TestEnvironment.NewProgramManager();
            pm.loadSettings();
            // The program name and extensions go into the reset settings after loadSettings and
            // before loadTimes and the folder is added.
            Settings.Default.Program.Add("SolidWorks");
            Settings.Default.FileExtensions.AddRange(new[] { ".sldprt", ".sldasm", ".slddrw" });
            pm.loadTimes();
            pm.Document_Bl.AddFileAndFolder(Path.GetDirectoryName(part));
            string standIn = Path.GetTempFileName();
            // The first line is a window title with the file name and " *" inside brackets, the
            // second the idle seconds; bracket.sldprt with 0 gives "... - [bracket.sldprt *]" and
            // then "0".
            File.WriteAllText(standIn, "SolidWorks Premium - [" + Path.GetFileName(part) + " *]\n" + idleSeconds + "\n");
            // The variable is process-wide, so these tests depend on the assembly's setting that
            // turns parallel tests off.
            System.Environment.SetEnvironmentVariable("USER32_STANDIN", standIn);
            return pm;
        }

        /// <summary>
        /// Seconds worked today only, since both ends of the range are DateTime.Today.
        /// </summary>
        static int today(FileInformationHandler handler)
        {
            return handler.getTotalWorkedTime(DateTime.Today, DateTime.Today);
        }

        [Fact]
        public void OpenFileInFrontGetsOneSecondATickAndSoDoesTheProgram()
        {
            string part = Path.Combine(TestEnvironment.NewFolder(), "bracket.sldprt");
            File.WriteAllText(part, "");
            // bracket2.sldprt begins with the tracked file's name, so it checks that only the
            // exact name in the title gets time.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(part), "bracket2.sldprt"), "");
            ProgramManager pm = startWithPartInFront(part, 0);

            // The file is held open with FileShare.None while the calls run, and closed again
            // before the asserts.
            using (new FileStream(part, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                pm.Time_Register_Handler.registerTime();
                pm.Time_Register_Handler.registerTime();
            }

            Assert.Equal(2, today(pm.Document_Bl.Document.getFileInformationFromPath(part, null)));
            Assert.Equal(0, today(pm.Document_Bl.Document.getFileInformationFromPath(part.Replace("bracket", "bracket2"), null)));
            Assert.Equal(2, today(pm.Document_Bl.Document.Program_Time_List[0]));
            Assert.Equal(part, pm.Document_Bl.Document.Last_Updated_File);
        }

        [Fact]
        public void NothingGrowsWhileTheUserIsAwayLongerThanThePause()
        {
            string part = Path.Combine(TestEnvironment.NewFolder(), "bracket.sldprt");
            File.WriteAllText(part, "");
            // One minute past the pause, reading PausTime as minutes: a PausTime of 5 gives
            // 5*60+60 = 360 idle seconds.
            ProgramManager pm = startWithPartInFront(part, Settings.Default.PausTime * 60 + 60);

            using (new FileStream(part, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                pm.Time_Register_Handler.registerTime();
            }

            Assert.Equal(0, today(pm.Document_Bl.Document.getFileInformationFromPath(part, null)));
            // While away, no program entry is created at all, not even one with zero seconds.
            Assert.Empty(pm.Document_Bl.Document.Program_Time_List);
        }

        [Fact]
        public void DrawingMatchesOnlyItsOwnNameWithoutExtension()
        {
            string folder = TestEnvironment.NewFolder();
            string drawing = Path.Combine(folder, "rods.slddrw");
            File.WriteAllText(drawing, "");
            // The title names "ro", which begins the name "rods", so it must not be taken for
            // rods.slddrw.
            ProgramManager pm = startWithPartInFront(Path.Combine(folder, "ro"), 0);

            using (new FileStream(drawing, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                pm.Time_Register_Handler.registerTime();
            }

            Assert.Equal(0, today(pm.Document_Bl.Document.getFileInformationFromPath(drawing, null)));
        }

        /// <summary>
        /// Polls up to 100 times, 100 ms apart (about ten seconds), then checks once more so a
        /// condition met on the last wait still passes.
        /// </summary>
        static bool waitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            return condition();
        }

        [Fact]
        public void FileCreatedRenamedAndDeletedInWatchedFolderIsAddedFollowedAndDropped()
        {
            string folder = TestEnvironment.NewFolder();
            // The file in the title need not exist; here only the tracked folder matters.
            ProgramManager pm = startWithPartInFront(Path.Combine(folder, "none.sldprt"), 0);
            FilesDocument document = pm.Document_Bl.Document;
            string part = Path.Combine(folder, "new.sldprt"), renamed = Path.Combine(folder, "renamed.sldprt");

            File.WriteAllText(part, "");
            // The folder is followed without a registerTime call, so the test waits until the new
            // file is listed.
            Assert.True(waitFor(() => document.getFileInformationFromPath(part, null) != null));
            File.Move(part, renamed);
            // After the move the new path must be listed and the old one gone.
            Assert.True(waitFor(() => document.getFileInformationFromPath(renamed, null) != null
                && document.getFileInformationFromPath(part, null) == null));
            File.Delete(renamed);
            // Deleting the only file empties the document's file list.
            Assert.True(waitFor(() => document.FileInformation_List.Count == 0));
        }
    }
}
