namespace QBBattle
{
    partial class FormMessage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonConfirm;
        private System.Windows.Forms.Label labelChar1;
        private System.Windows.Forms.Label labelResume1;
        private System.Windows.Forms.Label labelResume2;
        private System.Windows.Forms.Label labelChar2;
        private System.Windows.Forms.Label labelSwitch;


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessage));
            this.buttonConfirm = new System.Windows.Forms.Button();
            this.labelChar1 = new System.Windows.Forms.Label();
            this.labelResume1 = new System.Windows.Forms.Label();
            this.labelResume2 = new System.Windows.Forms.Label();
            this.labelChar2 = new System.Windows.Forms.Label();
            this.labelSwitch = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Location = new System.Drawing.Point(157, 253);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new System.Drawing.Size(75, 23);
            this.buttonConfirm.TabIndex = 5;
            this.buttonConfirm.Text = "Pause";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // 
            // labelChar1
            // 
            this.labelChar1.AutoSize = true;
            this.labelChar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChar1.Location = new System.Drawing.Point(30, 23);
            this.labelChar1.Name = "labelChar1";
            this.labelChar1.Size = new System.Drawing.Size(83, 20);
            this.labelChar1.TabIndex = 6;
            this.labelChar1.Text = "Character:";
            this.labelChar1.UseMnemonic = false;
            // 
            // labelResume1
            // 
            this.labelResume1.AutoSize = true;
            this.labelResume1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResume1.Location = new System.Drawing.Point(53, 148);
            this.labelResume1.Name = "labelResume1";
            this.labelResume1.Size = new System.Drawing.Size(165, 20);
            this.labelResume1.TabIndex = 7;
            this.labelResume1.Text = "Match will be resumed";
            // 
            // labelResume2
            // 
            this.labelResume2.AutoSize = true;
            this.labelResume2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResume2.Location = new System.Drawing.Point(82, 185);
            this.labelResume2.Name = "labelResume2";
            this.labelResume2.Size = new System.Drawing.Size(101, 20);
            this.labelResume2.TabIndex = 8;
            this.labelResume2.Text = "automatically";
            // 
            // labelChar2
            // 
            this.labelChar2.AutoSize = true;
            this.labelChar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChar2.Location = new System.Drawing.Point(30, 60);
            this.labelChar2.Name = "labelChar2";
            this.labelChar2.Size = new System.Drawing.Size(83, 20);
            this.labelChar2.TabIndex = 9;
            this.labelChar2.Text = "Character:";
            this.labelChar2.UseMnemonic = false;
            // 
            // labelSwitch
            // 
            this.labelSwitch.AutoSize = true;
            this.labelSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSwitch.Location = new System.Drawing.Point(54, 111);
            this.labelSwitch.Name = "labelSwitch";
            this.labelSwitch.Size = new System.Drawing.Size(168, 20);
            this.labelSwitch.TabIndex = 10;
            this.labelSwitch.Text = "Switching characters...";
            // 
            // FormMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 303);
            this.Controls.Add(this.labelSwitch);
            this.Controls.Add(this.labelChar2);
            this.Controls.Add(this.labelResume2);
            this.Controls.Add(this.labelResume1);
            this.Controls.Add(this.labelChar1);
            this.Controls.Add(this.buttonConfirm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(400, 220);
            this.Name = "FormMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Battle Message";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMessageTag_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
