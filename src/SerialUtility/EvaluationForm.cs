/*
 * Shows a trial-or-licence status dialog in Swedish or English and lets the user close it, buy,
 * activate or request an extra key. The caller sets IsValid, HasEvaluationKey and UntilDate, and
 * the Shown handler later picks one of four messages from them and enables or hides buttons to
 * match. Buy and extra-key open a web page that carries the machine's hardware id. Activate hides
 * this dialog while a modal ActivationForm runs and closes it with OK when that form succeeds.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using System.Web;

namespace SerialUtility
{
    public partial class EvaluationForm : Form
    {
        private bool isValid; //Sant om licensen eller provperioden är giltig.
        private bool hasEvaluationKey; //Returnerar true om programmet körs i valuationmode..
        private DateTime untilDate = DateTime.Today; //Det datum som kommer att visas i EvaluationForm.

        /// <summary>
        /// The three properties are write-only and are read only in the Shown handler, so they must
        /// be set after construction and before the form is shown.
        /// </summary>
        public bool IsValid
        {
            set { this.isValid = value; }
        }

        public bool HasEvaluationKey
        {
            set { this.hasEvaluationKey = value; }
        }

        public DateTime UntilDate
        {
            set { this.untilDate = value; }
        }

        /// <summary>
        /// Konstruktor. Sätter CurrentUICulture till language innan InitializeComponent,
        /// så att InitializeComponent ska använda motsvarande resursfil.
        /// </summary>
        /// <param name="language">Det språk som ska användas i formen.</param>
        public EvaluationForm(string language)
        {
            //Handle language!
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(language);
            //Do the nessessary thingis for Initializing the Component..
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the text by the UI culture the constructor set, so its language matches the
        /// resource file InitializeComponent loaded; any language other than "sv" gets English.
        /// </summary>
        private void EvaluationForm_Shown(object sender, EventArgs e)
        {
            //Set up the swedish language.
            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.Equals("sv"))
            {
                // The text is built here, not in the constructor, because the status properties
                // can only be set once the form object exists.
                inSwedish();
            }
            else
            {
                inEnglish();
            }
        }

        /// <summary>
        /// Covers four cases from the two flags: running trial, expired trial, valid licence and
        /// invalid licence. OK stays enabled only when isValid is true.
        /// </summary>
        private void inSwedish()
        {
            if (hasEvaluationKey)
            {
                richTextBox.Text = "Detta är en evalueringsutgåva av Catico.\n";
                if (isValid)
                {
                    richTextBox.Text += "Du får provköra programmet under 30 dagar.\n";
                    // TimeSpan.Days truncates toward zero, so an untilDate 10 days after today
                    // shows 10, and an untilDate of today shows 0.
                    richTextBox.Text += "Det återstår " + (this.untilDate - System.DateTime.Today).Days + " dagar...\n\n";
                    richTextBox.Text += "För att köra Catico efter att provtiden har gått ut måste programmet licensieras\n";
                    richTextBox.Text += "Välj Köp för att köpa en licens.\n";
                    richTextBox.Text += "Välj sedan Aktivera när du har fått Din licensnyckel.\n";
                    this.oKButton.Enabled = true;
                }
                else
                {
                    // Plain assignment starts the text again, so the evaluation line written above
                    // is not shown once the trial has run out.
                    richTextBox.Text = "Provkörningstiden har gått ut.\n";
                    richTextBox.Text += "Välj Köp för att köpa en licens.\n";
                    richTextBox.Text += "Välj sedan Aktivera när du har fått Din licensnyckel.\n";
                    // With OK disabled and the control box off, the user leaves by Cancel or by a
                    // successful activation.
                    this.oKButton.Enabled = false;
                }
            }
            else
            {
                if (isValid)
                {
                    // Reads the key from LicenceUtility.LicenceStorage, so that key must already
                    // be loaded when a valid licence is shown.
                    richTextBox.Text = "Du har en godkänd licensnyckel.\n\n" + LicenceUtility.LicenceStorage.ProductKey.ToString() + "\n\n";
                    richTextBox.Text += "Den här nyckeln behöver du för att generera ytterligare 1 av dem 3 nycklar som ingår i ditt licensavtal.\n";
                    this.oKButton.Enabled = true;

                    // With a valid licence, OK and button1 stay visible.
                    this.buyButton.Visible = false;
                    this.ActivateButton.Visible = false;
                    this.ExtraKeyButton.Visible = false;
                    this.cancelButton.Visible = false;

                    // The title bar shows the running assembly's version in place of the resource
                    // title.
                    this.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                }
                else
                {
                    // Only OK is disabled here; Buy, Activate and Extra key stay visible, so the
                    // user can enter a new key.
                    richTextBox.Text = "Du har en felaktig licensnyckel. Välj aktivera och mata in Din licensnyckel.\n";
                    this.oKButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same four cases and button states as inSwedish, with English text.
        /// </summary>
        private void inEnglish()
        {
            if (hasEvaluationKey)
            {
                richTextBox.Text = "This is an evaluation edition of Catico.\n";
                if (isValid)
                {
                    richTextBox.Text += "You can run this program for 30 days.\n";
                    richTextBox.Text += "It remains " + (this.untilDate - System.DateTime.Today).Days + " days...\n\n";
                    richTextBox.Text += "To run Catico after your trial period you must buy the program\n";
                    richTextBox.Text += "Choose Buy to buy a license...\n";
                    richTextBox.Text += "Choose Activate when you have recieved a license key.\n";
                    this.oKButton.Enabled = true;
                }
                else
                {
                    richTextBox.Text = "Your trial period has ended...\n";
                    richTextBox.Text += "Choose Buy to buy a license...\n";
                    richTextBox.Text += "Choose Activate when you have recieved a license key.\n";
                    this.oKButton.Enabled = false;
                }
            }
            else
            {
                if (isValid)
                {
                    richTextBox.Text = "You have a valid key.\n\n" + LicenceUtility.LicenceStorage.ProductKey.ToString() + "\n\n";
                    richTextBox.Text += "You require this key to generate an additional key (Altogether you can use 3 keys).\n";
                    this.oKButton.Enabled = true;

                    this.buyButton.Visible = false;
                    this.ActivateButton.Visible = false;
                    this.ExtraKeyButton.Visible = false;
                    this.cancelButton.Visible = false;

                    this.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                }
                else
                {
                    richTextBox.Text = "You have an invalid key. Choose Activate and rewrite your key.\n";
                    this.oKButton.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// oKButton also carries DialogResult.OK, so a modal caller sees OK after this Close.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts Internet Explorer by name with an order page whose query string carries the
        /// hardware id.
        /// </summary>
        private void BuyButton_Click(object sender, EventArgs e)
        {
            Process explorer = new Process();
            explorer.StartInfo.FileName = "iexplore";
            explorer.StartInfo.Arguments = "http://www.vendor-shop.example/order/buy.php?";
            // UrlEncodeUnicode escapes the hardware id so its characters survive in the query
            // string.
            explorer.StartInfo.Arguments += "HardwareId=" + HttpUtility.UrlEncodeUnicode(LicenceUtility.LicenceHardware.HardwareId);
            explorer.Start();
        }

        /// <summary>
        /// The dialog is hidden, not closed, while the activation form runs, so it can come back if
        /// activation is cancelled.
        /// </summary>
        private void ActivateButton_Click(object sender, EventArgs e)
        {
            this.Hide();
            // Passes the two-letter language name, so the activation form uses the same language
            // as this one.
            ActivationForm activation_form = new ActivationForm (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            if (activation_form.ShowDialog() == DialogResult.OK)
            {
                // Setting DialogResult on a form opened with ShowDialog ends its modal loop, so
                // success closes this dialog with OK.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Any result other than OK brings the status dialog back unchanged.
                this.Show();
            }
        }

        /// <summary>
        /// Works like the Buy handler but opens the extra-key page with the same hardware-id
        /// parameter.
        /// </summary>
        private void ExtraKeyButton_Click(object sender, EventArgs e)
        {
            Process explorer = new Process();
            explorer.StartInfo.FileName = "iexplore";
            explorer.StartInfo.Arguments = "http://www.vendor-shop.example/order/extrakey.php?";
            explorer.StartInfo.Arguments += "HardwareId=" + HttpUtility.UrlEncodeUnicode(LicenceUtility.LicenceHardware.HardwareId);
            explorer.Start();
        }

        /// <summary>
        /// Shows the licence agreement modally over this dialog and ignores its result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            WTM.LicenseAgreement lgf = new WTM.LicenseAgreement();
            lgf.ShowDialog();
        }
    }
}
