/*
 * Shows the license text in a read-only dialog, in Swedish when the Language setting is "sv" and
 * in English for any other value; the designer code builds the text box and close button, and the
 * constructor fills in the title, button text and agreement after that.
 */
using System;
using System.Windows.Forms;

namespace WTM
{
    /**
     * Visar licensavtalet på valt språk (Properties.Settings.Default.Language)
     */
    public partial class LicenseAgreement : Form
    {
        /**
         * Konstruktor
         */
        public LicenseAgreement()
        {
            // InitializeComponent must run first, because it creates closeButton and
            // agreementTextBox, which the lines below write to.
            InitializeComponent();
            // Equals is case-sensitive, so only the exact string "sv" gives Swedish; "en", "SV" or
            // any other value falls to English.
            if (Properties.Settings.Default.Language.Equals("sv"))
            {
                this.Text = "Licensavtal";
                this.closeButton.Text = "Stäng";
                // Paragraphs are separated by "\r\n\r\n" because a multiline TextBox breaks lines
                // on CR LF, not on a bare "\n".
                this.agreementTextBox.Text =
                    "LICENSAVTAL\r\n\r\n" +
                    "Programmet är skyddat av upphovsrätt. Licensen ger Dig rätt att använda programmet på de datorer som Dina licensnycklar gäller för, högst 3 nycklar per licens.\r\n\r\n" +
                    "Utan licensnyckel får programmet provköras under 30 dagar.\r\n\r\n" +
                    "Du får inte sälja, hyra ut, ändra eller dekompilera programmet.\r\n\r\n" +
                    "Programmet levereras i befintligt skick utan garantier. Tillverkaren ansvarar inte för förlorad tid, data eller inkomst till följd av användningen.\r\n\r\n" +
                    "Genom att använda programmet godkänner Du detta avtal.";
            }
            else
            {
                this.Text = "License agreement";
                this.closeButton.Text = "Close";
                this.agreementTextBox.Text =
                    "LICENSE AGREEMENT\r\n\r\n" +
                    "The program is protected by copyright. The license entitles you to use the program on the computers your license keys apply to, at most 3 keys per license.\r\n\r\n" +
                    "Without a license key the program may be evaluated for 30 days.\r\n\r\n" +
                    "You may not sell, rent out, modify or decompile the program.\r\n\r\n" +
                    "The program is provided as is, without warranty. The maker is not liable for lost time, data or income resulting from its use.\r\n\r\n" +
                    "By using the program you accept this agreement.";
            }
        }
    }
}
