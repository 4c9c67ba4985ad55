/*
 * Fills the about box's four labels from the running assembly's metadata once, when the form is
 * constructed; the OK button then closes the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace WTM
{
    /// <summary>
    /// Om-rutan: produkt, version, copyright och företag ur assemblyns attribut.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.labelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
            this.labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            this.labelCompanyName.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company;
        }

        /**
         * Rutan visas med Show, så OK stänger den själv
         */
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
