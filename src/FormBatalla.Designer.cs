namespace QBBattle
{
    partial class FormBatalla
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flatTabControlJugadores = new QBBattle.FlatTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pictureBoxPlayer1 = new System.Windows.Forms.PictureBox();
            this.labelTagPlayer1A = new System.Windows.Forms.Label();
            this.labelNamePlayer1A = new System.Windows.Forms.Label();
            this.labelHPTextoPlayer1 = new System.Windows.Forms.Label();
            this.labelHPDatosPlayer1A = new System.Windows.Forms.Label();
            this.labelTagPlayer1Tag = new System.Windows.Forms.Label();
            this.labelNamePlayer1Tag = new System.Windows.Forms.Label();
            this.labelHPTextoPlayer1Tag = new System.Windows.Forms.Label();
            this.labelHPDatosPlayer1Tag = new System.Windows.Forms.Label();
            this.labelResultadoTextoPlayer1 = new System.Windows.Forms.Label();
            this.labelResultadoDatosPlayer1 = new System.Windows.Forms.Label();
            this.labelStatusTextoPlayer1 = new System.Windows.Forms.Label();
            this.labelStatusDatosPlayer1 = new System.Windows.Forms.Label();
            this.labelPaginaPlayer1 = new System.Windows.Forms.Label();
            this.maskedTextBoxPlayer1A = new System.Windows.Forms.MaskedTextBox();
            this.labelMaskedPre1A = new System.Windows.Forms.Label();
            this.labelConfirmaAtaque1 = new System.Windows.Forms.Label();
            this.buttonAccionPlayer1 = new System.Windows.Forms.Button();
            this.buttonCancelarPlayer1 = new System.Windows.Forms.Button();
            this.buttonSeleccionAtaquePlayer1 = new System.Windows.Forms.Button();
            this.checkBoxEscape1 = new System.Windows.Forms.CheckBox();
            this.buttonTag1 = new System.Windows.Forms.Button();
            this.labelState1 = new System.Windows.Forms.Label();
            this.pictureBoxPlayer2 = new System.Windows.Forms.PictureBox();
            this.labelTagPlayer2A = new System.Windows.Forms.Label();
            this.labelNamePlayer2A = new System.Windows.Forms.Label();
            this.labelHPTextoPlayer2 = new System.Windows.Forms.Label();
            this.labelHPDatosPlayer2A = new System.Windows.Forms.Label();
            this.labelTagPlayer2Tag = new System.Windows.Forms.Label();
            this.labelNamePlayer2Tag = new System.Windows.Forms.Label();
            this.labelHPTextoPlayer2Tag = new System.Windows.Forms.Label();
            this.labelHPDatosPlayer2Tag = new System.Windows.Forms.Label();
            this.labelResultadoTextoPlayer2 = new System.Windows.Forms.Label();
            this.labelResultadoDatosPlayer2 = new System.Windows.Forms.Label();
            this.labelStatusTextoPlayer2 = new System.Windows.Forms.Label();
            this.labelStatusDatosPlayer2 = new System.Windows.Forms.Label();
            this.labelPaginaPlayer2 = new System.Windows.Forms.Label();
            this.maskedTextBoxPlayer2A = new System.Windows.Forms.MaskedTextBox();
            this.labelMaskedPre2A = new System.Windows.Forms.Label();
            this.labelConfirmaAtaque2 = new System.Windows.Forms.Label();
            this.buttonAccionPlayer2 = new System.Windows.Forms.Button();
            this.buttonCancelarPlayer2 = new System.Windows.Forms.Button();
            this.buttonSeleccionAtaquePlayer2 = new System.Windows.Forms.Button();
            this.checkBoxEscape2 = new System.Windows.Forms.CheckBox();
            this.buttonTag2 = new System.Windows.Forms.Button();
            this.labelState2 = new System.Windows.Forms.Label();
            this.labelReplay1 = new System.Windows.Forms.Label();
            this.buttonField = new System.Windows.Forms.Button();
            this.buttonPlayReplay1 = new System.Windows.Forms.Button();
            this.buttonInfoReplay1 = new System.Windows.Forms.Button();
            this.buttonMission = new System.Windows.Forms.Button();
            this.pictureBoxPlayer1B = new System.Windows.Forms.PictureBox();
            this.labelTagPlayer1B = new System.Windows.Forms.Label();
            this.labelNamePlayer1B = new System.Windows.Forms.Label();
            this.labelHPTextoPlayer1B = new System.Windows.Forms.Label();
            this.labelHPDatosPlayer1B = new System.Windows.Forms.Label();
            this.labelResultadoTextoPlayer1B = new System.Windows.Forms.Label();
            this.labelResultadoDatosPlayer1B = new System.Windows.Forms.Label();
            this.labelStatusTextoPlayer1B = new System.Windows.Forms.Label();
            this.labelStatusDatosPlayer1B = new System.Windows.Forms.Label();
            this.labelPaginaPlayer1B = new System.Windows.Forms.Label();
            this.maskedTextBoxPlayer1B = new System.Windows.Forms.MaskedTextBox();
            this.labelMaskedPre1B = new System.Windows.Forms.Label();
            this.labelConfirmaAtaque1B = new System.Windows.Forms.Label();
            this.buttonAccionPlayer1B = new System.Windows.Forms.Button();
            this.buttonCancelarPlayer1B = new System.Windows.Forms.Button();
            this.buttonSeleccionAtaquePlayer1B = new System.Windows.Forms.Button();
            this.checkBoxEscape1B = new System.Windows.Forms.CheckBox();
            this.labelState1B = new System.Windows.Forms.Label();
            this.pictureBoxPlayer2B = new System.Windows.Forms.PictureBox();
            this.labelTagPlayer2B = new System.Windows.Forms.Label();
            this.labelNamePlayer2B = new System.Windows.Forms.Label();
            this.labelHPTextoPlayer2B = new System.Windows.Forms.Label();
            this.labelHPDatosPlayer2B = new System.Windows.Forms.Label();
            this.labelResultadoTextoPlayer2B = new System.Windows.Forms.Label();
            this.labelResultadoDatosPlayer2B = new System.Windows.Forms.Label();
            this.labelStatusTextoPlayer2B = new System.Windows.Forms.Label();
            this.labelStatusDatosPlayer2B = new System.Windows.Forms.Label();
            this.labelPaginaPlayer2B = new System.Windows.Forms.Label();
            this.maskedTextBoxPlayer2B = new System.Windows.Forms.MaskedTextBox();
            this.labelMaskedPre2B = new System.Windows.Forms.Label();
            this.labelConfirmaAtaque2B = new System.Windows.Forms.Label();
            this.buttonAccionPlayer2B = new System.Windows.Forms.Button();
            this.buttonCancelarPlayer2B = new System.Windows.Forms.Button();
            this.buttonSeleccionAtaquePlayer2B = new System.Windows.Forms.Button();
            this.checkBoxEscape2B = new System.Windows.Forms.CheckBox();
            this.labelState2B = new System.Windows.Forms.Label();
            this.labelReplay2 = new System.Windows.Forms.Label();
            this.buttonField2 = new System.Windows.Forms.Button();
            this.flatTabControlJugadores.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer1B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer2B)).BeginInit();
            this.SuspendLayout();
            // 
            // flatTabControlJugadores
            // 
            this.flatTabControlJugadores.Controls.Add(this.tabPage1);
            this.flatTabControlJugadores.Controls.Add(this.tabPage2);
            this.flatTabControlJugadores.ItemSize = new System.Drawing.Size(0, 1);
            this.flatTabControlJugadores.Location = new System.Drawing.Point(0, 0);
            this.flatTabControlJugadores.Name = "flatTabControlJugadores";
            this.flatTabControlJugadores.SelectedIndex = 0;
            this.flatTabControlJugadores.Size = new System.Drawing.Size(980, 720);
            this.flatTabControlJugadores.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.flatTabControlJugadores.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonMission);
            this.tabPage1.Controls.Add(this.buttonInfoReplay1);
            this.tabPage1.Controls.Add(this.buttonPlayReplay1);
            this.tabPage1.Controls.Add(this.buttonField);
            this.tabPage1.Controls.Add(this.labelReplay1);
            this.tabPage1.Controls.Add(this.labelState2);
            this.tabPage1.Controls.Add(this.buttonTag2);
            this.tabPage1.Controls.Add(this.checkBoxEscape2);
            this.tabPage1.Controls.Add(this.buttonSeleccionAtaquePlayer2);
            this.tabPage1.Controls.Add(this.buttonCancelarPlayer2);
            this.tabPage1.Controls.Add(this.buttonAccionPlayer2);
            this.tabPage1.Controls.Add(this.labelConfirmaAtaque2);
            this.tabPage1.Controls.Add(this.labelMaskedPre2A);
            this.tabPage1.Controls.Add(this.maskedTextBoxPlayer2A);
            this.tabPage1.Controls.Add(this.labelPaginaPlayer2);
            this.tabPage1.Controls.Add(this.labelStatusDatosPlayer2);
            this.tabPage1.Controls.Add(this.labelStatusTextoPlayer2);
            this.tabPage1.Controls.Add(this.labelResultadoDatosPlayer2);
            this.tabPage1.Controls.Add(this.labelResultadoTextoPlayer2);
            this.tabPage1.Controls.Add(this.labelHPDatosPlayer2Tag);
            this.tabPage1.Controls.Add(this.labelHPTextoPlayer2Tag);
            this.tabPage1.Controls.Add(this.labelNamePlayer2Tag);
            this.tabPage1.Controls.Add(this.labelTagPlayer2Tag);
            this.tabPage1.Controls.Add(this.labelHPDatosPlayer2A);
            this.tabPage1.Controls.Add(this.labelHPTextoPlayer2);
            this.tabPage1.Controls.Add(this.labelNamePlayer2A);
            this.tabPage1.Controls.Add(this.labelTagPlayer2A);
            this.tabPage1.Controls.Add(this.pictureBoxPlayer2);
            this.tabPage1.Controls.Add(this.labelState1);
            this.tabPage1.Controls.Add(this.buttonTag1);
            this.tabPage1.Controls.Add(this.checkBoxEscape1);
            this.tabPage1.Controls.Add(this.buttonSeleccionAtaquePlayer1);
            this.tabPage1.Controls.Add(this.buttonCancelarPlayer1);
            this.tabPage1.Controls.Add(this.buttonAccionPlayer1);
            this.tabPage1.Controls.Add(this.labelConfirmaAtaque1);
            this.tabPage1.Controls.Add(this.labelMaskedPre1A);
            this.tabPage1.Controls.Add(this.maskedTextBoxPlayer1A);
            this.tabPage1.Controls.Add(this.labelPaginaPlayer1);
            this.tabPage1.Controls.Add(this.labelStatusDatosPlayer1);
            this.tabPage1.Controls.Add(this.labelStatusTextoPlayer1);
            this.tabPage1.Controls.Add(this.labelResultadoDatosPlayer1);
            this.tabPage1.Controls.Add(this.labelResultadoTextoPlayer1);
            this.tabPage1.Controls.Add(this.labelHPDatosPlayer1Tag);
            this.tabPage1.Controls.Add(this.labelHPTextoPlayer1Tag);
            this.tabPage1.Controls.Add(this.labelNamePlayer1Tag);
            this.tabPage1.Controls.Add(this.labelTagPlayer1Tag);
            this.tabPage1.Controls.Add(this.labelHPDatosPlayer1A);
            this.tabPage1.Controls.Add(this.labelHPTextoPlayer1);
            this.tabPage1.Controls.Add(this.labelNamePlayer1A);
            this.tabPage1.Controls.Add(this.labelTagPlayer1A);
            this.tabPage1.Controls.Add(this.pictureBoxPlayer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(972, 711);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Field A";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonField2);
            this.tabPage2.Controls.Add(this.labelReplay2);
            this.tabPage2.Controls.Add(this.labelState2B);
            this.tabPage2.Controls.Add(this.checkBoxEscape2B);
            this.tabPage2.Controls.Add(this.buttonSeleccionAtaquePlayer2B);
            this.tabPage2.Controls.Add(this.buttonCancelarPlayer2B);
            this.tabPage2.Controls.Add(this.buttonAccionPlayer2B);
            this.tabPage2.Controls.Add(this.labelConfirmaAtaque2B);
            this.tabPage2.Controls.Add(this.labelMaskedPre2B);
            this.tabPage2.Controls.Add(this.maskedTextBoxPlayer2B);
            this.tabPage2.Controls.Add(this.labelPaginaPlayer2B);
            this.tabPage2.Controls.Add(this.labelStatusDatosPlayer2B);
            this.tabPage2.Controls.Add(this.labelStatusTextoPlayer2B);
            this.tabPage2.Controls.Add(this.labelResultadoDatosPlayer2B);
            this.tabPage2.Controls.Add(this.labelResultadoTextoPlayer2B);
            this.tabPage2.Controls.Add(this.labelHPDatosPlayer2B);
            this.tabPage2.Controls.Add(this.labelHPTextoPlayer2B);
            this.tabPage2.Controls.Add(this.labelNamePlayer2B);
            this.tabPage2.Controls.Add(this.labelTagPlayer2B);
            this.tabPage2.Controls.Add(this.pictureBoxPlayer2B);
            this.tabPage2.Controls.Add(this.labelState1B);
            this.tabPage2.Controls.Add(this.checkBoxEscape1B);
            this.tabPage2.Controls.Add(this.buttonSeleccionAtaquePlayer1B);
            this.tabPage2.Controls.Add(this.buttonCancelarPlayer1B);
            this.tabPage2.Controls.Add(this.buttonAccionPlayer1B);
            this.tabPage2.Controls.Add(this.labelConfirmaAtaque1B);
            this.tabPage2.Controls.Add(this.labelMaskedPre1B);
            this.tabPage2.Controls.Add(this.maskedTextBoxPlayer1B);
            this.tabPage2.Controls.Add(this.labelPaginaPlayer1B);
            this.tabPage2.Controls.Add(this.labelStatusDatosPlayer1B);
            this.tabPage2.Controls.Add(this.labelStatusTextoPlayer1B);
            this.tabPage2.Controls.Add(this.labelResultadoDatosPlayer1B);
            this.tabPage2.Controls.Add(this.labelResultadoTextoPlayer1B);
            this.tabPage2.Controls.Add(this.labelHPDatosPlayer1B);
            this.tabPage2.Controls.Add(this.labelHPTextoPlayer1B);
            this.tabPage2.Controls.Add(this.labelNamePlayer1B);
            this.tabPage2.Controls.Add(this.labelTagPlayer1B);
            this.tabPage2.Controls.Add(this.pictureBoxPlayer1B);
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(972, 711);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Field B";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pictureBoxPlayer1
            // 
            this.pictureBoxPlayer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPlayer1.Location = new System.Drawing.Point(20, 8);
            this.pictureBoxPlayer1.Name = "pictureBoxPlayer1";
            this.pictureBoxPlayer1.Size = new System.Drawing.Size(270, 360);
            this.pictureBoxPlayer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPlayer1.TabIndex = 0;
            this.pictureBoxPlayer1.TabStop = false;
            // 
            // labelTagPlayer1A
            // 
            this.labelTagPlayer1A.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagPlayer1A.ForeColor = System.Drawing.Color.Maroon;
            this.labelTagPlayer1A.Location = new System.Drawing.Point(20, 378);
            this.labelTagPlayer1A.Name = "labelTagPlayer1A";
            this.labelTagPlayer1A.Size = new System.Drawing.Size(52, 22);
            this.labelTagPlayer1A.TabIndex = 1;
            this.labelTagPlayer1A.Text = "";
            // 
            // labelNamePlayer1A
            // 
            this.labelNamePlayer1A.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNamePlayer1A.Location = new System.Drawing.Point(72, 378);
            this.labelNamePlayer1A.Name = "labelNamePlayer1A";
            this.labelNamePlayer1A.Size = new System.Drawing.Size(398, 22);
            this.labelNamePlayer1A.TabIndex = 2;
            this.labelNamePlayer1A.Text = "Fighter 1";
            this.labelNamePlayer1A.UseMnemonic = false;
            // 
            // labelHPTextoPlayer1
            // 
            this.labelHPTextoPlayer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPTextoPlayer1.Location = new System.Drawing.Point(20, 406);
            this.labelHPTextoPlayer1.Name = "labelHPTextoPlayer1";
            this.labelHPTextoPlayer1.Size = new System.Drawing.Size(40, 22);
            this.labelHPTextoPlayer1.TabIndex = 3;
            this.labelHPTextoPlayer1.Text = "BP:";
            // 
            // labelHPDatosPlayer1A
            // 
            this.labelHPDatosPlayer1A.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPDatosPlayer1A.Location = new System.Drawing.Point(60, 406);
            this.labelHPDatosPlayer1A.Name = "labelHPDatosPlayer1A";
            this.labelHPDatosPlayer1A.Size = new System.Drawing.Size(190, 22);
            this.labelHPDatosPlayer1A.TabIndex = 4;
            this.labelHPDatosPlayer1A.Text = "0/0";
            // 
            // labelTagPlayer1Tag
            // 
            this.labelTagPlayer1Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagPlayer1Tag.ForeColor = System.Drawing.Color.Maroon;
            this.labelTagPlayer1Tag.Location = new System.Drawing.Point(20, 434);
            this.labelTagPlayer1Tag.Name = "labelTagPlayer1Tag";
            this.labelTagPlayer1Tag.Size = new System.Drawing.Size(44, 18);
            this.labelTagPlayer1Tag.TabIndex = 5;
            this.labelTagPlayer1Tag.Text = "";
            this.labelTagPlayer1Tag.Visible = false;
            // 
            // labelNamePlayer1Tag
            // 
            this.labelNamePlayer1Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNamePlayer1Tag.Location = new System.Drawing.Point(64, 434);
            this.labelNamePlayer1Tag.Name = "labelNamePlayer1Tag";
            this.labelNamePlayer1Tag.Size = new System.Drawing.Size(256, 18);
            this.labelNamePlayer1Tag.TabIndex = 6;
            this.labelNamePlayer1Tag.Text = "Partner";
            this.labelNamePlayer1Tag.UseMnemonic = false;
            // 
            // labelHPTextoPlayer1Tag
            // 
            this.labelHPTextoPlayer1Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPTextoPlayer1Tag.Location = new System.Drawing.Point(320, 434);
            this.labelHPTextoPlayer1Tag.Name = "labelHPTextoPlayer1Tag";
            this.labelHPTextoPlayer1Tag.Size = new System.Drawing.Size(32, 18);
            this.labelHPTextoPlayer1Tag.TabIndex = 7;
            this.labelHPTextoPlayer1Tag.Text = "BP:";
            // 
            // labelHPDatosPlayer1Tag
            // 
            this.labelHPDatosPlayer1Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPDatosPlayer1Tag.Location = new System.Drawing.Point(352, 434);
            this.labelHPDatosPlayer1Tag.Name = "labelHPDatosPlayer1Tag";
            this.labelHPDatosPlayer1Tag.Size = new System.Drawing.Size(118, 18);
            this.labelHPDatosPlayer1Tag.TabIndex = 8;
            this.labelHPDatosPlayer1Tag.Text = "0/0";
            // 
            // labelResultadoTextoPlayer1
            // 
            this.labelResultadoTextoPlayer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultadoTextoPlayer1.Location = new System.Drawing.Point(20, 458);
            this.labelResultadoTextoPlayer1.Name = "labelResultadoTextoPlayer1";
            this.labelResultadoTextoPlayer1.Size = new System.Drawing.Size(110, 18);
            this.labelResultadoTextoPlayer1.TabIndex = 9;
            this.labelResultadoTextoPlayer1.Text = "Damage:";
            // 
            // labelResultadoDatosPlayer1
            // 
            this.labelResultadoDatosPlayer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultadoDatosPlayer1.Location = new System.Drawing.Point(130, 458);
            this.labelResultadoDatosPlayer1.Name = "labelResultadoDatosPlayer1";
            this.labelResultadoDatosPlayer1.Size = new System.Drawing.Size(340, 18);
            this.labelResultadoDatosPlayer1.TabIndex = 10;
            this.labelResultadoDatosPlayer1.Text = "None";
            // 
            // labelStatusTextoPlayer1
            // 
            this.labelStatusTextoPlayer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusTextoPlayer1.Location = new System.Drawing.Point(20, 480);
            this.labelStatusTextoPlayer1.Name = "labelStatusTextoPlayer1";
            this.labelStatusTextoPlayer1.Size = new System.Drawing.Size(110, 18);
            this.labelStatusTextoPlayer1.TabIndex = 11;
            this.labelStatusTextoPlayer1.Text = "Status:";
            // 
            // labelStatusDatosPlayer1
            // 
            this.labelStatusDatosPlayer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusDatosPlayer1.Location = new System.Drawing.Point(130, 480);
            this.labelStatusDatosPlayer1.Name = "labelStatusDatosPlayer1";
            this.labelStatusDatosPlayer1.Size = new System.Drawing.Size(340, 18);
            this.labelStatusDatosPlayer1.TabIndex = 12;
            this.labelStatusDatosPlayer1.Text = "Normal";
            // 
            // labelPaginaPlayer1
            // 
            this.labelPaginaPlayer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaginaPlayer1.Location = new System.Drawing.Point(20, 516);
            this.labelPaginaPlayer1.Name = "labelPaginaPlayer1";
            this.labelPaginaPlayer1.Size = new System.Drawing.Size(110, 18);
            this.labelPaginaPlayer1.TabIndex = 13;
            this.labelPaginaPlayer1.Text = "New maneuver:";
            // 
            // maskedTextBoxPlayer1A
            // 
            this.maskedTextBoxPlayer1A.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxPlayer1A.Location = new System.Drawing.Point(130, 512);
            this.maskedTextBoxPlayer1A.Name = "maskedTextBoxPlayer1A";
            this.maskedTextBoxPlayer1A.Size = new System.Drawing.Size(36, 26);
            this.maskedTextBoxPlayer1A.TabIndex = 14;
            // 
            // labelMaskedPre1A
            // 
            this.labelMaskedPre1A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaskedPre1A.Location = new System.Drawing.Point(172, 516);
            this.labelMaskedPre1A.Name = "labelMaskedPre1A";
            this.labelMaskedPre1A.Size = new System.Drawing.Size(90, 18);
            this.labelMaskedPre1A.TabIndex = 15;
            this.labelMaskedPre1A.Text = "";
            // 
            // labelConfirmaAtaque1
            // 
            this.labelConfirmaAtaque1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfirmaAtaque1.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelConfirmaAtaque1.Location = new System.Drawing.Point(264, 516);
            this.labelConfirmaAtaque1.Name = "labelConfirmaAtaque1";
            this.labelConfirmaAtaque1.Size = new System.Drawing.Size(206, 18);
            this.labelConfirmaAtaque1.TabIndex = 16;
            this.labelConfirmaAtaque1.Text = "";
            // 
            // buttonAccionPlayer1
            // 
            this.buttonAccionPlayer1.Location = new System.Drawing.Point(20, 546);
            this.buttonAccionPlayer1.Name = "buttonAccionPlayer1";
            this.buttonAccionPlayer1.Size = new System.Drawing.Size(110, 30);
            this.buttonAccionPlayer1.TabIndex = 17;
            this.buttonAccionPlayer1.Text = "Attack";
            this.buttonAccionPlayer1.UseVisualStyleBackColor = true;
            this.buttonAccionPlayer1.Click += new System.EventHandler(this.buttonAccionPlayer1_Click);
            // 
            // buttonCancelarPlayer1
            // 
            this.buttonCancelarPlayer1.Location = new System.Drawing.Point(136, 546);
            this.buttonCancelarPlayer1.Name = "buttonCancelarPlayer1";
            this.buttonCancelarPlayer1.Size = new System.Drawing.Size(110, 30);
            this.buttonCancelarPlayer1.TabIndex = 18;
            this.buttonCancelarPlayer1.Text = "Cancel";
            this.buttonCancelarPlayer1.UseVisualStyleBackColor = true;
            this.buttonCancelarPlayer1.Click += new System.EventHandler(this.buttonCancelarPlayer1_Click);
            // 
            // buttonSeleccionAtaquePlayer1
            // 
            this.buttonSeleccionAtaquePlayer1.Location = new System.Drawing.Point(252, 546);
            this.buttonSeleccionAtaquePlayer1.Name = "buttonSeleccionAtaquePlayer1";
            this.buttonSeleccionAtaquePlayer1.Size = new System.Drawing.Size(150, 30);
            this.buttonSeleccionAtaquePlayer1.TabIndex = 19;
            this.buttonSeleccionAtaquePlayer1.Text = "Select maneuver";
            this.buttonSeleccionAtaquePlayer1.UseVisualStyleBackColor = true;
            this.buttonSeleccionAtaquePlayer1.Click += new System.EventHandler(this.buttonSeleccionAtaquePlayer1_Click);
            // 
            // checkBoxEscape1
            // 
            this.checkBoxEscape1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEscape1.Location = new System.Drawing.Point(20, 588);
            this.checkBoxEscape1.Name = "checkBoxEscape1";
            this.checkBoxEscape1.Size = new System.Drawing.Size(110, 22);
            this.checkBoxEscape1.TabIndex = 20;
            this.checkBoxEscape1.Text = "Escape";
            this.checkBoxEscape1.UseVisualStyleBackColor = true;
            // 
            // buttonTag1
            // 
            this.buttonTag1.Location = new System.Drawing.Point(136, 584);
            this.buttonTag1.Name = "buttonTag1";
            this.buttonTag1.Size = new System.Drawing.Size(110, 30);
            this.buttonTag1.TabIndex = 21;
            this.buttonTag1.Text = "Tag Out";
            this.buttonTag1.UseVisualStyleBackColor = true;
            this.buttonTag1.Click += new System.EventHandler(this.buttonTag1_Click);
            // 
            // labelState1
            // 
            this.labelState1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState1.Location = new System.Drawing.Point(252, 588);
            this.labelState1.Name = "labelState1";
            this.labelState1.Size = new System.Drawing.Size(218, 18);
            this.labelState1.TabIndex = 22;
            this.labelState1.Text = "";
            // 
            // pictureBoxPlayer2
            // 
            this.pictureBoxPlayer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPlayer2.Location = new System.Drawing.Point(682, 8);
            this.pictureBoxPlayer2.Name = "pictureBoxPlayer2";
            this.pictureBoxPlayer2.Size = new System.Drawing.Size(270, 360);
            this.pictureBoxPlayer2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPlayer2.TabIndex = 23;
            this.pictureBoxPlayer2.TabStop = false;
            // 
            // labelTagPlayer2A
            // 
            this.labelTagPlayer2A.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagPlayer2A.ForeColor = System.Drawing.Color.Maroon;
            this.labelTagPlayer2A.Location = new System.Drawing.Point(500, 378);
            this.labelTagPlayer2A.Name = "labelTagPlayer2A";
            this.labelTagPlayer2A.Size = new System.Drawing.Size(52, 22);
            this.labelTagPlayer2A.TabIndex = 24;
            this.labelTagPlayer2A.Text = "";
            // 
            // labelNamePlayer2A
            // 
            this.labelNamePlayer2A.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNamePlayer2A.Location = new System.Drawing.Point(552, 378);
            this.labelNamePlayer2A.Name = "labelNamePlayer2A";
            this.labelNamePlayer2A.Size = new System.Drawing.Size(398, 22);
            this.labelNamePlayer2A.TabIndex = 25;
            this.labelNamePlayer2A.Text = "Fighter 2";
            this.labelNamePlayer2A.UseMnemonic = false;
            // 
            // labelHPTextoPlayer2
            // 
            this.labelHPTextoPlayer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPTextoPlayer2.Location = new System.Drawing.Point(500, 406);
            this.labelHPTextoPlayer2.Name = "labelHPTextoPlayer2";
            this.labelHPTextoPlayer2.Size = new System.Drawing.Size(40, 22);
            this.labelHPTextoPlayer2.TabIndex = 26;
            this.labelHPTextoPlayer2.Text = "BP:";
            // 
            // labelHPDatosPlayer2A
            // 
            this.labelHPDatosPlayer2A.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPDatosPlayer2A.Location = new System.Drawing.Point(540, 406);
            this.labelHPDatosPlayer2A.Name = "labelHPDatosPlayer2A";
            this.labelHPDatosPlayer2A.Size = new System.Drawing.Size(190, 22);
            this.labelHPDatosPlayer2A.TabIndex = 27;
            this.labelHPDatosPlayer2A.Text = "0/0";
            // 
            // labelTagPlayer2Tag
            // 
            this.labelTagPlayer2Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagPlayer2Tag.ForeColor = System.Drawing.Color.Maroon;
            this.labelTagPlayer2Tag.Location = new System.Drawing.Point(500, 434);
            this.labelTagPlayer2Tag.Name = "labelTagPlayer2Tag";
            this.labelTagPlayer2Tag.Size = new System.Drawing.Size(44, 18);
            this.labelTagPlayer2Tag.TabIndex = 28;
            this.labelTagPlayer2Tag.Text = "";
            this.labelTagPlayer2Tag.Visible = false;
            // 
            // labelNamePlayer2Tag
            // 
            this.labelNamePlayer2Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNamePlayer2Tag.Location = new System.Drawing.Point(544, 434);
            this.labelNamePlayer2Tag.Name = "labelNamePlayer2Tag";
            this.labelNamePlayer2Tag.Size = new System.Drawing.Size(256, 18);
            this.labelNamePlayer2Tag.TabIndex = 29;
            this.labelNamePlayer2Tag.Text = "Partner";
            this.labelNamePlayer2Tag.UseMnemonic = false;
            // 
            // labelHPTextoPlayer2Tag
            // 
            this.labelHPTextoPlayer2Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPTextoPlayer2Tag.Location = new System.Drawing.Point(800, 434);
            this.labelHPTextoPlayer2Tag.Name = "labelHPTextoPlayer2Tag";
            this.labelHPTextoPlayer2Tag.Size = new System.Drawing.Size(32, 18);
            this.labelHPTextoPlayer2Tag.TabIndex = 30;
            this.labelHPTextoPlayer2Tag.Text = "BP:";
            // 
            // labelHPDatosPlayer2Tag
            // 
            this.labelHPDatosPlayer2Tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPDatosPlayer2Tag.Location = new System.Drawing.Point(832, 434);
            this.labelHPDatosPlayer2Tag.Name = "labelHPDatosPlayer2Tag";
            this.labelHPDatosPlayer2Tag.Size = new System.Drawing.Size(118, 18);
            this.labelHPDatosPlayer2Tag.TabIndex = 31;
            this.labelHPDatosPlayer2Tag.Text = "0/0";
            // 
            // labelResultadoTextoPlayer2
            // 
            this.labelResultadoTextoPlayer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultadoTextoPlayer2.Location = new System.Drawing.Point(500, 458);
            this.labelResultadoTextoPlayer2.Name = "labelResultadoTextoPlayer2";
            this.labelResultadoTextoPlayer2.Size = new System.Drawing.Size(110, 18);
            this.labelResultadoTextoPlayer2.TabIndex = 32;
            this.labelResultadoTextoPlayer2.Text = "Damage:";
            // 
            // labelResultadoDatosPlayer2
            // 
            this.labelResultadoDatosPlayer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultadoDatosPlayer2.Location = new System.Drawing.Point(610, 458);
            this.labelResultadoDatosPlayer2.Name = "labelResultadoDatosPlayer2";
            this.labelResultadoDatosPlayer2.Size = new System.Drawing.Size(340, 18);
            this.labelResultadoDatosPlayer2.TabIndex = 33;
            this.labelResultadoDatosPlayer2.Text = "None";
            // 
            // labelStatusTextoPlayer2
            // 
            this.labelStatusTextoPlayer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusTextoPlayer2.Location = new System.Drawing.Point(500, 480);
            this.labelStatusTextoPlayer2.Name = "labelStatusTextoPlayer2";
            this.labelStatusTextoPlayer2.Size = new System.Drawing.Size(110, 18);
            this.labelStatusTextoPlayer2.TabIndex = 34;
            this.labelStatusTextoPlayer2.Text = "Status:";
            // 
            // labelStatusDatosPlayer2
            // 
            this.labelStatusDatosPlayer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusDatosPlayer2.Location = new System.Drawing.Point(610, 480);
            this.labelStatusDatosPlayer2.Name = "labelStatusDatosPlayer2";
            this.labelStatusDatosPlayer2.Size = new System.Drawing.Size(340, 18);
            this.labelStatusDatosPlayer2.TabIndex = 35;
            this.labelStatusDatosPlayer2.Text = "Normal";
            // 
            // labelPaginaPlayer2
            // 
            this.labelPaginaPlayer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaginaPlayer2.Location = new System.Drawing.Point(500, 516);
            this.labelPaginaPlayer2.Name = "labelPaginaPlayer2";
            this.labelPaginaPlayer2.Size = new System.Drawing.Size(110, 18);
            this.labelPaginaPlayer2.TabIndex = 36;
            this.labelPaginaPlayer2.Text = "New maneuver:";
            // 
            // maskedTextBoxPlayer2A
            // 
            this.maskedTextBoxPlayer2A.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxPlayer2A.Location = new System.Drawing.Point(610, 512);
            this.maskedTextBoxPlayer2A.Name = "maskedTextBoxPlayer2A";
            this.maskedTextBoxPlayer2A.Size = new System.Drawing.Size(36, 26);
            this.maskedTextBoxPlayer2A.TabIndex = 37;
            // 
            // labelMaskedPre2A
            // 
            this.labelMaskedPre2A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaskedPre2A.Location = new System.Drawing.Point(652, 516);
            this.labelMaskedPre2A.Name = "labelMaskedPre2A";
            this.labelMaskedPre2A.Size = new System.Drawing.Size(90, 18);
            this.labelMaskedPre2A.TabIndex = 38;
            this.labelMaskedPre2A.Text = "";
            // 
            // labelConfirmaAtaque2
            // 
            this.labelConfirmaAtaque2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfirmaAtaque2.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelConfirmaAtaque2.Location = new System.Drawing.Point(744, 516);
            this.labelConfirmaAtaque2.Name = "labelConfirmaAtaque2";
            this.labelConfirmaAtaque2.Size = new System.Drawing.Size(206, 18);
            this.labelConfirmaAtaque2.TabIndex = 39;
            this.labelConfirmaAtaque2.Text = "";
            // 
            // buttonAccionPlayer2
            // 
            this.buttonAccionPlayer2.Location = new System.Drawing.Point(500, 546);
            this.buttonAccionPlayer2.Name = "buttonAccionPlayer2";
            this.buttonAccionPlayer2.Size = new System.Drawing.Size(110, 30);
            this.buttonAccionPlayer2.TabIndex = 40;
            this.buttonAccionPlayer2.Text = "Attack";
            this.buttonAccionPlayer2.UseVisualStyleBackColor = true;
            this.buttonAccionPlayer2.Click += new System.EventHandler(this.buttonAccionPlayer2_Click);
            // 
            // buttonCancelarPlayer2
            // 
            this.buttonCancelarPlayer2.Location = new System.Drawing.Point(616, 546);
            this.buttonCancelarPlayer2.Name = "buttonCancelarPlayer2";
            this.buttonCancelarPlayer2.Size = new System.Drawing.Size(110, 30);
            this.buttonCancelarPlayer2.TabIndex = 41;
            this.buttonCancelarPlayer2.Text = "Cancel";
            this.buttonCancelarPlayer2.UseVisualStyleBackColor = true;
            this.buttonCancelarPlayer2.Click += new System.EventHandler(this.buttonCancelarPlayer2_Click);
            // 
            // buttonSeleccionAtaquePlayer2
            // 
            this.buttonSeleccionAtaquePlayer2.Location = new System.Drawing.Point(732, 546);
            this.buttonSeleccionAtaquePlayer2.Name = "buttonSeleccionAtaquePlayer2";
            this.buttonSeleccionAtaquePlayer2.Size = new System.Drawing.Size(150, 30);
            this.buttonSeleccionAtaquePlayer2.TabIndex = 42;
            this.buttonSeleccionAtaquePlayer2.Text = "Select maneuver";
            this.buttonSeleccionAtaquePlayer2.UseVisualStyleBackColor = true;
            this.buttonSeleccionAtaquePlayer2.Click += new System.EventHandler(this.buttonSeleccionAtaquePlayer2_Click);
            // 
            // checkBoxEscape2
            // 
            this.checkBoxEscape2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEscape2.Location = new System.Drawing.Point(500, 588);
            this.checkBoxEscape2.Name = "checkBoxEscape2";
            this.checkBoxEscape2.Size = new System.Drawing.Size(110, 22);
            this.checkBoxEscape2.TabIndex = 43;
            this.checkBoxEscape2.Text = "Escape";
            this.checkBoxEscape2.UseVisualStyleBackColor = true;
            // 
            // buttonTag2
            // 
            this.buttonTag2.Location = new System.Drawing.Point(616, 584);
            this.buttonTag2.Name = "buttonTag2";
            this.buttonTag2.Size = new System.Drawing.Size(110, 30);
            this.buttonTag2.TabIndex = 44;
            this.buttonTag2.Text = "Tag Out";
            this.buttonTag2.UseVisualStyleBackColor = true;
            this.buttonTag2.Click += new System.EventHandler(this.buttonTag2_Click);
            // 
            // labelState2
            // 
            this.labelState2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState2.Location = new System.Drawing.Point(732, 588);
            this.labelState2.Name = "labelState2";
            this.labelState2.Size = new System.Drawing.Size(218, 18);
            this.labelState2.TabIndex = 45;
            this.labelState2.Text = "";
            // 
            // labelReplay1
            // 
            this.labelReplay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReplay1.ForeColor = System.Drawing.Color.Maroon;
            this.labelReplay1.Location = new System.Drawing.Point(436, 40);
            this.labelReplay1.Name = "labelReplay1";
            this.labelReplay1.Size = new System.Drawing.Size(100, 24);
            this.labelReplay1.TabIndex = 46;
            this.labelReplay1.Text = "REPLAY";
            this.labelReplay1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelReplay1.Visible = false;
            // 
            // buttonField
            // 
            this.buttonField.Location = new System.Drawing.Point(426, 170);
            this.buttonField.Name = "buttonField";
            this.buttonField.Size = new System.Drawing.Size(120, 30);
            this.buttonField.TabIndex = 47;
            this.buttonField.Text = "Field B >>";
            this.buttonField.UseVisualStyleBackColor = true;
            this.buttonField.Visible = false;
            this.buttonField.Click += new System.EventHandler(this.buttonField_Click);
            // 
            // buttonPlayReplay1
            // 
            this.buttonPlayReplay1.Location = new System.Drawing.Point(426, 250);
            this.buttonPlayReplay1.Name = "buttonPlayReplay1";
            this.buttonPlayReplay1.Size = new System.Drawing.Size(120, 30);
            this.buttonPlayReplay1.TabIndex = 48;
            this.buttonPlayReplay1.Text = "Play";
            this.buttonPlayReplay1.UseVisualStyleBackColor = true;
            this.buttonPlayReplay1.Visible = false;
            this.buttonPlayReplay1.Click += new System.EventHandler(this.buttonPlayReplay1_Click);
            // 
            // buttonInfoReplay1
            // 
            this.buttonInfoReplay1.Location = new System.Drawing.Point(426, 290);
            this.buttonInfoReplay1.Name = "buttonInfoReplay1";
            this.buttonInfoReplay1.Size = new System.Drawing.Size(120, 30);
            this.buttonInfoReplay1.TabIndex = 49;
            this.buttonInfoReplay1.Text = "Info";
            this.buttonInfoReplay1.UseVisualStyleBackColor = true;
            this.buttonInfoReplay1.Visible = false;
            this.buttonInfoReplay1.Click += new System.EventHandler(this.buttonInfoReplay1_Click);
            // 
            // buttonMission
            // 
            this.buttonMission.Location = new System.Drawing.Point(426, 330);
            this.buttonMission.Name = "buttonMission";
            this.buttonMission.Size = new System.Drawing.Size(120, 30);
            this.buttonMission.TabIndex = 50;
            this.buttonMission.Text = "Mission";
            this.buttonMission.UseVisualStyleBackColor = true;
            this.buttonMission.Visible = false;
            this.buttonMission.Click += new System.EventHandler(this.buttonMission_Click);
            // 
            // pictureBoxPlayer1B
            // 
            this.pictureBoxPlayer1B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPlayer1B.Location = new System.Drawing.Point(20, 8);
            this.pictureBoxPlayer1B.Name = "pictureBoxPlayer1B";
            this.pictureBoxPlayer1B.Size = new System.Drawing.Size(270, 360);
            this.pictureBoxPlayer1B.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPlayer1B.TabIndex = 0;
            this.pictureBoxPlayer1B.TabStop = false;
            // 
            // labelTagPlayer1B
            // 
            this.labelTagPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagPlayer1B.ForeColor = System.Drawing.Color.Maroon;
            this.labelTagPlayer1B.Location = new System.Drawing.Point(20, 378);
            this.labelTagPlayer1B.Name = "labelTagPlayer1B";
            this.labelTagPlayer1B.Size = new System.Drawing.Size(52, 22);
            this.labelTagPlayer1B.TabIndex = 1;
            this.labelTagPlayer1B.Text = "";
            // 
            // labelNamePlayer1B
            // 
            this.labelNamePlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNamePlayer1B.Location = new System.Drawing.Point(72, 378);
            this.labelNamePlayer1B.Name = "labelNamePlayer1B";
            this.labelNamePlayer1B.Size = new System.Drawing.Size(398, 22);
            this.labelNamePlayer1B.TabIndex = 2;
            this.labelNamePlayer1B.Text = "Fighter 1";
            this.labelNamePlayer1B.UseMnemonic = false;
            // 
            // labelHPTextoPlayer1B
            // 
            this.labelHPTextoPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPTextoPlayer1B.Location = new System.Drawing.Point(20, 406);
            this.labelHPTextoPlayer1B.Name = "labelHPTextoPlayer1B";
            this.labelHPTextoPlayer1B.Size = new System.Drawing.Size(40, 22);
            this.labelHPTextoPlayer1B.TabIndex = 3;
            this.labelHPTextoPlayer1B.Text = "BP:";
            // 
            // labelHPDatosPlayer1B
            // 
            this.labelHPDatosPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPDatosPlayer1B.Location = new System.Drawing.Point(60, 406);
            this.labelHPDatosPlayer1B.Name = "labelHPDatosPlayer1B";
            this.labelHPDatosPlayer1B.Size = new System.Drawing.Size(190, 22);
            this.labelHPDatosPlayer1B.TabIndex = 4;
            this.labelHPDatosPlayer1B.Text = "0/0";
            // 
            // labelResultadoTextoPlayer1B
            // 
            this.labelResultadoTextoPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultadoTextoPlayer1B.Location = new System.Drawing.Point(20, 458);
            this.labelResultadoTextoPlayer1B.Name = "labelResultadoTextoPlayer1B";
            this.labelResultadoTextoPlayer1B.Size = new System.Drawing.Size(110, 18);
            this.labelResultadoTextoPlayer1B.TabIndex = 5;
            this.labelResultadoTextoPlayer1B.Text = "Damage:";
            // 
            // labelResultadoDatosPlayer1B
            // 
            this.labelResultadoDatosPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultadoDatosPlayer1B.Location = new System.Drawing.Point(130, 458);
            this.labelResultadoDatosPlayer1B.Name = "labelResultadoDatosPlayer1B";
            this.labelResultadoDatosPlayer1B.Size = new System.Drawing.Size(340, 18);
            this.labelResultadoDatosPlayer1B.TabIndex = 6;
            this.labelResultadoDatosPlayer1B.Text = "None";
            // 
            // labelStatusTextoPlayer1B
            // 
            this.labelStatusTextoPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusTextoPlayer1B.Location = new System.Drawing.Point(20, 480);
            this.labelStatusTextoPlayer1B.Name = "labelStatusTextoPlayer1B";
            this.labelStatusTextoPlayer1B.Size = new System.Drawing.Size(110, 18);
            this.labelStatusTextoPlayer1B.TabIndex = 7;
            this.labelStatusTextoPlayer1B.Text = "Status:";
            // 
            // labelStatusDatosPlayer1B
            // 
            this.labelStatusDatosPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusDatosPlayer1B.Location = new System.Drawing.Point(130, 480);
            this.labelStatusDatosPlayer1B.Name = "labelStatusDatosPlayer1B";
            this.labelStatusDatosPlayer1B.Size = new System.Drawing.Size(340, 18);
            this.labelStatusDatosPlayer1B.TabIndex = 8;
            this.labelStatusDatosPlayer1B.Text = "Normal";
            // 
            // labelPaginaPlayer1B
            // 
            this.labelPaginaPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaginaPlayer1B.Location = new System.Drawing.Point(20, 516);
            this.labelPaginaPlayer1B.Name = "labelPaginaPlayer1B";
            this.labelPaginaPlayer1B.Size = new System.Drawing.Size(110, 18);
            this.labelPaginaPlayer1B.TabIndex = 9;
            this.labelPaginaPlayer1B.Text = "New maneuver:";
            // 
            // maskedTextBoxPlayer1B
            // 
            this.maskedTextBoxPlayer1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxPlayer1B.Location = new System.Drawing.Point(130, 512);
            this.maskedTextBoxPlayer1B.Name = "maskedTextBoxPlayer1B";
            this.maskedTextBoxPlayer1B.Size = new System.Drawing.Size(36, 26);
            this.maskedTextBoxPlayer1B.TabIndex = 10;
            // 
            // labelMaskedPre1B
            // 
            this.labelMaskedPre1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaskedPre1B.Location = new System.Drawing.Point(172, 516);
            this.labelMaskedPre1B.Name = "labelMaskedPre1B";
            this.labelMaskedPre1B.Size = new System.Drawing.Size(90, 18);
            this.labelMaskedPre1B.TabIndex = 11;
            this.labelMaskedPre1B.Text = "";
            // 
            // labelConfirmaAtaque1B
            // 
            this.labelConfirmaAtaque1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfirmaAtaque1B.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelConfirmaAtaque1B.Location = new System.Drawing.Point(264, 516);
            this.labelConfirmaAtaque1B.Name = "labelConfirmaAtaque1B";
            this.labelConfirmaAtaque1B.Size = new System.Drawing.Size(206, 18);
            this.labelConfirmaAtaque1B.TabIndex = 12;
            this.labelConfirmaAtaque1B.Text = "";
            // 
            // buttonAccionPlayer1B
            // 
            this.buttonAccionPlayer1B.Location = new System.Drawing.Point(20, 546);
            this.buttonAccionPlayer1B.Name = "buttonAccionPlayer1B";
            this.buttonAccionPlayer1B.Size = new System.Drawing.Size(110, 30);
            this.buttonAccionPlayer1B.TabIndex = 13;
            this.buttonAccionPlayer1B.Text = "Attack";
            this.buttonAccionPlayer1B.UseVisualStyleBackColor = true;
            this.buttonAccionPlayer1B.Click += new System.EventHandler(this.buttonAccionPlayer1_Click);
            // 
            // buttonCancelarPlayer1B
            // 
            this.buttonCancelarPlayer1B.Location = new System.Drawing.Point(136, 546);
            this.buttonCancelarPlayer1B.Name = "buttonCancelarPlayer1B";
            this.buttonCancelarPlayer1B.Size = new System.Drawing.Size(110, 30);
            this.buttonCancelarPlayer1B.TabIndex = 14;
            this.buttonCancelarPlayer1B.Text = "Cancel";
            this.buttonCancelarPlayer1B.UseVisualStyleBackColor = true;
            this.buttonCancelarPlayer1B.Click += new System.EventHandler(this.buttonCancelarPlayer1_Click);
            // 
            // buttonSeleccionAtaquePlayer1B
            // 
            this.buttonSeleccionAtaquePlayer1B.Location = new System.Drawing.Point(252, 546);
            this.buttonSeleccionAtaquePlayer1B.Name = "buttonSeleccionAtaquePlayer1B";
            this.buttonSeleccionAtaquePlayer1B.Size = new System.Drawing.Size(150, 30);
            this.buttonSeleccionAtaquePlayer1B.TabIndex = 15;
            this.buttonSeleccionAtaquePlayer1B.Text = "Select maneuver";
            this.buttonSeleccionAtaquePlayer1B.UseVisualStyleBackColor = true;
            this.buttonSeleccionAtaquePlayer1B.Click += new System.EventHandler(this.buttonSeleccionAtaquePlayer1_Click);
            // 
            // checkBoxEscape1B
            // 
            this.checkBoxEscape1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEscape1B.Location = new System.Drawing.Point(20, 588);
            this.checkBoxEscape1B.Name = "checkBoxEscape1B";
            this.checkBoxEscape1B.Size = new System.Drawing.Size(110, 22);
            this.checkBoxEscape1B.TabIndex = 16;
            this.checkBoxEscape1B.Text = "Escape";
            this.checkBoxEscape1B.UseVisualStyleBackColor = true;
            // 
            // labelState1B
            // 
            this.labelState1B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState1B.Location = new System.Drawing.Point(252, 588);
            this.labelState1B.Name = "labelState1B";
            this.labelState1B.Size = new System.Drawing.Size(218, 18);
            this.labelState1B.TabIndex = 17;
            this.labelState1B.Text = "";
            // 
            // pictureBoxPlayer2B
            // 
            this.pictureBoxPlayer2B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPlayer2B.Location = new System.Drawing.Point(682, 8);
            this.pictureBoxPlayer2B.Name = "pictureBoxPlayer2B";
            this.pictureBoxPlayer2B.Size = new System.Drawing.Size(270, 360);
            this.pictureBoxPlayer2B.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPlayer2B.TabIndex = 18;
            this.pictureBoxPlayer2B.TabStop = false;
            // 
            // labelTagPlayer2B
            // 
            this.labelTagPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagPlayer2B.ForeColor = System.Drawing.Color.Maroon;
            this.labelTagPlayer2B.Location = new System.Drawing.Point(500, 378);
            this.labelTagPlayer2B.Name = "labelTagPlayer2B";
            this.labelTagPlayer2B.Size = new System.Drawing.Size(52, 22);
            this.labelTagPlayer2B.TabIndex = 19;
            this.labelTagPlayer2B.Text = "";
            // 
            // labelNamePlayer2B
            // 
            this.labelNamePlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNamePlayer2B.Location = new System.Drawing.Point(552, 378);
            this.labelNamePlayer2B.Name = "labelNamePlayer2B";
            this.labelNamePlayer2B.Size = new System.Drawing.Size(398, 22);
            this.labelNamePlayer2B.TabIndex = 20;
            this.labelNamePlayer2B.Text = "Fighter 2";
            this.labelNamePlayer2B.UseMnemonic = false;
            // 
            // labelHPTextoPlayer2B
            // 
            this.labelHPTextoPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPTextoPlayer2B.Location = new System.Drawing.Point(500, 406);
            this.labelHPTextoPlayer2B.Name = "labelHPTextoPlayer2B";
            this.labelHPTextoPlayer2B.Size = new System.Drawing.Size(40, 22);
            this.labelHPTextoPlayer2B.TabIndex = 21;
            this.labelHPTextoPlayer2B.Text = "BP:";
            // 
            // labelHPDatosPlayer2B
            // 
            this.labelHPDatosPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHPDatosPlayer2B.Location = new System.Drawing.Point(540, 406);
            this.labelHPDatosPlayer2B.Name = "labelHPDatosPlayer2B";
            this.labelHPDatosPlayer2B.Size = new System.Drawing.Size(190, 22);
            this.labelHPDatosPlayer2B.TabIndex = 22;
            this.labelHPDatosPlayer2B.Text = "0/0";
            // 
            // labelResultadoTextoPlayer2B
            // 
            this.labelResultadoTextoPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultadoTextoPlayer2B.Location = new System.Drawing.Point(500, 458);
            this.labelResultadoTextoPlayer2B.Name = "labelResultadoTextoPlayer2B";
            this.labelResultadoTextoPlayer2B.Size = new System.Drawing.Size(110, 18);
            this.labelResultadoTextoPlayer2B.TabIndex = 23;
            this.labelResultadoTextoPlayer2B.Text = "Damage:";
            // 
            // labelResultadoDatosPlayer2B
            // 
            this.labelResultadoDatosPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResultadoDatosPlayer2B.Location = new System.Drawing.Point(610, 458);
            this.labelResultadoDatosPlayer2B.Name = "labelResultadoDatosPlayer2B";
            this.labelResultadoDatosPlayer2B.Size = new System.Drawing.Size(340, 18);
            this.labelResultadoDatosPlayer2B.TabIndex = 24;
            this.labelResultadoDatosPlayer2B.Text = "None";
            // 
            // labelStatusTextoPlayer2B
            // 
            this.labelStatusTextoPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusTextoPlayer2B.Location = new System.Drawing.Point(500, 480);
            this.labelStatusTextoPlayer2B.Name = "labelStatusTextoPlayer2B";
            this.labelStatusTextoPlayer2B.Size = new System.Drawing.Size(110, 18);
            this.labelStatusTextoPlayer2B.TabIndex = 25;
            this.labelStatusTextoPlayer2B.Text = "Status:";
            // 
            // labelStatusDatosPlayer2B
            // 
            this.labelStatusDatosPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusDatosPlayer2B.Location = new System.Drawing.Point(610, 480);
            this.labelStatusDatosPlayer2B.Name = "labelStatusDatosPlayer2B";
            this.labelStatusDatosPlayer2B.Size = new System.Drawing.Size(340, 18);
            this.labelStatusDatosPlayer2B.TabIndex = 26;
            this.labelStatusDatosPlayer2B.Text = "Normal";
            // 
            // labelPaginaPlayer2B
            // 
            this.labelPaginaPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaginaPlayer2B.Location = new System.Drawing.Point(500, 516);
            this.labelPaginaPlayer2B.Name = "labelPaginaPlayer2B";
            this.labelPaginaPlayer2B.Size = new System.Drawing.Size(110, 18);
            this.labelPaginaPlayer2B.TabIndex = 27;
            this.labelPaginaPlayer2B.Text = "New maneuver:";
            // 
            // maskedTextBoxPlayer2B
            // 
            this.maskedTextBoxPlayer2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBoxPlayer2B.Location = new System.Drawing.Point(610, 512);
            this.maskedTextBoxPlayer2B.Name = "maskedTextBoxPlayer2B";
            this.maskedTextBoxPlayer2B.Size = new System.Drawing.Size(36, 26);
            this.maskedTextBoxPlayer2B.TabIndex = 28;
            // 
            // labelMaskedPre2B
            // 
            this.labelMaskedPre2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaskedPre2B.Location = new System.Drawing.Point(652, 516);
            this.labelMaskedPre2B.Name = "labelMaskedPre2B";
            this.labelMaskedPre2B.Size = new System.Drawing.Size(90, 18);
            this.labelMaskedPre2B.TabIndex = 29;
            this.labelMaskedPre2B.Text = "";
            // 
            // labelConfirmaAtaque2B
            // 
            this.labelConfirmaAtaque2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfirmaAtaque2B.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelConfirmaAtaque2B.Location = new System.Drawing.Point(744, 516);
            this.labelConfirmaAtaque2B.Name = "labelConfirmaAtaque2B";
            this.labelConfirmaAtaque2B.Size = new System.Drawing.Size(206, 18);
            this.labelConfirmaAtaque2B.TabIndex = 30;
            this.labelConfirmaAtaque2B.Text = "";
            // 
            // buttonAccionPlayer2B
            // 
            this.buttonAccionPlayer2B.Location = new System.Drawing.Point(500, 546);
            this.buttonAccionPlayer2B.Name = "buttonAccionPlayer2B";
            this.buttonAccionPlayer2B.Size = new System.Drawing.Size(110, 30);
            this.buttonAccionPlayer2B.TabIndex = 31;
            this.buttonAccionPlayer2B.Text = "Attack";
            this.buttonAccionPlayer2B.UseVisualStyleBackColor = true;
            this.buttonAccionPlayer2B.Click += new System.EventHandler(this.buttonAccionPlayer2_Click);
            // 
            // buttonCancelarPlayer2B
            // 
            this.buttonCancelarPlayer2B.Location = new System.Drawing.Point(616, 546);
            this.buttonCancelarPlayer2B.Name = "buttonCancelarPlayer2B";
            this.buttonCancelarPlayer2B.Size = new System.Drawing.Size(110, 30);
            this.buttonCancelarPlayer2B.TabIndex = 32;
            this.buttonCancelarPlayer2B.Text = "Cancel";
            this.buttonCancelarPlayer2B.UseVisualStyleBackColor = true;
            this.buttonCancelarPlayer2B.Click += new System.EventHandler(this.buttonCancelarPlayer2_Click);
            // 
            // buttonSeleccionAtaquePlayer2B
            // 
            this.buttonSeleccionAtaquePlayer2B.Location = new System.Drawing.Point(732, 546);
            this.buttonSeleccionAtaquePlayer2B.Name = "buttonSeleccionAtaquePlayer2B";
            this.buttonSeleccionAtaquePlayer2B.Size = new System.Drawing.Size(150, 30);
            this.buttonSeleccionAtaquePlayer2B.TabIndex = 33;
            this.buttonSeleccionAtaquePlayer2B.Text = "Select maneuver";
            this.buttonSeleccionAtaquePlayer2B.UseVisualStyleBackColor = true;
            this.buttonSeleccionAtaquePlayer2B.Click += new System.EventHandler(this.buttonSeleccionAtaquePlayer2_Click);
            // 
            // checkBoxEscape2B
            // 
            this.checkBoxEscape2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEscape2B.Location = new System.Drawing.Point(500, 588);
            this.checkBoxEscape2B.Name = "checkBoxEscape2B";
            this.checkBoxEscape2B.Size = new System.Drawing.Size(110, 22);
            this.checkBoxEscape2B.TabIndex = 34;
            this.checkBoxEscape2B.Text = "Escape";
            this.checkBoxEscape2B.UseVisualStyleBackColor = true;
            // 
            // labelState2B
            // 
            this.labelState2B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelState2B.Location = new System.Drawing.Point(732, 588);
            this.labelState2B.Name = "labelState2B";
            this.labelState2B.Size = new System.Drawing.Size(218, 18);
            this.labelState2B.TabIndex = 35;
            this.labelState2B.Text = "";
            // 
            // labelReplay2
            // 
            this.labelReplay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReplay2.ForeColor = System.Drawing.Color.Maroon;
            this.labelReplay2.Location = new System.Drawing.Point(436, 40);
            this.labelReplay2.Name = "labelReplay2";
            this.labelReplay2.Size = new System.Drawing.Size(100, 24);
            this.labelReplay2.TabIndex = 36;
            this.labelReplay2.Text = "REPLAY";
            this.labelReplay2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelReplay2.Visible = false;
            // 
            // buttonField2
            // 
            this.buttonField2.Location = new System.Drawing.Point(426, 170);
            this.buttonField2.Name = "buttonField2";
            this.buttonField2.Size = new System.Drawing.Size(120, 30);
            this.buttonField2.TabIndex = 37;
            this.buttonField2.Text = "<< Field A";
            this.buttonField2.UseVisualStyleBackColor = true;
            this.buttonField2.Click += new System.EventHandler(this.buttonField_Click);
            // 
            // FormBatalla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.flatTabControlJugadores);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBatalla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBatalla";
            this.Activated += new System.EventHandler(this.FormBatalla_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBatalla_FormClosing);
            this.Load += new System.EventHandler(this.FormPrincipal_Load);
            this.Shown += new System.EventHandler(this.FormBatalla_Shown);
            this.flatTabControlJugadores.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer2B)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
