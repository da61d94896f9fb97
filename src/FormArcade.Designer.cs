namespace QBBattle {
    partial class FormArcade {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pictureBoxStage1;
        private System.Windows.Forms.GroupBox groupBoxStage1;
        private System.Windows.Forms.Label labelStage1;
        private System.Windows.Forms.GroupBox groupBoxStage2;
        private System.Windows.Forms.Label labelStage2;
        private System.Windows.Forms.PictureBox pictureBoxStage2;
        private System.Windows.Forms.GroupBox groupBoxStage3;
        private System.Windows.Forms.Label labelStage3;
        private System.Windows.Forms.PictureBox pictureBoxStage3;
        private System.Windows.Forms.GroupBox groupBoxStage4;
        private System.Windows.Forms.Label labelStage4;
        private System.Windows.Forms.PictureBox pictureBoxStage4;
        private System.Windows.Forms.GroupBox groupBoxStage5;
        private System.Windows.Forms.Label labelStage5;
        private System.Windows.Forms.PictureBox pictureBoxStage5;
        private System.Windows.Forms.GroupBox groupBoxStage6;
        private System.Windows.Forms.Label labelStage6;
        private System.Windows.Forms.PictureBox pictureBoxStage6;
        private System.Windows.Forms.GroupBox groupBoxStage7;
        private System.Windows.Forms.Label labelStage7;
        private System.Windows.Forms.PictureBox pictureBoxStage7;
        private System.Windows.Forms.GroupBox groupBoxStage8;
        private System.Windows.Forms.Label labelStage8;
        private System.Windows.Forms.PictureBox pictureBoxStage8;
       
        private System.Windows.Forms.Label labelArcade;
        private System.Windows.Forms.GroupBox[] grupos;
        private System.Windows.Forms.PictureBox[] pictures;
        private string[] ruta;
        private int combate;
        private string[] listaPersonajes;
        private string nombreJugador;
        private string rutaDirectorio;
        private System.Timers.Timer temporizador;
        private int estadoArcade;
        private bool continuando;
        public bool termina;
        private int antiguoX;
        private int antiguoY;
        private int nuevoAmplitud;
        private int nuevoAltura;
        private int cantidadPersonajes;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pictureBoxStage1 = new System.Windows.Forms.PictureBox();
            this.groupBoxStage1 = new System.Windows.Forms.GroupBox();
            this.labelStage1 = new System.Windows.Forms.Label();
            this.groupBoxStage2 = new System.Windows.Forms.GroupBox();
            this.labelStage2 = new System.Windows.Forms.Label();
            this.pictureBoxStage2 = new System.Windows.Forms.PictureBox();
            this.groupBoxStage3 = new System.Windows.Forms.GroupBox();
            this.labelStage3 = new System.Windows.Forms.Label();
            this.pictureBoxStage3 = new System.Windows.Forms.PictureBox();
            this.groupBoxStage4 = new System.Windows.Forms.GroupBox();
            this.labelStage4 = new System.Windows.Forms.Label();
            this.pictureBoxStage4 = new System.Windows.Forms.PictureBox();
            this.groupBoxStage5 = new System.Windows.Forms.GroupBox();
            this.labelStage5 = new System.Windows.Forms.Label();
            this.pictureBoxStage5 = new System.Windows.Forms.PictureBox();
            this.groupBoxStage6 = new System.Windows.Forms.GroupBox();
            this.labelStage6 = new System.Windows.Forms.Label();
            this.pictureBoxStage6 = new System.Windows.Forms.PictureBox();
            this.groupBoxStage7 = new System.Windows.Forms.GroupBox();
            this.labelStage7 = new System.Windows.Forms.Label();
            this.pictureBoxStage7 = new System.Windows.Forms.PictureBox();
            this.groupBoxStage8 = new System.Windows.Forms.GroupBox();
            this.labelStage8 = new System.Windows.Forms.Label();
            this.pictureBoxStage8 = new System.Windows.Forms.PictureBox();
            this.labelArcade = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage1)).BeginInit();
            this.groupBoxStage1.SuspendLayout();
            this.groupBoxStage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage2)).BeginInit();
            this.groupBoxStage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage3)).BeginInit();
            this.groupBoxStage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage4)).BeginInit();
            this.groupBoxStage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage5)).BeginInit();
            this.groupBoxStage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage6)).BeginInit();
            this.groupBoxStage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage7)).BeginInit();
            this.groupBoxStage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage8)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxStage1
            // 
            this.pictureBoxStage1.Location = new System.Drawing.Point(15, 18);
            this.pictureBoxStage1.Name = "pictureBoxStage1";
            this.pictureBoxStage1.Size = new System.Drawing.Size(104, 138);
            this.pictureBoxStage1.TabIndex = 22;
            this.pictureBoxStage1.TabStop = false;
            // 
            // groupBoxStage1
            // 
            this.groupBoxStage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.groupBoxStage1.Controls.Add(this.labelStage1);
            this.groupBoxStage1.Controls.Add(this.pictureBoxStage1);
            this.groupBoxStage1.Location = new System.Drawing.Point(113, 181);
            this.groupBoxStage1.Name = "groupBoxStage1";
            this.groupBoxStage1.Size = new System.Drawing.Size(134, 202);
            this.groupBoxStage1.TabIndex = 30;
            this.groupBoxStage1.TabStop = false;
            // 
            // labelStage1
            // 
            this.labelStage1.AutoSize = true;
            this.labelStage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStage1.Location = new System.Drawing.Point(40, 170);
            this.labelStage1.Name = "labelStage1";
            this.labelStage1.Size = new System.Drawing.Size(64, 17);
            this.labelStage1.TabIndex = 23;
            this.labelStage1.Text = "Stage 1";
            // 
            // groupBoxStage2
            // 
            this.groupBoxStage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.groupBoxStage2.Controls.Add(this.labelStage2);
            this.groupBoxStage2.Controls.Add(this.pictureBoxStage2);
            this.groupBoxStage2.Location = new System.Drawing.Point(303, 181);
            this.groupBoxStage2.Name = "groupBoxStage2";
            this.groupBoxStage2.Size = new System.Drawing.Size(134, 202);
            this.groupBoxStage2.TabIndex = 31;
            this.groupBoxStage2.TabStop = false;
            // 
            // labelStage2
            // 
            this.labelStage2.AutoSize = true;
            this.labelStage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStage2.Location = new System.Drawing.Point(40, 170);
            this.labelStage2.Name = "labelStage2";
            this.labelStage2.Size = new System.Drawing.Size(64, 17);
            this.labelStage2.TabIndex = 23;
            this.labelStage2.Text = "Stage 2";
            // 
            // pictureBoxStage2
            // 
            this.pictureBoxStage2.Location = new System.Drawing.Point(15, 18);
            this.pictureBoxStage2.Name = "pictureBoxStage2";
            this.pictureBoxStage2.Size = new System.Drawing.Size(104, 138);
            this.pictureBoxStage2.TabIndex = 22;
            this.pictureBoxStage2.TabStop = false;
            // 
            // groupBoxStage3
            // 
            this.groupBoxStage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.groupBoxStage3.Controls.Add(this.labelStage3);
            this.groupBoxStage3.Controls.Add(this.pictureBoxStage3);
            this.groupBoxStage3.Location = new System.Drawing.Point(493, 181);
            this.groupBoxStage3.Name = "groupBoxStage3";
            this.groupBoxStage3.Size = new System.Drawing.Size(134, 202);
            this.groupBoxStage3.TabIndex = 31;
            this.groupBoxStage3.TabStop = false;
            // 
            // labelStage3
            // 
            this.labelStage3.AutoSize = true;
            this.labelStage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStage3.Location = new System.Drawing.Point(40, 170);
            this.labelStage3.Name = "labelStage3";
            this.labelStage3.Size = new System.Drawing.Size(64, 17);
            this.labelStage3.TabIndex = 23;
            this.labelStage3.Text = "Stage 3";
            // 
            // pictureBoxStage3
            // 
            this.pictureBoxStage3.Location = new System.Drawing.Point(15, 18);
            this.pictureBoxStage3.Name = "pictureBoxStage3";
            this.pictureBoxStage3.Size = new System.Drawing.Size(104, 138);
            this.pictureBoxStage3.TabIndex = 22;
            this.pictureBoxStage3.TabStop = false;
            // 
            // groupBoxStage4
            // 
            this.groupBoxStage4.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.groupBoxStage4.Controls.Add(this.labelStage4);
            this.groupBoxStage4.Controls.Add(this.pictureBoxStage4);
            this.groupBoxStage4.Location = new System.Drawing.Point(683, 181);
            this.groupBoxStage4.Name = "groupBoxStage4";
            this.groupBoxStage4.Size = new System.Drawing.Size(134, 202);
            this.groupBoxStage4.TabIndex = 31;
            this.groupBoxStage4.TabStop = false;
            // 
            // labelStage4
            // 
            this.labelStage4.AutoSize = true;
            this.labelStage4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStage4.Location = new System.Drawing.Point(43, 170);
            this.labelStage4.Name = "labelStage4";
            this.labelStage4.Size = new System.Drawing.Size(53, 17);
            this.labelStage4.TabIndex = 23;
            this.labelStage4.Text = "Bonus";
            // 
            // pictureBoxStage4
            // 
            this.pictureBoxStage4.Location = new System.Drawing.Point(15, 18);
            this.pictureBoxStage4.Name = "pictureBoxStage4";
            this.pictureBoxStage4.Size = new System.Drawing.Size(104, 138);
            this.pictureBoxStage4.TabIndex = 22;
            this.pictureBoxStage4.TabStop = false;
            // 
            // groupBoxStage5
            // 
            this.groupBoxStage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.groupBoxStage5.Controls.Add(this.labelStage5);
            this.groupBoxStage5.Controls.Add(this.pictureBoxStage5);
            this.groupBoxStage5.Location = new System.Drawing.Point(113, 423);
            this.groupBoxStage5.Name = "groupBoxStage5";
            this.groupBoxStage5.Size = new System.Drawing.Size(134, 202);
            this.groupBoxStage5.TabIndex = 31;
            this.groupBoxStage5.TabStop = false;
            // 
            // labelStage5
            // 
            this.labelStage5.AutoSize = true;
            this.labelStage5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStage5.Location = new System.Drawing.Point(40, 170);
            this.labelStage5.Name = "labelStage5";
            this.labelStage5.Size = new System.Drawing.Size(64, 17);
            this.labelStage5.TabIndex = 23;
            this.labelStage5.Text = "Stage 4";
            // 
            // pictureBoxStage5
            // 
            this.pictureBoxStage5.Location = new System.Drawing.Point(15, 18);
            this.pictureBoxStage5.Name = "pictureBoxStage5";
            this.pictureBoxStage5.Size = new System.Drawing.Size(104, 138);
            this.pictureBoxStage5.TabIndex = 22;
            this.pictureBoxStage5.TabStop = false;
            // 
            // groupBoxStage6
            // 
            this.groupBoxStage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.groupBoxStage6.Controls.Add(this.labelStage6);
            this.groupBoxStage6.Controls.Add(this.pictureBoxStage6);
            this.groupBoxStage6.Location = new System.Drawing.Point(303, 423);
            this.groupBoxStage6.Name = "groupBoxStage6";
            this.groupBoxStage6.Size = new System.Drawing.Size(134, 202);
            this.groupBoxStage6.TabIndex = 32;
            this.groupBoxStage6.TabStop = false;
            // 
            // labelStage6
            // 
            this.labelStage6.AutoSize = true;
            this.labelStage6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStage6.Location = new System.Drawing.Point(40, 170);
            this.labelStage6.Name = "labelStage6";
            this.labelStage6.Size = new System.Drawing.Size(64, 17);
            this.labelStage6.TabIndex = 23;
            this.labelStage6.Text = "Stage 5";
            // 
            // pictureBoxStage6
            // 
            this.pictureBoxStage6.Location = new System.Drawing.Point(15, 18);
            this.pictureBoxStage6.Name = "pictureBoxStage6";
            this.pictureBoxStage6.Size = new System.Drawing.Size(104, 138);
            this.pictureBoxStage6.TabIndex = 22;
            this.pictureBoxStage6.TabStop = false;
            // 
            // groupBoxStage7
            // 
            this.groupBoxStage7.BackColor = System.Drawing.Color.DarkRed;
            this.groupBoxStage7.Controls.Add(this.labelStage7);
            this.groupBoxStage7.Controls.Add(this.pictureBoxStage7);
            this.groupBoxStage7.Location = new System.Drawing.Point(493, 423);
            this.groupBoxStage7.Name = "groupBoxStage7";
            this.groupBoxStage7.Size = new System.Drawing.Size(134, 202);
            this.groupBoxStage7.TabIndex = 31;
            this.groupBoxStage7.TabStop = false;
            // 
            // labelStage7
            // 
            this.labelStage7.AutoSize = true;
            this.labelStage7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStage7.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelStage7.Location = new System.Drawing.Point(48, 170);
            this.labelStage7.Name = "labelStage7";
            this.labelStage7.Size = new System.Drawing.Size(44, 17);
            this.labelStage7.TabIndex = 23;
            this.labelStage7.Text = "Rival";
            // 
            // pictureBoxStage7
            // 
            this.pictureBoxStage7.Location = new System.Drawing.Point(15, 18);
            this.pictureBoxStage7.Name = "pictureBoxStage7";
            this.pictureBoxStage7.Size = new System.Drawing.Size(104, 138);
            this.pictureBoxStage7.TabIndex = 22;
            this.pictureBoxStage7.TabStop = false;
            // 
            // groupBoxStage8
            // 
            this.groupBoxStage8.BackColor = System.Drawing.Color.Black;
            this.groupBoxStage8.Controls.Add(this.labelStage8);
            this.groupBoxStage8.Controls.Add(this.pictureBoxStage8);
            this.groupBoxStage8.Location = new System.Drawing.Point(683, 423);
            this.groupBoxStage8.Name = "groupBoxStage8";
            this.groupBoxStage8.Size = new System.Drawing.Size(134, 202);
            this.groupBoxStage8.TabIndex = 31;
            this.groupBoxStage8.TabStop = false;
            // 
            // labelStage8
            // 
            this.labelStage8.AutoSize = true;
            this.labelStage8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStage8.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelStage8.Location = new System.Drawing.Point(47, 170);
            this.labelStage8.Name = "labelStage8";
            this.labelStage8.Size = new System.Drawing.Size(43, 17);
            this.labelStage8.TabIndex = 23;
            this.labelStage8.Text = "Boss";
            // 
            // pictureBoxStage8
            // 
            this.pictureBoxStage8.Location = new System.Drawing.Point(15, 18);
            this.pictureBoxStage8.Name = "pictureBoxStage8";
            this.pictureBoxStage8.Size = new System.Drawing.Size(104, 138);
            this.pictureBoxStage8.TabIndex = 22;
            this.pictureBoxStage8.TabStop = false;
            // 
            // labelArcade
            // 
            this.labelArcade.AutoSize = true;
            this.labelArcade.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArcade.Location = new System.Drawing.Point(300, 60);
            this.labelArcade.Name = "labelArcade";
            this.labelArcade.Size = new System.Drawing.Size(168, 20);
            this.labelArcade.TabIndex = 33;
            this.labelArcade.Text = "Arcade Mode Stage";
            this.labelArcade.UseMnemonic = false;
            // 
            // FormArcade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.labelArcade);
            this.Controls.Add(this.groupBoxStage8);
            this.Controls.Add(this.groupBoxStage7);
            this.Controls.Add(this.groupBoxStage6);
            this.Controls.Add(this.groupBoxStage5);
            this.Controls.Add(this.groupBoxStage4);
            this.Controls.Add(this.groupBoxStage3);
            this.Controls.Add(this.groupBoxStage2);
            this.Controls.Add(this.groupBoxStage1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormArcade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormArcade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormArcade_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage1)).EndInit();
            this.groupBoxStage1.ResumeLayout(false);
            this.groupBoxStage1.PerformLayout();
            this.groupBoxStage2.ResumeLayout(false);
            this.groupBoxStage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage2)).EndInit();
            this.groupBoxStage3.ResumeLayout(false);
            this.groupBoxStage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage3)).EndInit();
            this.groupBoxStage4.ResumeLayout(false);
            this.groupBoxStage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage4)).EndInit();
            this.groupBoxStage5.ResumeLayout(false);
            this.groupBoxStage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage5)).EndInit();
            this.groupBoxStage6.ResumeLayout(false);
            this.groupBoxStage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage6)).EndInit();
            this.groupBoxStage7.ResumeLayout(false);
            this.groupBoxStage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage7)).EndInit();
            this.groupBoxStage8.ResumeLayout(false);
            this.groupBoxStage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStage8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
