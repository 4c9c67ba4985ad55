using System;
using System.Windows.Forms;

namespace SerialUtility
{
    /// <summary>
    /// Här matar användaren in sin licensnyckel. Bara en giltig nyckel stänger formen med
    /// DialogResult.OK; annars står ett meddelande i formen och den förblir öppen.
    /// </summary>
    public partial class ActivationForm : Form
    {
        private bool swedish; //Sant om texterna ska vara på svenska.

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="language">Det språk som ska användas i formen; andra än "sv" får engelsk text.</param>
        public ActivationForm(string language)
        {
            InitializeComponent();
            swedish = language.Equals("sv");
            if (swedish)
            {
                this.Text = "Aktivera";
                this.keyLabel.Text = "Licensnyckel:";
                this.cancelButton.Text = "Avbryt";
            }
            else
            {
                this.Text = "Activate";
                this.keyLabel.Text = "License key:";
                this.cancelButton.Text = "Cancel";
            }
        }

        /// <summary>
        /// Sparar nyckeln i LicenceStorage och kontrollerar den med ValidateKey.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            if (keyTextBox.Text.Length == 0)
            {
                messageLabel.Text = swedish ? "Mata in Din licensnyckel." : "Enter your license key.";
                return;
            }

            LicenceUtility.LicenceStorage.ProductKey = keyTextBox.Text;

            bool isValid, hasEvaluationKey;
            DateTime untilDate;
            LicenceUtility.LicenceValidator.ValidateKey(out isValid, out hasEvaluationKey, out untilDate);

            if (isValid)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                messageLabel.Text = swedish ? "Licensnyckeln är ogiltig." : "The license key is invalid.";
            }
        }
    }
}
