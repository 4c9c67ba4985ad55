namespace SerialUtility
{
    partial class EvaluationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvaluationForm));
            this.oKButton = new System.Windows.Forms.Button();
            this.buyButton = new System.Windows.Forms.Button();
            this.ActivateButton = new System.Windows.Forms.Button();
            this.EvaluationPanel = new System.Windows.Forms.Panel();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.ExtraKeyButton = new System.Windows.Forms.Button();
            this.copyRightLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.EvaluationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // oKButton
            // 
            this.oKButton.AccessibleDescription = null;
            this.oKButton.AccessibleName = null;
            resources.ApplyResources(this.oKButton, "oKButton");
            this.oKButton.BackgroundImage = null;
            this.oKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.oKButton.Font = null;
            this.oKButton.Name = "oKButton";
            this.oKButton.UseVisualStyleBackColor = true;
            this.oKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // buyButton
            // 
            this.buyButton.AccessibleDescription = null;
            this.buyButton.AccessibleName = null;
            resources.ApplyResources(this.buyButton, "buyButton");
            this.buyButton.BackgroundImage = null;
            this.buyButton.Font = null;
            this.buyButton.Name = "buyButton";
            this.buyButton.UseVisualStyleBackColor = true;
            this.buyButton.Click += new System.EventHandler(this.BuyButton_Click);
            // 
            // ActivateButton
            // 
            this.ActivateButton.AccessibleDescription = null;
            this.ActivateButton.AccessibleName = null;
            resources.ApplyResources(this.ActivateButton, "ActivateButton");
            this.ActivateButton.BackgroundImage = null;
            this.ActivateButton.Font = null;
            this.ActivateButton.Name = "ActivateButton";
            this.ActivateButton.UseVisualStyleBackColor = true;
            this.ActivateButton.Click += new System.EventHandler(this.ActivateButton_Click);
            // 
            // EvaluationPanel
            // 
            this.EvaluationPanel.AccessibleDescription = null;
            this.EvaluationPanel.AccessibleName = null;
            resources.ApplyResources(this.EvaluationPanel, "EvaluationPanel");
            this.EvaluationPanel.BackgroundImage = null;
            this.EvaluationPanel.Controls.Add(this.richTextBox);
            this.EvaluationPanel.Font = null;
            this.EvaluationPanel.Name = "EvaluationPanel";
            // 
            // richTextBox
            // 
            this.richTextBox.AccessibleDescription = null;
            this.richTextBox.AccessibleName = null;
            resources.ApplyResources(this.richTextBox, "richTextBox");
            this.richTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox.BackgroundImage = null;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleDescription = null;
            this.cancelButton.AccessibleName = null;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.BackgroundImage = null;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = null;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ExtraKeyButton
            // 
            this.ExtraKeyButton.AccessibleDescription = null;
            this.ExtraKeyButton.AccessibleName = null;
            resources.ApplyResources(this.ExtraKeyButton, "ExtraKeyButton");
            this.ExtraKeyButton.BackgroundImage = null;
            this.ExtraKeyButton.Font = null;
            this.ExtraKeyButton.Name = "ExtraKeyButton";
            this.ExtraKeyButton.UseVisualStyleBackColor = true;
            this.ExtraKeyButton.Click += new System.EventHandler(this.ExtraKeyButton_Click);
            // 
            // copyRightLabel
            // 
            this.copyRightLabel.AccessibleDescription = null;
            this.copyRightLabel.AccessibleName = null;
            resources.ApplyResources(this.copyRightLabel, "copyRightLabel");
            this.copyRightLabel.Font = null;
            this.copyRightLabel.Name = "copyRightLabel";
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EvaluationForm
            // 
            this.AcceptButton = this.oKButton;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.cancelButton;
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.copyRightLabel);
            this.Controls.Add(this.ExtraKeyButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.EvaluationPanel);
            this.Controls.Add(this.ActivateButton);
            this.Controls.Add(this.buyButton);
            this.Controls.Add(this.oKButton);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.Name = "EvaluationForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.EvaluationForm_Shown);
            this.EvaluationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button oKButton;
        private System.Windows.Forms.Button buyButton;
        private System.Windows.Forms.Button ActivateButton;
        private System.Windows.Forms.Panel EvaluationPanel;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button ExtraKeyButton;
        private System.Windows.Forms.Label copyRightLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
    }
}
