/*
 * Settings dialog that copies the user settings into its controls when built and writes them back
 * when OK is clicked. The program rows come from the program manager's ListViewItem_List, each
 * carrying its extension list in Tag, and the checked rows become both the Program setting and the
 * lower-cased FileExtensions setting. When the extension set differs from the stored one, the
 * document drops files with extensions no longer timed, searches the watched folders again and is
 * saved. Every OK ends by raising OptionsChanged through the program manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using WTM.Properties;

namespace WTM
{
    /// <summary>
    /// Inställningsdialogen: språk, program att tidta, start, timlön och paustid.
    /// </summary>
    public partial class Options : Form
    {
        private ProgramManager program_Manager;    // programhanteraren

        /**
         * Konstruktor: fyller i kontrollerna från inställningarna
         */
        public Options()
        {
            InitializeComponent();
            // Program.Program_Manager must already be set, as Main does before running the main
            // form.
            program_Manager = Program.Program_Manager;
            // The designer texts are Swedish, so only "en" needs relabelling.
            if (Settings.Default.Language.Equals("en"))
            {
                inEnglish();
            }

            // Exactly one button ends up checked: any value but "en" selects Swedish.
            svRadioButton.Checked = !Settings.Default.Language.Equals("en");
            enRadioButton.Checked = Settings.Default.Language.Equals("en");
            // Varje program i programlistan blir en rad; Tag bär filändelserna som List<string>.
            foreach (ListViewItem item in program_Manager.Options_Settings.ListViewItem_List)
            {
                // Tag must hold a List<string>, or the cast throws InvalidCastException.
                List<string> extensions = (List<string>)item.Tag;
                ListViewItem lvi = new ListViewItem(new string[] { item.Text, string.Join(", ", extensions.ToArray()) });
                // The same list reference goes into the new row, and okButton_Click reads it back
                // from there.
                lvi.Tag = extensions;
                lvi.Checked = Settings.Default.Program.Contains(item.Text);
                programListView.Items.Add(lvi);
            }
            startBigCheckBox.Checked = Settings.Default.StartBig;
            startMiniCheckBox.Checked = Settings.Default.StartMini;
            // The Value setter throws if the stored number lies outside Minimum and Maximum, which
            // are 0 to 100000 for salary and 1 to 600 for pause time.
            salaryNumericUpDown.Value = Settings.Default.Salary;
            pausTimeNumericUpDown.Value = Settings.Default.PausTime;
        }

        private void inEnglish()
        {
            this.Text = "Settings";
            languageGroupBox.Text = "Language";
            programGroupBox.Text = "Programs to time";
            programColumnHeader.Text = "Program";
            extensionColumnHeader.Text = "File extensions";
            startBigCheckBox.Text = "Show the main window at start";
            startMiniCheckBox.Text = "Show the mini window at start";
            salaryLabel.Text = "Salary per hour";
            pausTimeLabel.Text = "Pause after (minutes)";
            cancelButton.Text = "Cancel";
        }

        /**
         * OK: sparar inställningarna och för över ändrade filändelser till dokumentet
         */
        private void okButton_Click(object sender, EventArgs e)
        {
            // The OK button's DialogResult closes the form after this handler returns.
            StringCollection programs = new StringCollection();
            StringCollection extensions = new StringCollection();
            foreach (ListViewItem item in programListView.CheckedItems)
            {
                programs.Add(item.Text);
                foreach (string extension in (List<string>)item.Tag)
                {
                    // Extensions are lower-cased and kept once, so ".DOC" and ".doc" from two
                    // programs are stored as one ".doc".
                    if (!extensions.Contains(extension.ToLower()))
                    {
                        extensions.Add(extension.ToLower());
                    }
                }
            }
            // A change is a different count or a new extension missing from the old set: old
            // {".doc", ".txt"} and new {".doc", ".pdf"} have equal counts, but ".pdf" is missing,
            // so the change is still detected.
            bool extensionsChanged = extensions.Count != Settings.Default.FileExtensions.Count;
            foreach (string extension in extensions)
            {
                if (!Settings.Default.FileExtensions.Contains(extension))
                {
                    extensionsChanged = true;
                }
            }

            // The settings are written only after the comparison above has read the old
            // FileExtensions, which the assignment below replaces.
            Settings.Default.Language = enRadioButton.Checked ? "en" : "sv";
            Settings.Default.Program = programs;
            Settings.Default.FileExtensions = extensions;
            Settings.Default.StartBig = startBigCheckBox.Checked;
            Settings.Default.StartMini = startMiniCheckBox.Checked;
            Settings.Default.Salary = (int)salaryNumericUpDown.Value;
            Settings.Default.PausTime = (int)pausTimeNumericUpDown.Value;
            Settings.Default.FirstInstalled = false;
            program_Manager.Options_Settings.saveSettings();

            // Filer med ändelser som inte längre tidtas tas bort, nya ändelser söks i de bevakade mapparna.
            if (extensionsChanged)
            {
                // Removal comes first, then the folder search adds files with the new extensions,
                // and only then is the document saved.
                program_Manager.Document_Bl.Document.removeFilesWithWrongExtension();
                program_Manager.Document_Bl.searchAndAddFoldersAndFiles();
                program_Manager.Document_Bl.Save();
            }
            // Raised on every OK, even when nothing changed.
            program_Manager.OnOptionsChanged();
        }   // slut okButton_Click
    }
}
