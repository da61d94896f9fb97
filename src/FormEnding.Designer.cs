namespace QBBattle
{
	partial class FormEnding {
		private System.Windows.Forms.Label labelPersonaje;
		private System.Windows.Forms.Label labelStory1;
		private System.Windows.Forms.Label labelStory2;
		private System.Windows.Forms.Label labelStory3;
		private System.Windows.Forms.Label labelStory4;
		private System.Windows.Forms.Label labelStory5;
		private System.Windows.Forms.Label labelStory6;
		private System.Windows.Forms.Label labelStory7;
		private System.Windows.Forms.Label labelStory8;
		private System.Windows.Forms.Label labelStory9;
		private System.Windows.Forms.Label labelStory10;
		private System.Windows.Forms.Label labelStory11;
		private System.Windows.Forms.Label labelStory12;
		private System.Windows.Forms.Label labelStory13;
		private System.Windows.Forms.Label labelStory14;
		private System.Windows.Forms.Label labelStory15;
		private System.Windows.Forms.Label labelStory16;
		private System.Windows.Forms.Label labelStory17;
		private System.Windows.Forms.Label labelStory18;
		private System.Windows.Forms.Label labelStory19;
		private System.Windows.Forms.Button buttonNext;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.PictureBox pictureBoxPersonaje;
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.labelPersonaje = new System.Windows.Forms.Label();
			this.labelStory1 = new System.Windows.Forms.Label();
			this.labelStory2 = new System.Windows.Forms.Label();
			this.labelStory3 = new System.Windows.Forms.Label();
			this.labelStory4 = new System.Windows.Forms.Label();
			this.labelStory5 = new System.Windows.Forms.Label();
			this.labelStory6 = new System.Windows.Forms.Label();
			this.labelStory7 = new System.Windows.Forms.Label();
			this.labelStory8 = new System.Windows.Forms.Label();
			this.labelStory9 = new System.Windows.Forms.Label();
			this.labelStory10 = new System.Windows.Forms.Label();
			this.labelStory11 = new System.Windows.Forms.Label();
			this.labelStory12 = new System.Windows.Forms.Label();
			this.labelStory13 = new System.Windows.Forms.Label();
			this.labelStory14 = new System.Windows.Forms.Label();
			this.labelStory15 = new System.Windows.Forms.Label();
			this.labelStory16 = new System.Windows.Forms.Label();
			this.labelStory17 = new System.Windows.Forms.Label();
			this.labelStory18 = new System.Windows.Forms.Label();
			this.labelStory19 = new System.Windows.Forms.Label();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.pictureBoxPersonaje = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPersonaje)).BeginInit();
			this.SuspendLayout();
			// 
			// labelPersonaje
			// 
			this.labelPersonaje.AutoSize = true;
			this.labelPersonaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPersonaje.Location = new System.Drawing.Point(147, 47);
			this.labelPersonaje.Name = "labelPersonaje";
			this.labelPersonaje.Size = new System.Drawing.Size(88, 20);
			this.labelPersonaje.TabIndex = 1;
			this.labelPersonaje.Text = "Character";
			this.labelPersonaje.UseMnemonic = false;
			// 
			// labelStory1
			// 
			this.labelStory1.AutoSize = true;
			this.labelStory1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory1.Location = new System.Drawing.Point(118, 100);
			this.labelStory1.Name = "labelStory1";
			this.labelStory1.Size = new System.Drawing.Size(46, 17);
			this.labelStory1.TabIndex = 2;
			this.labelStory1.Text = "label1";
			// 
			// labelStory2
			// 
			this.labelStory2.AutoSize = true;
			this.labelStory2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory2.Location = new System.Drawing.Point(118, 125);
			this.labelStory2.Name = "labelStory2";
			this.labelStory2.Size = new System.Drawing.Size(46, 17);
			this.labelStory2.TabIndex = 3;
			this.labelStory2.Text = "label2";
			// 
			// labelStory3
			// 
			this.labelStory3.AutoSize = true;
			this.labelStory3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory3.Location = new System.Drawing.Point(118, 150);
			this.labelStory3.Name = "labelStory3";
			this.labelStory3.Size = new System.Drawing.Size(46, 17);
			this.labelStory3.TabIndex = 4;
			this.labelStory3.Text = "label3";
			// 
			// labelStory4
			// 
			this.labelStory4.AutoSize = true;
			this.labelStory4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory4.Location = new System.Drawing.Point(118, 175);
			this.labelStory4.Name = "labelStory4";
			this.labelStory4.Size = new System.Drawing.Size(46, 17);
			this.labelStory4.TabIndex = 5;
			this.labelStory4.Text = "label4";
			// 
			// labelStory5
			// 
			this.labelStory5.AutoSize = true;
			this.labelStory5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory5.Location = new System.Drawing.Point(118, 200);
			this.labelStory5.Name = "labelStory5";
			this.labelStory5.Size = new System.Drawing.Size(46, 17);
			this.labelStory5.TabIndex = 6;
			this.labelStory5.Text = "label5";
			// 
			// labelStory6
			// 
			this.labelStory6.AutoSize = true;
			this.labelStory6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory6.Location = new System.Drawing.Point(118, 225);
			this.labelStory6.Name = "labelStory6";
			this.labelStory6.Size = new System.Drawing.Size(46, 17);
			this.labelStory6.TabIndex = 7;
			this.labelStory6.Text = "label6";
			// 
			// labelStory7
			// 
			this.labelStory7.AutoSize = true;
			this.labelStory7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory7.Location = new System.Drawing.Point(118, 250);
			this.labelStory7.Name = "labelStory7";
			this.labelStory7.Size = new System.Drawing.Size(46, 17);
			this.labelStory7.TabIndex = 8;
			this.labelStory7.Text = "label7";
			// 
			// labelStory8
			// 
			this.labelStory8.AutoSize = true;
			this.labelStory8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory8.Location = new System.Drawing.Point(118, 275);
			this.labelStory8.Name = "labelStory8";
			this.labelStory8.Size = new System.Drawing.Size(46, 17);
			this.labelStory8.TabIndex = 9;
			this.labelStory8.Text = "label8";
			// 
			// labelStory9
			// 
			this.labelStory9.AutoSize = true;
			this.labelStory9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory9.Location = new System.Drawing.Point(118, 300);
			this.labelStory9.Name = "labelStory9";
			this.labelStory9.Size = new System.Drawing.Size(46, 17);
			this.labelStory9.TabIndex = 10;
			this.labelStory9.Text = "label9";
			// 
			// labelStory10
			// 
			this.labelStory10.AutoSize = true;
			this.labelStory10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory10.Location = new System.Drawing.Point(118, 325);
			this.labelStory10.Name = "labelStory10";
			this.labelStory10.Size = new System.Drawing.Size(54, 17);
			this.labelStory10.TabIndex = 11;
			this.labelStory10.Text = "label10";
			// 
			// labelStory11
			// 
			this.labelStory11.AutoSize = true;
			this.labelStory11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory11.Location = new System.Drawing.Point(118, 350);
			this.labelStory11.Name = "labelStory11";
			this.labelStory11.Size = new System.Drawing.Size(54, 17);
			this.labelStory11.TabIndex = 13;
			this.labelStory11.Text = "label12";
			// 
			// labelStory12
			// 
			this.labelStory12.AutoSize = true;
			this.labelStory12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory12.Location = new System.Drawing.Point(118, 375);
			this.labelStory12.Name = "labelStory12";
			this.labelStory12.Size = new System.Drawing.Size(54, 17);
			this.labelStory12.TabIndex = 14;
			this.labelStory12.Text = "label13";
			// 
			// labelStory13
			// 
			this.labelStory13.AutoSize = true;
			this.labelStory13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory13.Location = new System.Drawing.Point(118, 400);
			this.labelStory13.Name = "labelStory13";
			this.labelStory13.Size = new System.Drawing.Size(54, 17);
			this.labelStory13.TabIndex = 15;
			this.labelStory13.Text = "label14";
			// 
			// labelStory14
			// 
			this.labelStory14.AutoSize = true;
			this.labelStory14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory14.Location = new System.Drawing.Point(118, 425);
			this.labelStory14.Name = "labelStory14";
			this.labelStory14.Size = new System.Drawing.Size(54, 17);
			this.labelStory14.TabIndex = 16;
			this.labelStory14.Text = "label15";
			// 
			// labelStory15
			// 
			this.labelStory15.AutoSize = true;
			this.labelStory15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory15.Location = new System.Drawing.Point(118, 450);
			this.labelStory15.Name = "labelStory15";
			this.labelStory15.Size = new System.Drawing.Size(54, 17);
			this.labelStory15.TabIndex = 17;
			this.labelStory15.Text = "label16";
			// 
			// labelStory16
			// 
			this.labelStory16.AutoSize = true;
			this.labelStory16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory16.Location = new System.Drawing.Point(118, 475);
			this.labelStory16.Name = "labelStory16";
			this.labelStory16.Size = new System.Drawing.Size(54, 17);
			this.labelStory16.TabIndex = 18;
			this.labelStory16.Text = "label17";
			// 
			// labelStory17
			// 
			this.labelStory17.AutoSize = true;
			this.labelStory17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory17.Location = new System.Drawing.Point(118, 500);
			this.labelStory17.Name = "labelStory17";
			this.labelStory17.Size = new System.Drawing.Size(54, 17);
			this.labelStory17.TabIndex = 19;
			this.labelStory17.Text = "label18";
			// 
			// labelStory18
			// 
			this.labelStory18.AutoSize = true;
			this.labelStory18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory18.Location = new System.Drawing.Point(118, 525);
			this.labelStory18.Name = "labelStory18";
			this.labelStory18.Size = new System.Drawing.Size(54, 17);
			this.labelStory18.TabIndex = 20;
			this.labelStory18.Text = "label11";
			// 
			// labelStory19
			// 
			this.labelStory19.AutoSize = true;
			this.labelStory19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStory19.Location = new System.Drawing.Point(118, 550);
			this.labelStory19.Name = "labelStory19";
			this.labelStory19.Size = new System.Drawing.Size(54, 17);
			this.labelStory19.TabIndex = 21;
			this.labelStory19.Text = "label11";
			// 
			// buttonNext
			// 
			this.buttonNext.Location = new System.Drawing.Point(202, 606);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(92, 44);
			this.buttonNext.TabIndex = 22;
			this.buttonNext.Text = "Next";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Visible = false;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Location = new System.Drawing.Point(355, 606);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(92, 44);
			this.buttonBack.TabIndex = 23;
			this.buttonBack.Text = "Back to character select";
			this.buttonBack.UseVisualStyleBackColor = true;
			this.buttonBack.Visible = false;
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			// 
			// pictureBoxPersonaje
			// 
			this.pictureBoxPersonaje.Location = new System.Drawing.Point(589, 92);
			this.pictureBoxPersonaje.Name = "pictureBoxPersonaje";
			this.pictureBoxPersonaje.Size = new System.Drawing.Size(309, 400);
			this.pictureBoxPersonaje.TabIndex = 24;
			this.pictureBoxPersonaje.TabStop = false;
			// 
			// FormEnding
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(980, 720);
			this.Controls.Add(this.pictureBoxPersonaje);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.labelStory19);
			this.Controls.Add(this.labelStory18);
			this.Controls.Add(this.labelStory17);
			this.Controls.Add(this.labelStory16);
			this.Controls.Add(this.labelStory15);
			this.Controls.Add(this.labelStory14);
			this.Controls.Add(this.labelStory13);
			this.Controls.Add(this.labelStory12);
			this.Controls.Add(this.labelStory11);
			this.Controls.Add(this.labelStory10);
			this.Controls.Add(this.labelStory9);
			this.Controls.Add(this.labelStory8);
			this.Controls.Add(this.labelStory7);
			this.Controls.Add(this.labelStory6);
			this.Controls.Add(this.labelStory5);
			this.Controls.Add(this.labelStory4);
			this.Controls.Add(this.labelStory3);
			this.Controls.Add(this.labelStory2);
			this.Controls.Add(this.labelStory1);
			this.Controls.Add(this.labelPersonaje);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEnding";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormEnding";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEnding_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPersonaje)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
