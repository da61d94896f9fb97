namespace QBBattle {
    partial class FormRanuras {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panelRanura1 = new System.Windows.Forms.Panel();
            this.labelSlotTitle1 = new System.Windows.Forms.Label();
            this.labelSlotChapter1 = new System.Windows.Forms.Label();
            this.labelSlotNumber1 = new System.Windows.Forms.Label();
            this.panelRanura2 = new System.Windows.Forms.Panel();
            this.labelSlotTitle2 = new System.Windows.Forms.Label();
            this.labelSlotChapter2 = new System.Windows.Forms.Label();
            this.labelSlotNumber2 = new System.Windows.Forms.Label();
            this.panelRanura3 = new System.Windows.Forms.Panel();
            this.labelSlotTitle3 = new System.Windows.Forms.Label();
            this.labelSlotChapter3 = new System.Windows.Forms.Label();
            this.labelSlotNumber3 = new System.Windows.Forms.Label();
            this.panelRanura4 = new System.Windows.Forms.Panel();
            this.labelSlotTitle4 = new System.Windows.Forms.Label();
            this.labelSlotChapter4 = new System.Windows.Forms.Label();
            this.labelSlotNumber4 = new System.Windows.Forms.Label();
            this.panelRanura5 = new System.Windows.Forms.Panel();
            this.labelSlotTitle5 = new System.Windows.Forms.Label();
            this.labelSlotChapter5 = new System.Windows.Forms.Label();
            this.labelSlotNumber5 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelRanura1.SuspendLayout();
            this.panelRanura2.SuspendLayout();
            this.panelRanura3.SuspendLayout();
            this.panelRanura4.SuspendLayout();
            this.panelRanura5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRanura1
            // 
            this.panelRanura1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelRanura1.Controls.Add(this.labelSlotTitle1);
            this.panelRanura1.Controls.Add(this.labelSlotChapter1);
            this.panelRanura1.Controls.Add(this.labelSlotNumber1);
            this.panelRanura1.Location = new System.Drawing.Point(119, 97);
            this.panelRanura1.Name = "panelRanura1";
            this.panelRanura1.Size = new System.Drawing.Size(701, 100);
            this.panelRanura1.TabIndex = 0;
            this.panelRanura1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_MouseClick);
            // 
            // labelSlotTitle1
            // 
            this.labelSlotTitle1.AutoSize = true;
            this.labelSlotTitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotTitle1.Location = new System.Drawing.Point(72, 20);
            this.labelSlotTitle1.Name = "labelSlotTitle1";
            this.labelSlotTitle1.Size = new System.Drawing.Size(68, 24);
            this.labelSlotTitle1.TabIndex = 2;
            this.labelSlotTitle1.Text = "Empty";
            this.labelSlotTitle1.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotChapter1
            // 
            this.labelSlotChapter1.AutoSize = true;
            this.labelSlotChapter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotChapter1.Location = new System.Drawing.Point(80, 54);
            this.labelSlotChapter1.Name = "labelSlotChapter1";
            this.labelSlotChapter1.Size = new System.Drawing.Size(60, 24);
            this.labelSlotChapter1.TabIndex = 1;
            this.labelSlotChapter1.Text = "label2";
            this.labelSlotChapter1.Visible = false;
            this.labelSlotChapter1.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotNumber1
            // 
            this.labelSlotNumber1.AutoSize = true;
            this.labelSlotNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotNumber1.Location = new System.Drawing.Point(36, 20);
            this.labelSlotNumber1.Name = "labelSlotNumber1";
            this.labelSlotNumber1.Size = new System.Drawing.Size(32, 24);
            this.labelSlotNumber1.TabIndex = 0;
            this.labelSlotNumber1.Text = "01";
            this.labelSlotNumber1.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // panelRanura2
            // 
            this.panelRanura2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelRanura2.Controls.Add(this.labelSlotTitle2);
            this.panelRanura2.Controls.Add(this.labelSlotChapter2);
            this.panelRanura2.Controls.Add(this.labelSlotNumber2);
            this.panelRanura2.Location = new System.Drawing.Point(119, 203);
            this.panelRanura2.Name = "panelRanura2";
            this.panelRanura2.Size = new System.Drawing.Size(701, 100);
            this.panelRanura2.TabIndex = 1;
            this.panelRanura2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_MouseClick);
            // 
            // labelSlotTitle2
            // 
            this.labelSlotTitle2.AutoSize = true;
            this.labelSlotTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotTitle2.Location = new System.Drawing.Point(72, 20);
            this.labelSlotTitle2.Name = "labelSlotTitle2";
            this.labelSlotTitle2.Size = new System.Drawing.Size(68, 24);
            this.labelSlotTitle2.TabIndex = 5;
            this.labelSlotTitle2.Text = "Empty";
            this.labelSlotTitle2.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotChapter2
            // 
            this.labelSlotChapter2.AutoSize = true;
            this.labelSlotChapter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotChapter2.Location = new System.Drawing.Point(80, 54);
            this.labelSlotChapter2.Name = "labelSlotChapter2";
            this.labelSlotChapter2.Size = new System.Drawing.Size(60, 24);
            this.labelSlotChapter2.TabIndex = 4;
            this.labelSlotChapter2.Text = "label2";
            this.labelSlotChapter2.Visible = false;
            this.labelSlotChapter2.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotNumber2
            // 
            this.labelSlotNumber2.AutoSize = true;
            this.labelSlotNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotNumber2.Location = new System.Drawing.Point(36, 20);
            this.labelSlotNumber2.Name = "labelSlotNumber2";
            this.labelSlotNumber2.Size = new System.Drawing.Size(32, 24);
            this.labelSlotNumber2.TabIndex = 3;
            this.labelSlotNumber2.Text = "02";
            this.labelSlotNumber2.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // panelRanura3
            // 
            this.panelRanura3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelRanura3.Controls.Add(this.labelSlotTitle3);
            this.panelRanura3.Controls.Add(this.labelSlotChapter3);
            this.panelRanura3.Controls.Add(this.labelSlotNumber3);
            this.panelRanura3.Location = new System.Drawing.Point(119, 309);
            this.panelRanura3.Name = "panelRanura3";
            this.panelRanura3.Size = new System.Drawing.Size(701, 100);
            this.panelRanura3.TabIndex = 1;
            this.panelRanura3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_MouseClick);
            // 
            // labelSlotTitle3
            // 
            this.labelSlotTitle3.AutoSize = true;
            this.labelSlotTitle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotTitle3.Location = new System.Drawing.Point(72, 20);
            this.labelSlotTitle3.Name = "labelSlotTitle3";
            this.labelSlotTitle3.Size = new System.Drawing.Size(68, 24);
            this.labelSlotTitle3.TabIndex = 5;
            this.labelSlotTitle3.Text = "Empty";
            this.labelSlotTitle3.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotChapter3
            // 
            this.labelSlotChapter3.AutoSize = true;
            this.labelSlotChapter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotChapter3.Location = new System.Drawing.Point(80, 54);
            this.labelSlotChapter3.Name = "labelSlotChapter3";
            this.labelSlotChapter3.Size = new System.Drawing.Size(60, 24);
            this.labelSlotChapter3.TabIndex = 4;
            this.labelSlotChapter3.Text = "label2";
            this.labelSlotChapter3.Visible = false;
            this.labelSlotChapter3.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotNumber3
            // 
            this.labelSlotNumber3.AutoSize = true;
            this.labelSlotNumber3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotNumber3.Location = new System.Drawing.Point(36, 20);
            this.labelSlotNumber3.Name = "labelSlotNumber3";
            this.labelSlotNumber3.Size = new System.Drawing.Size(32, 24);
            this.labelSlotNumber3.TabIndex = 3;
            this.labelSlotNumber3.Text = "03";
            this.labelSlotNumber3.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // panelRanura4
            // 
            this.panelRanura4.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelRanura4.Controls.Add(this.labelSlotTitle4);
            this.panelRanura4.Controls.Add(this.labelSlotChapter4);
            this.panelRanura4.Controls.Add(this.labelSlotNumber4);
            this.panelRanura4.Location = new System.Drawing.Point(119, 415);
            this.panelRanura4.Name = "panelRanura4";
            this.panelRanura4.Size = new System.Drawing.Size(701, 100);
            this.panelRanura4.TabIndex = 1;
            this.panelRanura4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_MouseClick);
            // 
            // labelSlotTitle4
            // 
            this.labelSlotTitle4.AutoSize = true;
            this.labelSlotTitle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotTitle4.Location = new System.Drawing.Point(72, 21);
            this.labelSlotTitle4.Name = "labelSlotTitle4";
            this.labelSlotTitle4.Size = new System.Drawing.Size(68, 24);
            this.labelSlotTitle4.TabIndex = 8;
            this.labelSlotTitle4.Text = "Empty";
            this.labelSlotTitle4.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotChapter4
            // 
            this.labelSlotChapter4.AutoSize = true;
            this.labelSlotChapter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotChapter4.Location = new System.Drawing.Point(80, 55);
            this.labelSlotChapter4.Name = "labelSlotChapter4";
            this.labelSlotChapter4.Size = new System.Drawing.Size(60, 24);
            this.labelSlotChapter4.TabIndex = 7;
            this.labelSlotChapter4.Text = "label2";
            this.labelSlotChapter4.Visible = false;
            this.labelSlotChapter4.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotNumber4
            // 
            this.labelSlotNumber4.AutoSize = true;
            this.labelSlotNumber4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotNumber4.Location = new System.Drawing.Point(36, 21);
            this.labelSlotNumber4.Name = "labelSlotNumber4";
            this.labelSlotNumber4.Size = new System.Drawing.Size(32, 24);
            this.labelSlotNumber4.TabIndex = 6;
            this.labelSlotNumber4.Text = "04";
            this.labelSlotNumber4.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // panelRanura5
            // 
            this.panelRanura5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelRanura5.Controls.Add(this.labelSlotTitle5);
            this.panelRanura5.Controls.Add(this.labelSlotChapter5);
            this.panelRanura5.Controls.Add(this.labelSlotNumber5);
            this.panelRanura5.Location = new System.Drawing.Point(119, 521);
            this.panelRanura5.Name = "panelRanura5";
            this.panelRanura5.Size = new System.Drawing.Size(701, 100);
            this.panelRanura5.TabIndex = 1;
            this.panelRanura5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_MouseClick);
            // 
            // labelSlotTitle5
            // 
            this.labelSlotTitle5.AutoSize = true;
            this.labelSlotTitle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotTitle5.Location = new System.Drawing.Point(72, 24);
            this.labelSlotTitle5.Name = "labelSlotTitle5";
            this.labelSlotTitle5.Size = new System.Drawing.Size(68, 24);
            this.labelSlotTitle5.TabIndex = 11;
            this.labelSlotTitle5.Text = "Empty";
            this.labelSlotTitle5.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotChapter5
            // 
            this.labelSlotChapter5.AutoSize = true;
            this.labelSlotChapter5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotChapter5.Location = new System.Drawing.Point(80, 58);
            this.labelSlotChapter5.Name = "labelSlotChapter5";
            this.labelSlotChapter5.Size = new System.Drawing.Size(60, 24);
            this.labelSlotChapter5.TabIndex = 10;
            this.labelSlotChapter5.Text = "label2";
            this.labelSlotChapter5.Visible = false;
            this.labelSlotChapter5.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // labelSlotNumber5
            // 
            this.labelSlotNumber5.AutoSize = true;
            this.labelSlotNumber5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlotNumber5.Location = new System.Drawing.Point(36, 24);
            this.labelSlotNumber5.Name = "labelSlotNumber5";
            this.labelSlotNumber5.Size = new System.Drawing.Size(32, 24);
            this.labelSlotNumber5.TabIndex = 9;
            this.labelSlotNumber5.Text = "05";
            this.labelSlotNumber5.Click += new System.EventHandler(this.labelNumber_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(561, 651);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(178, 36);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(259, 24);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(298, 44);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "Click on a slot to";
            // 
            // FormRanuras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.panelRanura5);
            this.Controls.Add(this.panelRanura4);
            this.Controls.Add(this.panelRanura3);
            this.Controls.Add(this.panelRanura2);
            this.Controls.Add(this.panelRanura1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormRanuras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormRanuras";
            this.panelRanura1.ResumeLayout(false);
            this.panelRanura1.PerformLayout();
            this.panelRanura2.ResumeLayout(false);
            this.panelRanura2.PerformLayout();
            this.panelRanura3.ResumeLayout(false);
            this.panelRanura3.PerformLayout();
            this.panelRanura4.ResumeLayout(false);
            this.panelRanura4.PerformLayout();
            this.panelRanura5.ResumeLayout(false);
            this.panelRanura5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelRanura1;
        private System.Windows.Forms.Panel panelRanura2;
        private System.Windows.Forms.Panel panelRanura3;
        private System.Windows.Forms.Panel panelRanura4;
        private System.Windows.Forms.Panel panelRanura5;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelSlotTitle1;
        private System.Windows.Forms.Label labelSlotChapter1;
        private System.Windows.Forms.Label labelSlotNumber1;
        private System.Windows.Forms.Label labelSlotTitle2;
        private System.Windows.Forms.Label labelSlotChapter2;
        private System.Windows.Forms.Label labelSlotNumber2;
        private System.Windows.Forms.Label labelSlotTitle3;
        private System.Windows.Forms.Label labelSlotChapter3;
        private System.Windows.Forms.Label labelSlotNumber3;
        private System.Windows.Forms.Label labelSlotTitle4;
        private System.Windows.Forms.Label labelSlotChapter4;
        private System.Windows.Forms.Label labelSlotNumber4;
        private System.Windows.Forms.Label labelSlotTitle5;
        private System.Windows.Forms.Label labelSlotChapter5;
        private System.Windows.Forms.Label labelSlotNumber5;
    }
}
