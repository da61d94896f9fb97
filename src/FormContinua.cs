/*
 * Dialog whose two buttons close it with Retry or Cancel as its DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QBBattle
{
    /// <summary>
    /// Asks whether to continue after a lost arcade or challenge battle: Retry continues, Cancel
    /// ends the game.
    /// </summary>
    public partial class FormContinua : Form
    {
        private Label labelContinua;
        private Button buttonSi;
        private Button buttonNo;

        public FormContinua(string ruta)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter picks Yes and Escape picks No through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelContinua = new Label();
            this.buttonSi = new Button();
            this.buttonNo = new Button();
            this.SuspendLayout();
            // 
            // labelContinua
            // 
            this.labelContinua.AutoSize = true;
            this.labelContinua.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelContinua.Location = new Point(95, 25);
            this.labelContinua.Name = "labelContinua";
            this.labelContinua.Text = "Continue?";
            // 
            // buttonSi
            // 
            this.buttonSi.DialogResult = DialogResult.Retry;
            this.buttonSi.Location = new Point(40, 85);
            this.buttonSi.Name = "buttonSi";
            this.buttonSi.Size = new Size(100, 30);
            this.buttonSi.Text = "Yes";
            this.buttonSi.UseVisualStyleBackColor = true;
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = DialogResult.Cancel;
            this.buttonNo.Location = new Point(180, 85);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new Size(100, 30);
            this.buttonNo.Text = "No";
            this.buttonNo.UseVisualStyleBackColor = true;
            // 
            // FormContinua
            // 
            this.AcceptButton = this.buttonSi;
            this.CancelButton = this.buttonNo;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 140);
            this.Controls.Add(this.labelContinua);
            this.Controls.Add(this.buttonSi);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContinua";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Continue";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
