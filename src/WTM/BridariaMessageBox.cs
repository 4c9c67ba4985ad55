/*
 * Builds a message box whose buttons are made at run time from a MessageBoxButtons value.
 * buttonResults gives the left-to-right list of results, buttonText gives each label, and each
 * button carries the DialogResult that ShowDialog returns when it is pressed.
 */
using System;
using System.Windows.Forms;

namespace WTM
{
    /// <summary>
    /// Meddelanderuta med knapptexter på valt språk ("sv" eller "en"). ShowDialog returnerar
    /// den tryckta knappens DialogResult.
    /// </summary>
    public partial class BridariaMessageBox : Form
    {
        public BridariaMessageBox(string text, string caption, MessageBoxButtons buttons, string language)
        {
            InitializeComponent();
            // The caption is shown both in the title bar and as the bold heading label.
            this.Text = caption;
            captionLabel.Text = caption;
            messageLabel.Text = text;

            // For YesNoCancel the loop adds Cancel, No and Yes in that order, so they read Yes,
            // No, Cancel from left to right.
            DialogResult[] results = buttonResults(buttons);
            // Panelen flödar höger till vänster, så knapparna läggs till bakifrån.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                Button button = new Button();
                button.DialogResult = results[i];
                button.Text = buttonText(results[i], language);
                button.Name = results[i].ToString() + "Button";
                buttonPanel.Controls.Add(button);
                // Enter presses the leftmost button and Esc the rightmost; with a lone OK both
                // keys press it, and for YesNo Esc gives No.
                if (i == 0)
                {
                    this.AcceptButton = button;
                }
                if (i == results.Length - 1)
                {
                    this.CancelButton = button;
                }
            }
        }

        /**
         * Knapparna som MessageBoxButtons-värdet namnger, i ordning från vänster
         */
        private static DialogResult[] buttonResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    return new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel:
                    return new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new DialogResult[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel:
                    return new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                // MessageBoxButtons.OK and any value not listed above fall here and give one OK
                // button.
                default:
                    return new DialogResult[] { DialogResult.OK };
            }
        }

        /**
         * Knapptexten på svenska för "sv", annars på engelska
         */
        private static string buttonText(DialogResult result, string language)
        {
            // Only the exact lowercase "sv" selects Swedish; a null language throws here.
            bool sv = language.Equals("sv");
            switch (result)
            {
                case DialogResult.Yes:
                    return sv ? "Ja" : "Yes";
                case DialogResult.No:
                    return sv ? "Nej" : "No";
                case DialogResult.Cancel:
                    return sv ? "Avbryt" : "Cancel";
                // Abort shares its Swedish label with Cancel, but no set from buttonResults holds
                // both, so a box never shows two Avbryt buttons.
                case DialogResult.Abort:
                    return sv ? "Avbryt" : "Abort";
                case DialogResult.Retry:
                    return sv ? "Försök igen" : "Retry";
                case DialogResult.Ignore:
                    return sv ? "Ignorera" : "Ignore";
                // OK and any other result are labelled OK in either language.
                default:
                    return "OK";
            }
        }
    }
}
