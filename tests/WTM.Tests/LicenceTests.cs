/*
 * Drives the licence windows through their controls to see how a refused key is shown. The licence
 * menu item must open an evaluation window that reports an invalid key with OK disabled. The
 * activation window must stay open and show a message after each refused attempt until it is
 * cancelled.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SerialUtility;
using Xunit;

namespace WTM.Tests
{
    public class LicenceTests
    {

        [Fact]
        public void LicenceMenuShowsInvalidKeyAndDisabledOk()
        {
            MainForm main = TestEnvironment.HiddenMainForm(TestEnvironment.NewProgramManager());
            string text = null;
            bool okEnabled = true;
            // The click gives no handle to the evaluation window. A 100 ms timer therefore
            // searches the open forms and waits until the text box has text before reading it and
            // closing the window.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                EvaluationForm evaluation = Application.OpenForms.OfType<EvaluationForm>().FirstOrDefault();
                if (evaluation == null || TestEnvironment.Find<RichTextBox>(evaluation, "richTextBox").Text.Length == 0) return;
                timer.Stop();
                text = TestEnvironment.Find<RichTextBox>(evaluation, "richTextBox").Text;
                okEnabled = TestEnvironment.Find<Button>(evaluation, "oKButton").Enabled;
                evaluation.Close();
            };
            timer.Start();
            // The menu handler is private, so it is called by reflection with a null sender and
            // empty arguments.
            typeof(MainForm).GetMethod("LicensToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, new object[] { null, System.EventArgs.Empty });
            main.Dispose();

            Assert.StartsWith("Du har en felaktig licensnyckel.", text);
            Assert.False(okEnabled);
        }

        [Fact]
        public void ActivationRefusesKeyAndStaysOpen()
        {
            ActivationForm activation = new ActivationForm("en");
            string emptyMessage = null, keyMessage = null;
            bool stillOpen = false;
            // Shown fires once the dialog's loop is running, so every click happens inside it. The
            // final Cancel is what ends ShowDialog.
            activation.Shown += delegate
            {
                // The first OK press is made with the key box still empty.
                TestEnvironment.Find<Button>(activation, "oKButton").PerformClick();
                emptyMessage = TestEnvironment.Find<Label>(activation, "messageLabel").Text;
                TestEnvironment.Find<TextBox>(activation, "keyTextBox").Text = "ABCD-1234-EFGH";
                TestEnvironment.Find<Button>(activation, "oKButton").PerformClick();
                keyMessage = TestEnvironment.Find<Label>(activation, "messageLabel").Text;
                // A refused key must leave DialogResult at None, which keeps the dialog up.
                stillOpen = activation.Visible && activation.DialogResult == DialogResult.None;
                TestEnvironment.Find<Button>(activation, "cancelButton").PerformClick();
            };

            Assert.Equal(DialogResult.Cancel, activation.ShowDialog());
            Assert.Equal("Enter your license key.", emptyMessage);
            Assert.Equal("The license key is invalid.", keyMessage);
            Assert.True(stillOpen);
        }
    }
}
