namespace QBBattle
{
    partial class FormPregunta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPregunta));
            this.groupBoxEleccion = new System.Windows.Forms.GroupBox();
            this.radioButtonEleccion3 = new System.Windows.Forms.RadioButton();
            this.radioButtonEleccion2 = new System.Windows.Forms.RadioButton();
            this.radioButtonEleccion1 = new System.Windows.Forms.RadioButton();
            this.labelMensaje1 = new System.Windows.Forms.Label();
            this.labelMensaje2 = new System.Windows.Forms.Label();
            this.labelMensaje3 = new System.Windows.Forms.Label();
            this.buttonConfirm = new System.Windows.Forms.Button();
            this.radioButtonEleccion4 = new System.Windows.Forms.RadioButton();
            this.groupBoxEleccion.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEleccion
            // 
            this.groupBoxEleccion.Controls.Add(this.radioButtonEleccion4);
            this.groupBoxEleccion.Controls.Add(this.radioButtonEleccion3);
            this.groupBoxEleccion.Controls.Add(this.radioButtonEleccion2);
            this.groupBoxEleccion.Controls.Add(this.radioButtonEleccion1);
            this.groupBoxEleccion.Location = new System.Drawing.Point(27, 108);
            this.groupBoxEleccion.Name = "groupBoxEleccion";
            this.groupBoxEleccion.Size = new System.Drawing.Size(200, 121);
            this.groupBoxEleccion.TabIndex = 0;
            this.groupBoxEleccion.TabStop = false;
            // 
            // radioButtonEleccion3
            // 
            this.radioButtonEleccion3.AutoSize = true;
            this.radioButtonEleccion3.Enabled = false;
            this.radioButtonEleccion3.Location = new System.Drawing.Point(16, 68);
            this.radioButtonEleccion3.Name = "radioButtonEleccion3";
            this.radioButtonEleccion3.Size = new System.Drawing.Size(54, 17);
            this.radioButtonEleccion3.TabIndex = 2;
            this.radioButtonEleccion3.TabStop = true;
            this.radioButtonEleccion3.Text = "Shield";
            this.radioButtonEleccion3.UseMnemonic = false;
            this.radioButtonEleccion3.UseVisualStyleBackColor = true;
            // 
            // radioButtonEleccion2
            // 
            this.radioButtonEleccion2.AutoSize = true;
            this.radioButtonEleccion2.Enabled = false;
            this.radioButtonEleccion2.Location = new System.Drawing.Point(16, 44);
            this.radioButtonEleccion2.Name = "radioButtonEleccion2";
            this.radioButtonEleccion2.Size = new System.Drawing.Size(60, 17);
            this.radioButtonEleccion2.TabIndex = 1;
            this.radioButtonEleccion2.TabStop = true;
            this.radioButtonEleccion2.Text = "Dagger";
            this.radioButtonEleccion2.UseMnemonic = false;
            this.radioButtonEleccion2.UseVisualStyleBackColor = true;
            // 
            // radioButtonEleccion1
            // 
            this.radioButtonEleccion1.AutoSize = true;
            this.radioButtonEleccion1.Enabled = false;
            this.radioButtonEleccion1.Location = new System.Drawing.Point(16, 20);
            this.radioButtonEleccion1.Name = "radioButtonEleccion1";
            this.radioButtonEleccion1.Size = new System.Drawing.Size(55, 17);
            this.radioButtonEleccion1.TabIndex = 0;
            this.radioButtonEleccion1.TabStop = true;
            this.radioButtonEleccion1.Text = "Sword";
            this.radioButtonEleccion1.UseMnemonic = false;
            this.radioButtonEleccion1.UseVisualStyleBackColor = true;
            // 
            // labelMensaje1
            // 
            this.labelMensaje1.AutoSize = true;
            this.labelMensaje1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMensaje1.Location = new System.Drawing.Point(27, 22);
            this.labelMensaje1.Name = "labelMensaje1";
            this.labelMensaje1.Size = new System.Drawing.Size(138, 17);
            this.labelMensaje1.TabIndex = 1;
            this.labelMensaje1.Text = "You disarmed player";
            // 
            // labelMensaje2
            // 
            this.labelMensaje2.AutoSize = true;
            this.labelMensaje2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMensaje2.Location = new System.Drawing.Point(27, 52);
            this.labelMensaje2.Name = "labelMensaje2";
            this.labelMensaje2.Size = new System.Drawing.Size(157, 17);
            this.labelMensaje2.TabIndex = 2;
            this.labelMensaje2.Text = "Choose a weapon to be";
            // 
            // labelMensaje3
            // 
            this.labelMensaje3.AutoSize = true;
            this.labelMensaje3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMensaje3.Location = new System.Drawing.Point(27, 82);
            this.labelMensaje3.Name = "labelMensaje3";
            this.labelMensaje3.Size = new System.Drawing.Size(74, 17);
            this.labelMensaje3.TabIndex = 3;
            this.labelMensaje3.Text = "discarded:";
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Location = new System.Drawing.Point(152, 248);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new System.Drawing.Size(75, 23);
            this.buttonConfirm.TabIndex = 4;
            this.buttonConfirm.Text = "Confirm";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // 
            // radioButtonEleccion4
            // 
            this.radioButtonEleccion4.AutoSize = true;
            this.radioButtonEleccion4.Enabled = false;
            this.radioButtonEleccion4.Location = new System.Drawing.Point(16, 92);
            this.radioButtonEleccion4.Name = "radioButtonEleccion4";
            this.radioButtonEleccion4.Size = new System.Drawing.Size(62, 17);
            this.radioButtonEleccion4.TabIndex = 3;
            this.radioButtonEleccion4.TabStop = true;
            this.radioButtonEleccion4.Text = "Option4";
            this.radioButtonEleccion4.UseMnemonic = false;
            this.radioButtonEleccion4.UseVisualStyleBackColor = true;
            // 
            // FormPregunta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 283);
            this.Controls.Add(this.buttonConfirm);
            this.Controls.Add(this.labelMensaje3);
            this.Controls.Add(this.labelMensaje2);
            this.Controls.Add(this.labelMensaje1);
            this.Controls.Add(this.groupBoxEleccion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPregunta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Player 1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPregunta_FormClosing);
            this.groupBoxEleccion.ResumeLayout(false);
            this.groupBoxEleccion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxEleccion;
        private System.Windows.Forms.RadioButton radioButtonEleccion3;
        private System.Windows.Forms.RadioButton radioButtonEleccion2;
        private System.Windows.Forms.RadioButton radioButtonEleccion1;
        private System.Windows.Forms.Label labelMensaje1;
        private System.Windows.Forms.Label labelMensaje2;
        private System.Windows.Forms.Label labelMensaje3;
        private System.Windows.Forms.Button buttonConfirm;
        private System.Windows.Forms.RadioButton radioButtonEleccion4;
    }
}
