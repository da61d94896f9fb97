namespace QBBattle
{
    partial class FormLista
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLista));
            this.labelPersonajePlayer = new System.Windows.Forms.Label();
            this.labelAlturaPlayer = new System.Windows.Forms.Label();
            this.labelAtaquesPlayer = new System.Windows.Forms.Label();
            this.labelHPPlayer = new System.Windows.Forms.Label();
            this.labelTPPlayer = new System.Windows.Forms.Label();
            this.labelTipo1 = new System.Windows.Forms.Label();
            this.labelNombre1 = new System.Windows.Forms.Label();
            this.labelPagina1 = new System.Windows.Forms.Label();
            this.labelPaginaLarga1 = new System.Windows.Forms.Label();
            this.labelModificador1 = new System.Windows.Forms.Label();
            this.labelAtaqueTotalPlayer = new System.Windows.Forms.Label();
            this.labelPaginaPlayer = new System.Windows.Forms.Label();
            this.labelPaginaLargaPlayer = new System.Windows.Forms.Label();
            this.labelModificadorPlayer = new System.Windows.Forms.Label();
            this.labelModificador2 = new System.Windows.Forms.Label();
            this.labelPaginaLarga2 = new System.Windows.Forms.Label();
            this.labelPagina2 = new System.Windows.Forms.Label();
            this.labelNombre2 = new System.Windows.Forms.Label();
            this.labelTipo2 = new System.Windows.Forms.Label();
            this.labelModificador4 = new System.Windows.Forms.Label();
            this.labelPaginaLarga4 = new System.Windows.Forms.Label();
            this.labelPagina4 = new System.Windows.Forms.Label();
            this.labelNombre4 = new System.Windows.Forms.Label();
            this.labelTipo4 = new System.Windows.Forms.Label();
            this.labelModificador3 = new System.Windows.Forms.Label();
            this.labelPaginaLarga3 = new System.Windows.Forms.Label();
            this.labelPagina3 = new System.Windows.Forms.Label();
            this.labelNombre3 = new System.Windows.Forms.Label();
            this.labelTipo3 = new System.Windows.Forms.Label();
            this.labelModificador8 = new System.Windows.Forms.Label();
            this.labelPaginaLarga8 = new System.Windows.Forms.Label();
            this.labelPagina8 = new System.Windows.Forms.Label();
            this.labelNombre8 = new System.Windows.Forms.Label();
            this.labelTipo8 = new System.Windows.Forms.Label();
            this.labelModificador7 = new System.Windows.Forms.Label();
            this.labelPaginaLarga7 = new System.Windows.Forms.Label();
            this.labelPagina7 = new System.Windows.Forms.Label();
            this.labelNombre7 = new System.Windows.Forms.Label();
            this.labelTipo7 = new System.Windows.Forms.Label();
            this.labelModificador6 = new System.Windows.Forms.Label();
            this.labelPaginaLarga6 = new System.Windows.Forms.Label();
            this.labelPagina6 = new System.Windows.Forms.Label();
            this.labelNombre6 = new System.Windows.Forms.Label();
            this.labelTipo6 = new System.Windows.Forms.Label();
            this.labelModificador5 = new System.Windows.Forms.Label();
            this.labelPaginaLarga5 = new System.Windows.Forms.Label();
            this.labelPagina5 = new System.Windows.Forms.Label();
            this.labelNombre5 = new System.Windows.Forms.Label();
            this.labelTipo5 = new System.Windows.Forms.Label();
            this.labelModificador16 = new System.Windows.Forms.Label();
            this.labelPaginaLarga16 = new System.Windows.Forms.Label();
            this.labelPagina16 = new System.Windows.Forms.Label();
            this.labelNombre16 = new System.Windows.Forms.Label();
            this.labelTipo16 = new System.Windows.Forms.Label();
            this.labelModificador15 = new System.Windows.Forms.Label();
            this.labelPaginaLarga15 = new System.Windows.Forms.Label();
            this.labelPagina15 = new System.Windows.Forms.Label();
            this.labelNombre15 = new System.Windows.Forms.Label();
            this.labelTipo15 = new System.Windows.Forms.Label();
            this.labelModificador14 = new System.Windows.Forms.Label();
            this.labelPaginaLarga14 = new System.Windows.Forms.Label();
            this.labelPagina14 = new System.Windows.Forms.Label();
            this.labelNombre14 = new System.Windows.Forms.Label();
            this.labelTipo14 = new System.Windows.Forms.Label();
            this.labelModificador13 = new System.Windows.Forms.Label();
            this.labelPaginaLarga13 = new System.Windows.Forms.Label();
            this.labelPagina13 = new System.Windows.Forms.Label();
            this.labelNombre13 = new System.Windows.Forms.Label();
            this.labelTipo13 = new System.Windows.Forms.Label();
            this.labelModificador12 = new System.Windows.Forms.Label();
            this.labelPaginaLarga12 = new System.Windows.Forms.Label();
            this.labelPagina12 = new System.Windows.Forms.Label();
            this.labelNombre12 = new System.Windows.Forms.Label();
            this.labelTipo12 = new System.Windows.Forms.Label();
            this.labelModificador11 = new System.Windows.Forms.Label();
            this.labelPaginaLarga11 = new System.Windows.Forms.Label();
            this.labelPagina11 = new System.Windows.Forms.Label();
            this.labelNombre11 = new System.Windows.Forms.Label();
            this.labelTipo11 = new System.Windows.Forms.Label();
            this.labelModificador10 = new System.Windows.Forms.Label();
            this.labelPaginaLarga10 = new System.Windows.Forms.Label();
            this.labelPagina10 = new System.Windows.Forms.Label();
            this.labelNombre10 = new System.Windows.Forms.Label();
            this.labelTipo10 = new System.Windows.Forms.Label();
            this.labelModificador9 = new System.Windows.Forms.Label();
            this.labelPaginaLarga9 = new System.Windows.Forms.Label();
            this.labelPagina9 = new System.Windows.Forms.Label();
            this.labelNombre9 = new System.Windows.Forms.Label();
            this.labelTipo9 = new System.Windows.Forms.Label();
            this.labelModificador32 = new System.Windows.Forms.Label();
            this.labelPaginaLarga32 = new System.Windows.Forms.Label();
            this.labelPagina32 = new System.Windows.Forms.Label();
            this.labelNombre32 = new System.Windows.Forms.Label();
            this.labelTipo32 = new System.Windows.Forms.Label();
            this.labelModificador31 = new System.Windows.Forms.Label();
            this.labelPaginaLarga31 = new System.Windows.Forms.Label();
            this.labelPagina31 = new System.Windows.Forms.Label();
            this.labelNombre31 = new System.Windows.Forms.Label();
            this.labelTipo31 = new System.Windows.Forms.Label();
            this.labelModificador30 = new System.Windows.Forms.Label();
            this.labelPaginaLarga30 = new System.Windows.Forms.Label();
            this.labelPagina30 = new System.Windows.Forms.Label();
            this.labelNombre30 = new System.Windows.Forms.Label();
            this.labelTipo30 = new System.Windows.Forms.Label();
            this.labelModificador29 = new System.Windows.Forms.Label();
            this.labelPaginaLarga29 = new System.Windows.Forms.Label();
            this.labelPagina29 = new System.Windows.Forms.Label();
            this.labelNombre29 = new System.Windows.Forms.Label();
            this.labelTipo29 = new System.Windows.Forms.Label();
            this.labelModificador28 = new System.Windows.Forms.Label();
            this.labelPaginaLarga28 = new System.Windows.Forms.Label();
            this.labelPagina28 = new System.Windows.Forms.Label();
            this.labelNombre28 = new System.Windows.Forms.Label();
            this.labelTipo28 = new System.Windows.Forms.Label();
            this.labelModificador27 = new System.Windows.Forms.Label();
            this.labelPaginaLarga27 = new System.Windows.Forms.Label();
            this.labelPagina27 = new System.Windows.Forms.Label();
            this.labelNombre27 = new System.Windows.Forms.Label();
            this.labelTipo27 = new System.Windows.Forms.Label();
            this.labelModificador26 = new System.Windows.Forms.Label();
            this.labelPaginaLarga26 = new System.Windows.Forms.Label();
            this.labelPagina26 = new System.Windows.Forms.Label();
            this.labelNombre26 = new System.Windows.Forms.Label();
            this.labelTipo26 = new System.Windows.Forms.Label();
            this.labelModificador25 = new System.Windows.Forms.Label();
            this.labelPaginaLarga25 = new System.Windows.Forms.Label();
            this.labelPagina25 = new System.Windows.Forms.Label();
            this.labelNombre25 = new System.Windows.Forms.Label();
            this.labelTipo25 = new System.Windows.Forms.Label();
            this.labelModificador24 = new System.Windows.Forms.Label();
            this.labelPaginaLarga24 = new System.Windows.Forms.Label();
            this.labelPagina24 = new System.Windows.Forms.Label();
            this.labelNombre24 = new System.Windows.Forms.Label();
            this.labelTipo24 = new System.Windows.Forms.Label();
            this.labelModificador23 = new System.Windows.Forms.Label();
            this.labelPaginaLarga23 = new System.Windows.Forms.Label();
            this.labelPagina23 = new System.Windows.Forms.Label();
            this.labelNombre23 = new System.Windows.Forms.Label();
            this.labelTipo23 = new System.Windows.Forms.Label();
            this.labelModificador22 = new System.Windows.Forms.Label();
            this.labelPaginaLarga22 = new System.Windows.Forms.Label();
            this.labelPagina22 = new System.Windows.Forms.Label();
            this.labelNombre22 = new System.Windows.Forms.Label();
            this.labelTipo22 = new System.Windows.Forms.Label();
            this.labelModificador21 = new System.Windows.Forms.Label();
            this.labelPaginaLarga21 = new System.Windows.Forms.Label();
            this.labelPagina21 = new System.Windows.Forms.Label();
            this.labelNombre21 = new System.Windows.Forms.Label();
            this.labelTipo21 = new System.Windows.Forms.Label();
            this.labelModificador20 = new System.Windows.Forms.Label();
            this.labelPaginaLarga20 = new System.Windows.Forms.Label();
            this.labelPagina20 = new System.Windows.Forms.Label();
            this.labelNombre20 = new System.Windows.Forms.Label();
            this.labelTipo20 = new System.Windows.Forms.Label();
            this.labelModificador19 = new System.Windows.Forms.Label();
            this.labelPaginaLarga19 = new System.Windows.Forms.Label();
            this.labelPagina19 = new System.Windows.Forms.Label();
            this.labelNombre19 = new System.Windows.Forms.Label();
            this.labelTipo19 = new System.Windows.Forms.Label();
            this.labelModificador18 = new System.Windows.Forms.Label();
            this.labelPaginaLarga18 = new System.Windows.Forms.Label();
            this.labelPagina18 = new System.Windows.Forms.Label();
            this.labelNombre18 = new System.Windows.Forms.Label();
            this.labelTipo18 = new System.Windows.Forms.Label();
            this.labelModificador17 = new System.Windows.Forms.Label();
            this.labelPaginaLarga17 = new System.Windows.Forms.Label();
            this.labelPagina17 = new System.Windows.Forms.Label();
            this.labelNombre17 = new System.Windows.Forms.Label();
            this.labelTipo17 = new System.Windows.Forms.Label();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonVolver = new System.Windows.Forms.Button();
            this.radioButtonAtaque1 = new System.Windows.Forms.RadioButton();
            this.groupBoxAtaques = new System.Windows.Forms.GroupBox();
            this.radioButtonAtaque32 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque31 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque30 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque29 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque28 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque27 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque26 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque25 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque24 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque23 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque22 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque21 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque20 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque19 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque18 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque17 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque16 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque15 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque14 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque13 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque12 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque11 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque10 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque9 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque8 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque7 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque6 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque5 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque4 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque3 = new System.Windows.Forms.RadioButton();
            this.radioButtonAtaque2 = new System.Windows.Forms.RadioButton();
            this.labelWeapon1 = new System.Windows.Forms.Label();
            this.labelWeapon2 = new System.Windows.Forms.Label();
            this.labelHeightStatus = new System.Windows.Forms.Label();
            this.labelWeapon3 = new System.Windows.Forms.Label();
            this.groupBoxElige = new System.Windows.Forms.GroupBox();
            this.radioButtonOpcion3 = new System.Windows.Forms.RadioButton();
            this.radioButtonOpcion2 = new System.Windows.Forms.RadioButton();
            this.radioButtonOpcion1 = new System.Windows.Forms.RadioButton();
            this.labelElige = new System.Windows.Forms.Label();
            this.labelWeapon4 = new System.Windows.Forms.Label();
            this.labelWeapon5 = new System.Windows.Forms.Label();
            this.labelBalas = new System.Windows.Forms.Label();
            this.labelTimeLimit1 = new System.Windows.Forms.Label();
            this.labelTimeLimit2 = new System.Windows.Forms.Label();
            this.labelExtra = new System.Windows.Forms.Label();
            this.labelExtra2 = new System.Windows.Forms.Label();
            this.toolTipInformacion = new System.Windows.Forms.ToolTip(this.components);
            this.labelWeaponDamaged = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.labelItem = new System.Windows.Forms.Label();
            this.comboBoxItem = new System.Windows.Forms.ComboBox();
            this.groupBoxAtaques.SuspendLayout();
            this.groupBoxElige.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPersonajePlayer
            // 
            this.labelPersonajePlayer.AutoSize = true;
            this.labelPersonajePlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPersonajePlayer.Location = new System.Drawing.Point(26, 35);
            this.labelPersonajePlayer.Name = "labelPersonajePlayer";
            this.labelPersonajePlayer.Size = new System.Drawing.Size(107, 26);
            this.labelPersonajePlayer.TabIndex = 0;
            this.labelPersonajePlayer.Text = "Character";
            this.labelPersonajePlayer.UseMnemonic = false;
            // 
            // labelAlturaPlayer
            // 
            this.labelAlturaPlayer.AutoSize = true;
            this.labelAlturaPlayer.Location = new System.Drawing.Point(30, 76);
            this.labelAlturaPlayer.Name = "labelAlturaPlayer";
            this.labelAlturaPlayer.Size = new System.Drawing.Size(50, 13);
            this.labelAlturaPlayer.TabIndex = 1;
            this.labelAlturaPlayer.Text = "Height: 0";
            // 
            // labelAtaquesPlayer
            // 
            this.labelAtaquesPlayer.AutoSize = true;
            this.labelAtaquesPlayer.Location = new System.Drawing.Point(30, 106);
            this.labelAtaquesPlayer.Name = "labelAtaquesPlayer";
            this.labelAtaquesPlayer.Size = new System.Drawing.Size(55, 13);
            this.labelAtaquesPlayer.TabIndex = 2;
            this.labelAtaquesPlayer.Text = "Attacks: 0";
            // 
            // labelHPPlayer
            // 
            this.labelHPPlayer.AutoSize = true;
            this.labelHPPlayer.Location = new System.Drawing.Point(30, 136);
            this.labelHPPlayer.Name = "labelHPPlayer";
            this.labelHPPlayer.Size = new System.Drawing.Size(75, 13);
            this.labelHPPlayer.TabIndex = 3;
            this.labelHPPlayer.Text = "Body Points: 0";
            // 
            // labelTPPlayer
            // 
            this.labelTPPlayer.AutoSize = true;
            this.labelTPPlayer.Location = new System.Drawing.Point(30, 166);
            this.labelTPPlayer.Name = "labelTPPlayer";
            this.labelTPPlayer.Size = new System.Drawing.Size(86, 13);
            this.labelTPPlayer.TabIndex = 4;
            this.labelTPPlayer.Text = "Tactics Points: 0";
            // 
            // labelTipo1
            // 
            this.labelTipo1.AutoSize = true;
            this.labelTipo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo1.Location = new System.Drawing.Point(219, 35);
            this.labelTipo1.Name = "labelTipo1";
            this.labelTipo1.Size = new System.Drawing.Size(104, 13);
            this.labelTipo1.TabIndex = 5;
            this.labelTipo1.Text = "Tipo de ataque 1";
            // 
            // labelNombre1
            // 
            this.labelNombre1.AutoSize = true;
            this.labelNombre1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre1.Location = new System.Drawing.Point(347, 35);
            this.labelNombre1.Name = "labelNombre1";
            this.labelNombre1.Size = new System.Drawing.Size(104, 13);
            this.labelNombre1.TabIndex = 6;
            this.labelNombre1.Text = "Nombre de ataque 1";
            this.labelNombre1.UseMnemonic = false;
            // 
            // labelPagina1
            // 
            this.labelPagina1.AutoSize = true;
            this.labelPagina1.Location = new System.Drawing.Point(495, 35);
            this.labelPagina1.Name = "labelPagina1";
            this.labelPagina1.Size = new System.Drawing.Size(26, 13);
            this.labelPagina1.TabIndex = 7;
            this.labelPagina1.Text = "Pag";
            // 
            // labelPaginaLarga1
            // 
            this.labelPaginaLarga1.AutoSize = true;
            this.labelPaginaLarga1.Location = new System.Drawing.Point(532, 35);
            this.labelPaginaLarga1.Name = "labelPaginaLarga1";
            this.labelPaginaLarga1.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga1.TabIndex = 8;
            this.labelPaginaLarga1.Text = "PagL";
            // 
            // labelModificador1
            // 
            this.labelModificador1.AutoSize = true;
            this.labelModificador1.Location = new System.Drawing.Point(574, 35);
            this.labelModificador1.Name = "labelModificador1";
            this.labelModificador1.Size = new System.Drawing.Size(28, 13);
            this.labelModificador1.TabIndex = 9;
            this.labelModificador1.Text = "Mod";
            // 
            // labelAtaqueTotalPlayer
            // 
            this.labelAtaqueTotalPlayer.AutoSize = true;
            this.labelAtaqueTotalPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAtaqueTotalPlayer.Location = new System.Drawing.Point(285, 11);
            this.labelAtaqueTotalPlayer.Name = "labelAtaqueTotalPlayer";
            this.labelAtaqueTotalPlayer.Size = new System.Drawing.Size(53, 17);
            this.labelAtaqueTotalPlayer.TabIndex = 11;
            this.labelAtaqueTotalPlayer.Text = "Attack";
            // 
            // labelPaginaPlayer
            // 
            this.labelPaginaPlayer.AutoSize = true;
            this.labelPaginaPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaginaPlayer.Location = new System.Drawing.Point(490, 11);
            this.labelPaginaPlayer.Name = "labelPaginaPlayer";
            this.labelPaginaPlayer.Size = new System.Drawing.Size(45, 17);
            this.labelPaginaPlayer.TabIndex = 12;
            this.labelPaginaPlayer.Text = "Page";
            // 
            // labelPaginaLargaPlayer
            // 
            this.labelPaginaLargaPlayer.AutoSize = true;
            this.labelPaginaLargaPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaginaLargaPlayer.Location = new System.Drawing.Point(536, 11);
            this.labelPaginaLargaPlayer.Name = "labelPaginaLargaPlayer";
            this.labelPaginaLargaPlayer.Size = new System.Drawing.Size(27, 17);
            this.labelPaginaLargaPlayer.TabIndex = 13;
            this.labelPaginaLargaPlayer.Text = "P2";
            // 
            // labelModificadorPlayer
            // 
            this.labelModificadorPlayer.AutoSize = true;
            this.labelModificadorPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModificadorPlayer.Location = new System.Drawing.Point(569, 11);
            this.labelModificadorPlayer.Name = "labelModificadorPlayer";
            this.labelModificadorPlayer.Size = new System.Drawing.Size(38, 17);
            this.labelModificadorPlayer.TabIndex = 14;
            this.labelModificadorPlayer.Text = "Mod";
            // 
            // labelModificador2
            // 
            this.labelModificador2.AutoSize = true;
            this.labelModificador2.Location = new System.Drawing.Point(574, 55);
            this.labelModificador2.Name = "labelModificador2";
            this.labelModificador2.Size = new System.Drawing.Size(28, 13);
            this.labelModificador2.TabIndex = 19;
            this.labelModificador2.Text = "Mod";
            // 
            // labelPaginaLarga2
            // 
            this.labelPaginaLarga2.AutoSize = true;
            this.labelPaginaLarga2.Location = new System.Drawing.Point(532, 55);
            this.labelPaginaLarga2.Name = "labelPaginaLarga2";
            this.labelPaginaLarga2.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga2.TabIndex = 18;
            this.labelPaginaLarga2.Text = "PagL";
            // 
            // labelPagina2
            // 
            this.labelPagina2.AutoSize = true;
            this.labelPagina2.Location = new System.Drawing.Point(495, 55);
            this.labelPagina2.Name = "labelPagina2";
            this.labelPagina2.Size = new System.Drawing.Size(26, 13);
            this.labelPagina2.TabIndex = 17;
            this.labelPagina2.Text = "Pag";
            // 
            // labelNombre2
            // 
            this.labelNombre2.AutoSize = true;
            this.labelNombre2.Location = new System.Drawing.Point(347, 55);
            this.labelNombre2.Name = "labelNombre2";
            this.labelNombre2.Size = new System.Drawing.Size(104, 13);
            this.labelNombre2.TabIndex = 16;
            this.labelNombre2.Text = "Nombre de ataque 2";
            this.labelNombre2.UseMnemonic = false;
            // 
            // labelTipo2
            // 
            this.labelTipo2.AutoSize = true;
            this.labelTipo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo2.Location = new System.Drawing.Point(219, 55);
            this.labelTipo2.Name = "labelTipo2";
            this.labelTipo2.Size = new System.Drawing.Size(104, 13);
            this.labelTipo2.TabIndex = 15;
            this.labelTipo2.Text = "Tipo de ataque 1";
            // 
            // labelModificador4
            // 
            this.labelModificador4.AutoSize = true;
            this.labelModificador4.Location = new System.Drawing.Point(574, 95);
            this.labelModificador4.Name = "labelModificador4";
            this.labelModificador4.Size = new System.Drawing.Size(28, 13);
            this.labelModificador4.TabIndex = 31;
            this.labelModificador4.Text = "Mod";
            // 
            // labelPaginaLarga4
            // 
            this.labelPaginaLarga4.AutoSize = true;
            this.labelPaginaLarga4.Location = new System.Drawing.Point(532, 95);
            this.labelPaginaLarga4.Name = "labelPaginaLarga4";
            this.labelPaginaLarga4.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga4.TabIndex = 30;
            this.labelPaginaLarga4.Text = "PagL";
            // 
            // labelPagina4
            // 
            this.labelPagina4.AutoSize = true;
            this.labelPagina4.Location = new System.Drawing.Point(495, 95);
            this.labelPagina4.Name = "labelPagina4";
            this.labelPagina4.Size = new System.Drawing.Size(26, 13);
            this.labelPagina4.TabIndex = 29;
            this.labelPagina4.Text = "Pag";
            // 
            // labelNombre4
            // 
            this.labelNombre4.AutoSize = true;
            this.labelNombre4.Location = new System.Drawing.Point(347, 95);
            this.labelNombre4.Name = "labelNombre4";
            this.labelNombre4.Size = new System.Drawing.Size(104, 13);
            this.labelNombre4.TabIndex = 28;
            this.labelNombre4.Text = "Nombre de ataque 4";
            this.labelNombre4.UseMnemonic = false;
            // 
            // labelTipo4
            // 
            this.labelTipo4.AutoSize = true;
            this.labelTipo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo4.Location = new System.Drawing.Point(219, 95);
            this.labelTipo4.Name = "labelTipo4";
            this.labelTipo4.Size = new System.Drawing.Size(104, 13);
            this.labelTipo4.TabIndex = 27;
            this.labelTipo4.Text = "Tipo de ataque 1";
            // 
            // labelModificador3
            // 
            this.labelModificador3.AutoSize = true;
            this.labelModificador3.Location = new System.Drawing.Point(574, 75);
            this.labelModificador3.Name = "labelModificador3";
            this.labelModificador3.Size = new System.Drawing.Size(28, 13);
            this.labelModificador3.TabIndex = 25;
            this.labelModificador3.Text = "Mod";
            // 
            // labelPaginaLarga3
            // 
            this.labelPaginaLarga3.AutoSize = true;
            this.labelPaginaLarga3.Location = new System.Drawing.Point(532, 75);
            this.labelPaginaLarga3.Name = "labelPaginaLarga3";
            this.labelPaginaLarga3.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga3.TabIndex = 24;
            this.labelPaginaLarga3.Text = "PagL";
            // 
            // labelPagina3
            // 
            this.labelPagina3.AutoSize = true;
            this.labelPagina3.Location = new System.Drawing.Point(495, 75);
            this.labelPagina3.Name = "labelPagina3";
            this.labelPagina3.Size = new System.Drawing.Size(26, 13);
            this.labelPagina3.TabIndex = 23;
            this.labelPagina3.Text = "Pag";
            // 
            // labelNombre3
            // 
            this.labelNombre3.AutoSize = true;
            this.labelNombre3.Location = new System.Drawing.Point(347, 75);
            this.labelNombre3.Name = "labelNombre3";
            this.labelNombre3.Size = new System.Drawing.Size(104, 13);
            this.labelNombre3.TabIndex = 22;
            this.labelNombre3.Text = "Nombre de ataque 3";
            this.labelNombre3.UseMnemonic = false;
            // 
            // labelTipo3
            // 
            this.labelTipo3.AutoSize = true;
            this.labelTipo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo3.Location = new System.Drawing.Point(219, 75);
            this.labelTipo3.Name = "labelTipo3";
            this.labelTipo3.Size = new System.Drawing.Size(104, 13);
            this.labelTipo3.TabIndex = 21;
            this.labelTipo3.Text = "Tipo de ataque 1";
            // 
            // labelModificador8
            // 
            this.labelModificador8.AutoSize = true;
            this.labelModificador8.Location = new System.Drawing.Point(574, 175);
            this.labelModificador8.Name = "labelModificador8";
            this.labelModificador8.Size = new System.Drawing.Size(28, 13);
            this.labelModificador8.TabIndex = 55;
            this.labelModificador8.Text = "Mod";
            // 
            // labelPaginaLarga8
            // 
            this.labelPaginaLarga8.AutoSize = true;
            this.labelPaginaLarga8.Location = new System.Drawing.Point(532, 175);
            this.labelPaginaLarga8.Name = "labelPaginaLarga8";
            this.labelPaginaLarga8.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga8.TabIndex = 54;
            this.labelPaginaLarga8.Text = "PagL";
            // 
            // labelPagina8
            // 
            this.labelPagina8.AutoSize = true;
            this.labelPagina8.Location = new System.Drawing.Point(495, 175);
            this.labelPagina8.Name = "labelPagina8";
            this.labelPagina8.Size = new System.Drawing.Size(26, 13);
            this.labelPagina8.TabIndex = 53;
            this.labelPagina8.Text = "Pag";
            // 
            // labelNombre8
            // 
            this.labelNombre8.AutoSize = true;
            this.labelNombre8.Location = new System.Drawing.Point(347, 175);
            this.labelNombre8.Name = "labelNombre8";
            this.labelNombre8.Size = new System.Drawing.Size(104, 13);
            this.labelNombre8.TabIndex = 52;
            this.labelNombre8.Text = "Nombre de ataque 8";
            this.labelNombre8.UseMnemonic = false;
            // 
            // labelTipo8
            // 
            this.labelTipo8.AutoSize = true;
            this.labelTipo8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo8.Location = new System.Drawing.Point(219, 175);
            this.labelTipo8.Name = "labelTipo8";
            this.labelTipo8.Size = new System.Drawing.Size(104, 13);
            this.labelTipo8.TabIndex = 51;
            this.labelTipo8.Text = "Tipo de ataque 1";
            // 
            // labelModificador7
            // 
            this.labelModificador7.AutoSize = true;
            this.labelModificador7.Location = new System.Drawing.Point(574, 155);
            this.labelModificador7.Name = "labelModificador7";
            this.labelModificador7.Size = new System.Drawing.Size(28, 13);
            this.labelModificador7.TabIndex = 49;
            this.labelModificador7.Text = "Mod";
            // 
            // labelPaginaLarga7
            // 
            this.labelPaginaLarga7.AutoSize = true;
            this.labelPaginaLarga7.Location = new System.Drawing.Point(532, 155);
            this.labelPaginaLarga7.Name = "labelPaginaLarga7";
            this.labelPaginaLarga7.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga7.TabIndex = 48;
            this.labelPaginaLarga7.Text = "PagL";
            // 
            // labelPagina7
            // 
            this.labelPagina7.AutoSize = true;
            this.labelPagina7.Location = new System.Drawing.Point(495, 155);
            this.labelPagina7.Name = "labelPagina7";
            this.labelPagina7.Size = new System.Drawing.Size(26, 13);
            this.labelPagina7.TabIndex = 47;
            this.labelPagina7.Text = "Pag";
            // 
            // labelNombre7
            // 
            this.labelNombre7.AutoSize = true;
            this.labelNombre7.Location = new System.Drawing.Point(347, 155);
            this.labelNombre7.Name = "labelNombre7";
            this.labelNombre7.Size = new System.Drawing.Size(104, 13);
            this.labelNombre7.TabIndex = 46;
            this.labelNombre7.Text = "Nombre de ataque 7";
            this.labelNombre7.UseMnemonic = false;
            // 
            // labelTipo7
            // 
            this.labelTipo7.AutoSize = true;
            this.labelTipo7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo7.Location = new System.Drawing.Point(219, 155);
            this.labelTipo7.Name = "labelTipo7";
            this.labelTipo7.Size = new System.Drawing.Size(104, 13);
            this.labelTipo7.TabIndex = 45;
            this.labelTipo7.Text = "Tipo de ataque 1";
            // 
            // labelModificador6
            // 
            this.labelModificador6.AutoSize = true;
            this.labelModificador6.Location = new System.Drawing.Point(574, 135);
            this.labelModificador6.Name = "labelModificador6";
            this.labelModificador6.Size = new System.Drawing.Size(28, 13);
            this.labelModificador6.TabIndex = 43;
            this.labelModificador6.Text = "Mod";
            // 
            // labelPaginaLarga6
            // 
            this.labelPaginaLarga6.AutoSize = true;
            this.labelPaginaLarga6.Location = new System.Drawing.Point(532, 135);
            this.labelPaginaLarga6.Name = "labelPaginaLarga6";
            this.labelPaginaLarga6.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga6.TabIndex = 42;
            this.labelPaginaLarga6.Text = "PagL";
            // 
            // labelPagina6
            // 
            this.labelPagina6.AutoSize = true;
            this.labelPagina6.Location = new System.Drawing.Point(495, 135);
            this.labelPagina6.Name = "labelPagina6";
            this.labelPagina6.Size = new System.Drawing.Size(26, 13);
            this.labelPagina6.TabIndex = 41;
            this.labelPagina6.Text = "Pag";
            // 
            // labelNombre6
            // 
            this.labelNombre6.AutoSize = true;
            this.labelNombre6.Location = new System.Drawing.Point(347, 135);
            this.labelNombre6.Name = "labelNombre6";
            this.labelNombre6.Size = new System.Drawing.Size(104, 13);
            this.labelNombre6.TabIndex = 40;
            this.labelNombre6.Text = "Nombre de ataque 6";
            this.labelNombre6.UseMnemonic = false;
            // 
            // labelTipo6
            // 
            this.labelTipo6.AutoSize = true;
            this.labelTipo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo6.Location = new System.Drawing.Point(219, 135);
            this.labelTipo6.Name = "labelTipo6";
            this.labelTipo6.Size = new System.Drawing.Size(104, 13);
            this.labelTipo6.TabIndex = 39;
            this.labelTipo6.Text = "Tipo de ataque 1";
            // 
            // labelModificador5
            // 
            this.labelModificador5.AutoSize = true;
            this.labelModificador5.Location = new System.Drawing.Point(574, 115);
            this.labelModificador5.Name = "labelModificador5";
            this.labelModificador5.Size = new System.Drawing.Size(28, 13);
            this.labelModificador5.TabIndex = 37;
            this.labelModificador5.Text = "Mod";
            // 
            // labelPaginaLarga5
            // 
            this.labelPaginaLarga5.AutoSize = true;
            this.labelPaginaLarga5.Location = new System.Drawing.Point(532, 115);
            this.labelPaginaLarga5.Name = "labelPaginaLarga5";
            this.labelPaginaLarga5.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga5.TabIndex = 36;
            this.labelPaginaLarga5.Text = "PagL";
            // 
            // labelPagina5
            // 
            this.labelPagina5.AutoSize = true;
            this.labelPagina5.Location = new System.Drawing.Point(495, 115);
            this.labelPagina5.Name = "labelPagina5";
            this.labelPagina5.Size = new System.Drawing.Size(26, 13);
            this.labelPagina5.TabIndex = 35;
            this.labelPagina5.Text = "Pag";
            // 
            // labelNombre5
            // 
            this.labelNombre5.AutoSize = true;
            this.labelNombre5.Location = new System.Drawing.Point(347, 115);
            this.labelNombre5.Name = "labelNombre5";
            this.labelNombre5.Size = new System.Drawing.Size(104, 13);
            this.labelNombre5.TabIndex = 34;
            this.labelNombre5.Text = "Nombre de ataque 5";
            this.labelNombre5.UseMnemonic = false;
            // 
            // labelTipo5
            // 
            this.labelTipo5.AutoSize = true;
            this.labelTipo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo5.Location = new System.Drawing.Point(219, 115);
            this.labelTipo5.Name = "labelTipo5";
            this.labelTipo5.Size = new System.Drawing.Size(104, 13);
            this.labelTipo5.TabIndex = 33;
            this.labelTipo5.Text = "Tipo de ataque 1";
            // 
            // labelModificador16
            // 
            this.labelModificador16.AutoSize = true;
            this.labelModificador16.Location = new System.Drawing.Point(574, 335);
            this.labelModificador16.Name = "labelModificador16";
            this.labelModificador16.Size = new System.Drawing.Size(28, 13);
            this.labelModificador16.TabIndex = 103;
            this.labelModificador16.Text = "Mod";
            // 
            // labelPaginaLarga16
            // 
            this.labelPaginaLarga16.AutoSize = true;
            this.labelPaginaLarga16.Location = new System.Drawing.Point(532, 335);
            this.labelPaginaLarga16.Name = "labelPaginaLarga16";
            this.labelPaginaLarga16.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga16.TabIndex = 102;
            this.labelPaginaLarga16.Text = "PagL";
            // 
            // labelPagina16
            // 
            this.labelPagina16.AutoSize = true;
            this.labelPagina16.Location = new System.Drawing.Point(495, 335);
            this.labelPagina16.Name = "labelPagina16";
            this.labelPagina16.Size = new System.Drawing.Size(26, 13);
            this.labelPagina16.TabIndex = 101;
            this.labelPagina16.Text = "Pag";
            // 
            // labelNombre16
            // 
            this.labelNombre16.AutoSize = true;
            this.labelNombre16.Location = new System.Drawing.Point(347, 335);
            this.labelNombre16.Name = "labelNombre16";
            this.labelNombre16.Size = new System.Drawing.Size(110, 13);
            this.labelNombre16.TabIndex = 100;
            this.labelNombre16.Text = "Nombre de ataque 16";
            this.labelNombre16.UseMnemonic = false;
            // 
            // labelTipo16
            // 
            this.labelTipo16.AutoSize = true;
            this.labelTipo16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo16.Location = new System.Drawing.Point(219, 335);
            this.labelTipo16.Name = "labelTipo16";
            this.labelTipo16.Size = new System.Drawing.Size(104, 13);
            this.labelTipo16.TabIndex = 99;
            this.labelTipo16.Text = "Tipo de ataque 1";
            // 
            // labelModificador15
            // 
            this.labelModificador15.AutoSize = true;
            this.labelModificador15.Location = new System.Drawing.Point(574, 315);
            this.labelModificador15.Name = "labelModificador15";
            this.labelModificador15.Size = new System.Drawing.Size(28, 13);
            this.labelModificador15.TabIndex = 97;
            this.labelModificador15.Text = "Mod";
            // 
            // labelPaginaLarga15
            // 
            this.labelPaginaLarga15.AutoSize = true;
            this.labelPaginaLarga15.Location = new System.Drawing.Point(532, 315);
            this.labelPaginaLarga15.Name = "labelPaginaLarga15";
            this.labelPaginaLarga15.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga15.TabIndex = 96;
            this.labelPaginaLarga15.Text = "PagL";
            // 
            // labelPagina15
            // 
            this.labelPagina15.AutoSize = true;
            this.labelPagina15.Location = new System.Drawing.Point(495, 315);
            this.labelPagina15.Name = "labelPagina15";
            this.labelPagina15.Size = new System.Drawing.Size(26, 13);
            this.labelPagina15.TabIndex = 95;
            this.labelPagina15.Text = "Pag";
            // 
            // labelNombre15
            // 
            this.labelNombre15.AutoSize = true;
            this.labelNombre15.Location = new System.Drawing.Point(347, 315);
            this.labelNombre15.Name = "labelNombre15";
            this.labelNombre15.Size = new System.Drawing.Size(110, 13);
            this.labelNombre15.TabIndex = 94;
            this.labelNombre15.Text = "Nombre de ataque 15";
            this.labelNombre15.UseMnemonic = false;
            // 
            // labelTipo15
            // 
            this.labelTipo15.AutoSize = true;
            this.labelTipo15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo15.Location = new System.Drawing.Point(219, 315);
            this.labelTipo15.Name = "labelTipo15";
            this.labelTipo15.Size = new System.Drawing.Size(104, 13);
            this.labelTipo15.TabIndex = 93;
            this.labelTipo15.Text = "Tipo de ataque 1";
            // 
            // labelModificador14
            // 
            this.labelModificador14.AutoSize = true;
            this.labelModificador14.Location = new System.Drawing.Point(574, 295);
            this.labelModificador14.Name = "labelModificador14";
            this.labelModificador14.Size = new System.Drawing.Size(28, 13);
            this.labelModificador14.TabIndex = 91;
            this.labelModificador14.Text = "Mod";
            // 
            // labelPaginaLarga14
            // 
            this.labelPaginaLarga14.AutoSize = true;
            this.labelPaginaLarga14.Location = new System.Drawing.Point(532, 295);
            this.labelPaginaLarga14.Name = "labelPaginaLarga14";
            this.labelPaginaLarga14.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga14.TabIndex = 90;
            this.labelPaginaLarga14.Text = "PagL";
            // 
            // labelPagina14
            // 
            this.labelPagina14.AutoSize = true;
            this.labelPagina14.Location = new System.Drawing.Point(495, 295);
            this.labelPagina14.Name = "labelPagina14";
            this.labelPagina14.Size = new System.Drawing.Size(26, 13);
            this.labelPagina14.TabIndex = 89;
            this.labelPagina14.Text = "Pag";
            // 
            // labelNombre14
            // 
            this.labelNombre14.AutoSize = true;
            this.labelNombre14.Location = new System.Drawing.Point(347, 295);
            this.labelNombre14.Name = "labelNombre14";
            this.labelNombre14.Size = new System.Drawing.Size(110, 13);
            this.labelNombre14.TabIndex = 88;
            this.labelNombre14.Text = "Nombre de ataque 14";
            this.labelNombre14.UseMnemonic = false;
            // 
            // labelTipo14
            // 
            this.labelTipo14.AutoSize = true;
            this.labelTipo14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo14.Location = new System.Drawing.Point(219, 295);
            this.labelTipo14.Name = "labelTipo14";
            this.labelTipo14.Size = new System.Drawing.Size(104, 13);
            this.labelTipo14.TabIndex = 87;
            this.labelTipo14.Text = "Tipo de ataque 1";
            // 
            // labelModificador13
            // 
            this.labelModificador13.AutoSize = true;
            this.labelModificador13.Location = new System.Drawing.Point(574, 275);
            this.labelModificador13.Name = "labelModificador13";
            this.labelModificador13.Size = new System.Drawing.Size(28, 13);
            this.labelModificador13.TabIndex = 85;
            this.labelModificador13.Text = "Mod";
            // 
            // labelPaginaLarga13
            // 
            this.labelPaginaLarga13.AutoSize = true;
            this.labelPaginaLarga13.Location = new System.Drawing.Point(532, 275);
            this.labelPaginaLarga13.Name = "labelPaginaLarga13";
            this.labelPaginaLarga13.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga13.TabIndex = 84;
            this.labelPaginaLarga13.Text = "PagL";
            // 
            // labelPagina13
            // 
            this.labelPagina13.AutoSize = true;
            this.labelPagina13.Location = new System.Drawing.Point(495, 275);
            this.labelPagina13.Name = "labelPagina13";
            this.labelPagina13.Size = new System.Drawing.Size(26, 13);
            this.labelPagina13.TabIndex = 83;
            this.labelPagina13.Text = "Pag";
            // 
            // labelNombre13
            // 
            this.labelNombre13.AutoSize = true;
            this.labelNombre13.Location = new System.Drawing.Point(347, 275);
            this.labelNombre13.Name = "labelNombre13";
            this.labelNombre13.Size = new System.Drawing.Size(110, 13);
            this.labelNombre13.TabIndex = 82;
            this.labelNombre13.Text = "Nombre de ataque 13";
            this.labelNombre13.UseMnemonic = false;
            // 
            // labelTipo13
            // 
            this.labelTipo13.AutoSize = true;
            this.labelTipo13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo13.Location = new System.Drawing.Point(219, 275);
            this.labelTipo13.Name = "labelTipo13";
            this.labelTipo13.Size = new System.Drawing.Size(104, 13);
            this.labelTipo13.TabIndex = 81;
            this.labelTipo13.Text = "Tipo de ataque 1";
            // 
            // labelModificador12
            // 
            this.labelModificador12.AutoSize = true;
            this.labelModificador12.Location = new System.Drawing.Point(574, 255);
            this.labelModificador12.Name = "labelModificador12";
            this.labelModificador12.Size = new System.Drawing.Size(28, 13);
            this.labelModificador12.TabIndex = 79;
            this.labelModificador12.Text = "Mod";
            // 
            // labelPaginaLarga12
            // 
            this.labelPaginaLarga12.AutoSize = true;
            this.labelPaginaLarga12.Location = new System.Drawing.Point(532, 255);
            this.labelPaginaLarga12.Name = "labelPaginaLarga12";
            this.labelPaginaLarga12.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga12.TabIndex = 78;
            this.labelPaginaLarga12.Text = "PagL";
            // 
            // labelPagina12
            // 
            this.labelPagina12.AutoSize = true;
            this.labelPagina12.Location = new System.Drawing.Point(495, 255);
            this.labelPagina12.Name = "labelPagina12";
            this.labelPagina12.Size = new System.Drawing.Size(26, 13);
            this.labelPagina12.TabIndex = 77;
            this.labelPagina12.Text = "Pag";
            // 
            // labelNombre12
            // 
            this.labelNombre12.AutoSize = true;
            this.labelNombre12.Location = new System.Drawing.Point(347, 255);
            this.labelNombre12.Name = "labelNombre12";
            this.labelNombre12.Size = new System.Drawing.Size(110, 13);
            this.labelNombre12.TabIndex = 76;
            this.labelNombre12.Text = "Nombre de ataque 12";
            this.labelNombre12.UseMnemonic = false;
            // 
            // labelTipo12
            // 
            this.labelTipo12.AutoSize = true;
            this.labelTipo12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo12.Location = new System.Drawing.Point(219, 255);
            this.labelTipo12.Name = "labelTipo12";
            this.labelTipo12.Size = new System.Drawing.Size(104, 13);
            this.labelTipo12.TabIndex = 75;
            this.labelTipo12.Text = "Tipo de ataque 1";
            // 
            // labelModificador11
            // 
            this.labelModificador11.AutoSize = true;
            this.labelModificador11.Location = new System.Drawing.Point(574, 235);
            this.labelModificador11.Name = "labelModificador11";
            this.labelModificador11.Size = new System.Drawing.Size(28, 13);
            this.labelModificador11.TabIndex = 73;
            this.labelModificador11.Text = "Mod";
            // 
            // labelPaginaLarga11
            // 
            this.labelPaginaLarga11.AutoSize = true;
            this.labelPaginaLarga11.Location = new System.Drawing.Point(532, 235);
            this.labelPaginaLarga11.Name = "labelPaginaLarga11";
            this.labelPaginaLarga11.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga11.TabIndex = 72;
            this.labelPaginaLarga11.Text = "PagL";
            // 
            // labelPagina11
            // 
            this.labelPagina11.AutoSize = true;
            this.labelPagina11.Location = new System.Drawing.Point(495, 235);
            this.labelPagina11.Name = "labelPagina11";
            this.labelPagina11.Size = new System.Drawing.Size(26, 13);
            this.labelPagina11.TabIndex = 71;
            this.labelPagina11.Text = "Pag";
            // 
            // labelNombre11
            // 
            this.labelNombre11.AutoSize = true;
            this.labelNombre11.Location = new System.Drawing.Point(347, 235);
            this.labelNombre11.Name = "labelNombre11";
            this.labelNombre11.Size = new System.Drawing.Size(110, 13);
            this.labelNombre11.TabIndex = 70;
            this.labelNombre11.Text = "Nombre de ataque 11";
            this.labelNombre11.UseMnemonic = false;
            // 
            // labelTipo11
            // 
            this.labelTipo11.AutoSize = true;
            this.labelTipo11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo11.Location = new System.Drawing.Point(219, 235);
            this.labelTipo11.Name = "labelTipo11";
            this.labelTipo11.Size = new System.Drawing.Size(104, 13);
            this.labelTipo11.TabIndex = 69;
            this.labelTipo11.Text = "Tipo de ataque 1";
            // 
            // labelModificador10
            // 
            this.labelModificador10.AutoSize = true;
            this.labelModificador10.Location = new System.Drawing.Point(574, 215);
            this.labelModificador10.Name = "labelModificador10";
            this.labelModificador10.Size = new System.Drawing.Size(28, 13);
            this.labelModificador10.TabIndex = 67;
            this.labelModificador10.Text = "Mod";
            // 
            // labelPaginaLarga10
            // 
            this.labelPaginaLarga10.AutoSize = true;
            this.labelPaginaLarga10.Location = new System.Drawing.Point(532, 215);
            this.labelPaginaLarga10.Name = "labelPaginaLarga10";
            this.labelPaginaLarga10.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga10.TabIndex = 66;
            this.labelPaginaLarga10.Text = "PagL";
            // 
            // labelPagina10
            // 
            this.labelPagina10.AutoSize = true;
            this.labelPagina10.Location = new System.Drawing.Point(495, 215);
            this.labelPagina10.Name = "labelPagina10";
            this.labelPagina10.Size = new System.Drawing.Size(26, 13);
            this.labelPagina10.TabIndex = 65;
            this.labelPagina10.Text = "Pag";
            // 
            // labelNombre10
            // 
            this.labelNombre10.AutoSize = true;
            this.labelNombre10.Location = new System.Drawing.Point(347, 215);
            this.labelNombre10.Name = "labelNombre10";
            this.labelNombre10.Size = new System.Drawing.Size(110, 13);
            this.labelNombre10.TabIndex = 64;
            this.labelNombre10.Text = "Nombre de ataque 10";
            this.labelNombre10.UseMnemonic = false;
            // 
            // labelTipo10
            // 
            this.labelTipo10.AutoSize = true;
            this.labelTipo10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo10.Location = new System.Drawing.Point(219, 215);
            this.labelTipo10.Name = "labelTipo10";
            this.labelTipo10.Size = new System.Drawing.Size(104, 13);
            this.labelTipo10.TabIndex = 63;
            this.labelTipo10.Text = "Tipo de ataque 1";
            // 
            // labelModificador9
            // 
            this.labelModificador9.AutoSize = true;
            this.labelModificador9.Location = new System.Drawing.Point(574, 195);
            this.labelModificador9.Name = "labelModificador9";
            this.labelModificador9.Size = new System.Drawing.Size(28, 13);
            this.labelModificador9.TabIndex = 61;
            this.labelModificador9.Text = "Mod";
            // 
            // labelPaginaLarga9
            // 
            this.labelPaginaLarga9.AutoSize = true;
            this.labelPaginaLarga9.Location = new System.Drawing.Point(532, 195);
            this.labelPaginaLarga9.Name = "labelPaginaLarga9";
            this.labelPaginaLarga9.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga9.TabIndex = 60;
            this.labelPaginaLarga9.Text = "PagL";
            // 
            // labelPagina9
            // 
            this.labelPagina9.AutoSize = true;
            this.labelPagina9.Location = new System.Drawing.Point(495, 195);
            this.labelPagina9.Name = "labelPagina9";
            this.labelPagina9.Size = new System.Drawing.Size(26, 13);
            this.labelPagina9.TabIndex = 59;
            this.labelPagina9.Text = "Pag";
            // 
            // labelNombre9
            // 
            this.labelNombre9.AutoSize = true;
            this.labelNombre9.Location = new System.Drawing.Point(347, 195);
            this.labelNombre9.Name = "labelNombre9";
            this.labelNombre9.Size = new System.Drawing.Size(104, 13);
            this.labelNombre9.TabIndex = 58;
            this.labelNombre9.Text = "Nombre de ataque 9";
            this.labelNombre9.UseMnemonic = false;
            // 
            // labelTipo9
            // 
            this.labelTipo9.AutoSize = true;
            this.labelTipo9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo9.Location = new System.Drawing.Point(219, 195);
            this.labelTipo9.Name = "labelTipo9";
            this.labelTipo9.Size = new System.Drawing.Size(104, 13);
            this.labelTipo9.TabIndex = 57;
            this.labelTipo9.Text = "Tipo de ataque 1";
            // 
            // labelModificador32
            // 
            this.labelModificador32.AutoSize = true;
            this.labelModificador32.Location = new System.Drawing.Point(574, 655);
            this.labelModificador32.Name = "labelModificador32";
            this.labelModificador32.Size = new System.Drawing.Size(28, 13);
            this.labelModificador32.TabIndex = 199;
            this.labelModificador32.Text = "Mod";
            // 
            // labelPaginaLarga32
            // 
            this.labelPaginaLarga32.AutoSize = true;
            this.labelPaginaLarga32.Location = new System.Drawing.Point(532, 655);
            this.labelPaginaLarga32.Name = "labelPaginaLarga32";
            this.labelPaginaLarga32.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga32.TabIndex = 198;
            this.labelPaginaLarga32.Text = "PagL";
            // 
            // labelPagina32
            // 
            this.labelPagina32.AutoSize = true;
            this.labelPagina32.Location = new System.Drawing.Point(495, 655);
            this.labelPagina32.Name = "labelPagina32";
            this.labelPagina32.Size = new System.Drawing.Size(26, 13);
            this.labelPagina32.TabIndex = 197;
            this.labelPagina32.Text = "Pag";
            // 
            // labelNombre32
            // 
            this.labelNombre32.AutoSize = true;
            this.labelNombre32.Location = new System.Drawing.Point(347, 655);
            this.labelNombre32.Name = "labelNombre32";
            this.labelNombre32.Size = new System.Drawing.Size(110, 13);
            this.labelNombre32.TabIndex = 196;
            this.labelNombre32.Text = "Nombre de ataque 32";
            this.labelNombre32.UseMnemonic = false;
            // 
            // labelTipo32
            // 
            this.labelTipo32.AutoSize = true;
            this.labelTipo32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo32.Location = new System.Drawing.Point(219, 655);
            this.labelTipo32.Name = "labelTipo32";
            this.labelTipo32.Size = new System.Drawing.Size(104, 13);
            this.labelTipo32.TabIndex = 195;
            this.labelTipo32.Text = "Tipo de ataque 1";
            // 
            // labelModificador31
            // 
            this.labelModificador31.AutoSize = true;
            this.labelModificador31.Location = new System.Drawing.Point(574, 635);
            this.labelModificador31.Name = "labelModificador31";
            this.labelModificador31.Size = new System.Drawing.Size(28, 13);
            this.labelModificador31.TabIndex = 193;
            this.labelModificador31.Text = "Mod";
            // 
            // labelPaginaLarga31
            // 
            this.labelPaginaLarga31.AutoSize = true;
            this.labelPaginaLarga31.Location = new System.Drawing.Point(532, 635);
            this.labelPaginaLarga31.Name = "labelPaginaLarga31";
            this.labelPaginaLarga31.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga31.TabIndex = 192;
            this.labelPaginaLarga31.Text = "PagL";
            // 
            // labelPagina31
            // 
            this.labelPagina31.AutoSize = true;
            this.labelPagina31.Location = new System.Drawing.Point(495, 635);
            this.labelPagina31.Name = "labelPagina31";
            this.labelPagina31.Size = new System.Drawing.Size(26, 13);
            this.labelPagina31.TabIndex = 191;
            this.labelPagina31.Text = "Pag";
            // 
            // labelNombre31
            // 
            this.labelNombre31.AutoSize = true;
            this.labelNombre31.Location = new System.Drawing.Point(347, 635);
            this.labelNombre31.Name = "labelNombre31";
            this.labelNombre31.Size = new System.Drawing.Size(110, 13);
            this.labelNombre31.TabIndex = 190;
            this.labelNombre31.Text = "Nombre de ataque 31";
            this.labelNombre31.UseMnemonic = false;
            // 
            // labelTipo31
            // 
            this.labelTipo31.AutoSize = true;
            this.labelTipo31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo31.Location = new System.Drawing.Point(219, 635);
            this.labelTipo31.Name = "labelTipo31";
            this.labelTipo31.Size = new System.Drawing.Size(104, 13);
            this.labelTipo31.TabIndex = 189;
            this.labelTipo31.Text = "Tipo de ataque 1";
            // 
            // labelModificador30
            // 
            this.labelModificador30.AutoSize = true;
            this.labelModificador30.Location = new System.Drawing.Point(574, 615);
            this.labelModificador30.Name = "labelModificador30";
            this.labelModificador30.Size = new System.Drawing.Size(28, 13);
            this.labelModificador30.TabIndex = 187;
            this.labelModificador30.Text = "Mod";
            // 
            // labelPaginaLarga30
            // 
            this.labelPaginaLarga30.AutoSize = true;
            this.labelPaginaLarga30.Location = new System.Drawing.Point(532, 615);
            this.labelPaginaLarga30.Name = "labelPaginaLarga30";
            this.labelPaginaLarga30.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga30.TabIndex = 186;
            this.labelPaginaLarga30.Text = "PagL";
            // 
            // labelPagina30
            // 
            this.labelPagina30.AutoSize = true;
            this.labelPagina30.Location = new System.Drawing.Point(495, 615);
            this.labelPagina30.Name = "labelPagina30";
            this.labelPagina30.Size = new System.Drawing.Size(26, 13);
            this.labelPagina30.TabIndex = 185;
            this.labelPagina30.Text = "Pag";
            // 
            // labelNombre30
            // 
            this.labelNombre30.AutoSize = true;
            this.labelNombre30.Location = new System.Drawing.Point(347, 615);
            this.labelNombre30.Name = "labelNombre30";
            this.labelNombre30.Size = new System.Drawing.Size(110, 13);
            this.labelNombre30.TabIndex = 184;
            this.labelNombre30.Text = "Nombre de ataque 30";
            this.labelNombre30.UseMnemonic = false;
            // 
            // labelTipo30
            // 
            this.labelTipo30.AutoSize = true;
            this.labelTipo30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo30.Location = new System.Drawing.Point(219, 615);
            this.labelTipo30.Name = "labelTipo30";
            this.labelTipo30.Size = new System.Drawing.Size(104, 13);
            this.labelTipo30.TabIndex = 183;
            this.labelTipo30.Text = "Tipo de ataque 1";
            // 
            // labelModificador29
            // 
            this.labelModificador29.AutoSize = true;
            this.labelModificador29.Location = new System.Drawing.Point(574, 595);
            this.labelModificador29.Name = "labelModificador29";
            this.labelModificador29.Size = new System.Drawing.Size(28, 13);
            this.labelModificador29.TabIndex = 181;
            this.labelModificador29.Text = "Mod";
            // 
            // labelPaginaLarga29
            // 
            this.labelPaginaLarga29.AutoSize = true;
            this.labelPaginaLarga29.Location = new System.Drawing.Point(532, 595);
            this.labelPaginaLarga29.Name = "labelPaginaLarga29";
            this.labelPaginaLarga29.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga29.TabIndex = 180;
            this.labelPaginaLarga29.Text = "PagL";
            // 
            // labelPagina29
            // 
            this.labelPagina29.AutoSize = true;
            this.labelPagina29.Location = new System.Drawing.Point(495, 595);
            this.labelPagina29.Name = "labelPagina29";
            this.labelPagina29.Size = new System.Drawing.Size(26, 13);
            this.labelPagina29.TabIndex = 179;
            this.labelPagina29.Text = "Pag";
            // 
            // labelNombre29
            // 
            this.labelNombre29.AutoSize = true;
            this.labelNombre29.Location = new System.Drawing.Point(347, 595);
            this.labelNombre29.Name = "labelNombre29";
            this.labelNombre29.Size = new System.Drawing.Size(110, 13);
            this.labelNombre29.TabIndex = 178;
            this.labelNombre29.Text = "Nombre de ataque 29";
            this.labelNombre29.UseMnemonic = false;
            // 
            // labelTipo29
            // 
            this.labelTipo29.AutoSize = true;
            this.labelTipo29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo29.Location = new System.Drawing.Point(219, 595);
            this.labelTipo29.Name = "labelTipo29";
            this.labelTipo29.Size = new System.Drawing.Size(104, 13);
            this.labelTipo29.TabIndex = 177;
            this.labelTipo29.Text = "Tipo de ataque 1";
            // 
            // labelModificador28
            // 
            this.labelModificador28.AutoSize = true;
            this.labelModificador28.Location = new System.Drawing.Point(574, 575);
            this.labelModificador28.Name = "labelModificador28";
            this.labelModificador28.Size = new System.Drawing.Size(28, 13);
            this.labelModificador28.TabIndex = 175;
            this.labelModificador28.Text = "Mod";
            // 
            // labelPaginaLarga28
            // 
            this.labelPaginaLarga28.AutoSize = true;
            this.labelPaginaLarga28.Location = new System.Drawing.Point(532, 575);
            this.labelPaginaLarga28.Name = "labelPaginaLarga28";
            this.labelPaginaLarga28.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga28.TabIndex = 174;
            this.labelPaginaLarga28.Text = "PagL";
            // 
            // labelPagina28
            // 
            this.labelPagina28.AutoSize = true;
            this.labelPagina28.Location = new System.Drawing.Point(495, 575);
            this.labelPagina28.Name = "labelPagina28";
            this.labelPagina28.Size = new System.Drawing.Size(26, 13);
            this.labelPagina28.TabIndex = 173;
            this.labelPagina28.Text = "Pag";
            // 
            // labelNombre28
            // 
            this.labelNombre28.AutoSize = true;
            this.labelNombre28.Location = new System.Drawing.Point(347, 575);
            this.labelNombre28.Name = "labelNombre28";
            this.labelNombre28.Size = new System.Drawing.Size(110, 13);
            this.labelNombre28.TabIndex = 172;
            this.labelNombre28.Text = "Nombre de ataque 28";
            this.labelNombre28.UseMnemonic = false;
            // 
            // labelTipo28
            // 
            this.labelTipo28.AutoSize = true;
            this.labelTipo28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo28.Location = new System.Drawing.Point(219, 575);
            this.labelTipo28.Name = "labelTipo28";
            this.labelTipo28.Size = new System.Drawing.Size(104, 13);
            this.labelTipo28.TabIndex = 171;
            this.labelTipo28.Text = "Tipo de ataque 1";
            // 
            // labelModificador27
            // 
            this.labelModificador27.AutoSize = true;
            this.labelModificador27.Location = new System.Drawing.Point(574, 555);
            this.labelModificador27.Name = "labelModificador27";
            this.labelModificador27.Size = new System.Drawing.Size(28, 13);
            this.labelModificador27.TabIndex = 169;
            this.labelModificador27.Text = "Mod";
            // 
            // labelPaginaLarga27
            // 
            this.labelPaginaLarga27.AutoSize = true;
            this.labelPaginaLarga27.Location = new System.Drawing.Point(532, 555);
            this.labelPaginaLarga27.Name = "labelPaginaLarga27";
            this.labelPaginaLarga27.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga27.TabIndex = 168;
            this.labelPaginaLarga27.Text = "PagL";
            // 
            // labelPagina27
            // 
            this.labelPagina27.AutoSize = true;
            this.labelPagina27.Location = new System.Drawing.Point(495, 555);
            this.labelPagina27.Name = "labelPagina27";
            this.labelPagina27.Size = new System.Drawing.Size(26, 13);
            this.labelPagina27.TabIndex = 167;
            this.labelPagina27.Text = "Pag";
            // 
            // labelNombre27
            // 
            this.labelNombre27.AutoSize = true;
            this.labelNombre27.Location = new System.Drawing.Point(347, 555);
            this.labelNombre27.Name = "labelNombre27";
            this.labelNombre27.Size = new System.Drawing.Size(110, 13);
            this.labelNombre27.TabIndex = 166;
            this.labelNombre27.Text = "Nombre de ataque 27";
            this.labelNombre27.UseMnemonic = false;
            // 
            // labelTipo27
            // 
            this.labelTipo27.AutoSize = true;
            this.labelTipo27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo27.Location = new System.Drawing.Point(219, 555);
            this.labelTipo27.Name = "labelTipo27";
            this.labelTipo27.Size = new System.Drawing.Size(104, 13);
            this.labelTipo27.TabIndex = 165;
            this.labelTipo27.Text = "Tipo de ataque 1";
            // 
            // labelModificador26
            // 
            this.labelModificador26.AutoSize = true;
            this.labelModificador26.Location = new System.Drawing.Point(574, 535);
            this.labelModificador26.Name = "labelModificador26";
            this.labelModificador26.Size = new System.Drawing.Size(28, 13);
            this.labelModificador26.TabIndex = 163;
            this.labelModificador26.Text = "Mod";
            // 
            // labelPaginaLarga26
            // 
            this.labelPaginaLarga26.AutoSize = true;
            this.labelPaginaLarga26.Location = new System.Drawing.Point(532, 535);
            this.labelPaginaLarga26.Name = "labelPaginaLarga26";
            this.labelPaginaLarga26.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga26.TabIndex = 162;
            this.labelPaginaLarga26.Text = "PagL";
            // 
            // labelPagina26
            // 
            this.labelPagina26.AutoSize = true;
            this.labelPagina26.Location = new System.Drawing.Point(495, 535);
            this.labelPagina26.Name = "labelPagina26";
            this.labelPagina26.Size = new System.Drawing.Size(26, 13);
            this.labelPagina26.TabIndex = 161;
            this.labelPagina26.Text = "Pag";
            // 
            // labelNombre26
            // 
            this.labelNombre26.AutoSize = true;
            this.labelNombre26.Location = new System.Drawing.Point(347, 535);
            this.labelNombre26.Name = "labelNombre26";
            this.labelNombre26.Size = new System.Drawing.Size(110, 13);
            this.labelNombre26.TabIndex = 160;
            this.labelNombre26.Text = "Nombre de ataque 26";
            this.labelNombre26.UseMnemonic = false;
            // 
            // labelTipo26
            // 
            this.labelTipo26.AutoSize = true;
            this.labelTipo26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo26.Location = new System.Drawing.Point(219, 535);
            this.labelTipo26.Name = "labelTipo26";
            this.labelTipo26.Size = new System.Drawing.Size(104, 13);
            this.labelTipo26.TabIndex = 159;
            this.labelTipo26.Text = "Tipo de ataque 1";
            // 
            // labelModificador25
            // 
            this.labelModificador25.AutoSize = true;
            this.labelModificador25.Location = new System.Drawing.Point(574, 515);
            this.labelModificador25.Name = "labelModificador25";
            this.labelModificador25.Size = new System.Drawing.Size(28, 13);
            this.labelModificador25.TabIndex = 157;
            this.labelModificador25.Text = "Mod";
            // 
            // labelPaginaLarga25
            // 
            this.labelPaginaLarga25.AutoSize = true;
            this.labelPaginaLarga25.Location = new System.Drawing.Point(532, 515);
            this.labelPaginaLarga25.Name = "labelPaginaLarga25";
            this.labelPaginaLarga25.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga25.TabIndex = 156;
            this.labelPaginaLarga25.Text = "PagL";
            // 
            // labelPagina25
            // 
            this.labelPagina25.AutoSize = true;
            this.labelPagina25.Location = new System.Drawing.Point(495, 515);
            this.labelPagina25.Name = "labelPagina25";
            this.labelPagina25.Size = new System.Drawing.Size(26, 13);
            this.labelPagina25.TabIndex = 155;
            this.labelPagina25.Text = "Pag";
            // 
            // labelNombre25
            // 
            this.labelNombre25.AutoSize = true;
            this.labelNombre25.Location = new System.Drawing.Point(347, 515);
            this.labelNombre25.Name = "labelNombre25";
            this.labelNombre25.Size = new System.Drawing.Size(110, 13);
            this.labelNombre25.TabIndex = 154;
            this.labelNombre25.Text = "Nombre de ataque 25";
            this.labelNombre25.UseMnemonic = false;
            // 
            // labelTipo25
            // 
            this.labelTipo25.AutoSize = true;
            this.labelTipo25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo25.Location = new System.Drawing.Point(219, 515);
            this.labelTipo25.Name = "labelTipo25";
            this.labelTipo25.Size = new System.Drawing.Size(104, 13);
            this.labelTipo25.TabIndex = 153;
            this.labelTipo25.Text = "Tipo de ataque 1";
            // 
            // labelModificador24
            // 
            this.labelModificador24.AutoSize = true;
            this.labelModificador24.Location = new System.Drawing.Point(574, 495);
            this.labelModificador24.Name = "labelModificador24";
            this.labelModificador24.Size = new System.Drawing.Size(28, 13);
            this.labelModificador24.TabIndex = 151;
            this.labelModificador24.Text = "Mod";
            // 
            // labelPaginaLarga24
            // 
            this.labelPaginaLarga24.AutoSize = true;
            this.labelPaginaLarga24.Location = new System.Drawing.Point(532, 495);
            this.labelPaginaLarga24.Name = "labelPaginaLarga24";
            this.labelPaginaLarga24.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga24.TabIndex = 150;
            this.labelPaginaLarga24.Text = "PagL";
            // 
            // labelPagina24
            // 
            this.labelPagina24.AutoSize = true;
            this.labelPagina24.Location = new System.Drawing.Point(495, 495);
            this.labelPagina24.Name = "labelPagina24";
            this.labelPagina24.Size = new System.Drawing.Size(26, 13);
            this.labelPagina24.TabIndex = 149;
            this.labelPagina24.Text = "Pag";
            // 
            // labelNombre24
            // 
            this.labelNombre24.AutoSize = true;
            this.labelNombre24.Location = new System.Drawing.Point(347, 495);
            this.labelNombre24.Name = "labelNombre24";
            this.labelNombre24.Size = new System.Drawing.Size(110, 13);
            this.labelNombre24.TabIndex = 148;
            this.labelNombre24.Text = "Nombre de ataque 24";
            this.labelNombre24.UseMnemonic = false;
            // 
            // labelTipo24
            // 
            this.labelTipo24.AutoSize = true;
            this.labelTipo24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo24.Location = new System.Drawing.Point(219, 495);
            this.labelTipo24.Name = "labelTipo24";
            this.labelTipo24.Size = new System.Drawing.Size(104, 13);
            this.labelTipo24.TabIndex = 147;
            this.labelTipo24.Text = "Tipo de ataque 1";
            // 
            // labelModificador23
            // 
            this.labelModificador23.AutoSize = true;
            this.labelModificador23.Location = new System.Drawing.Point(574, 475);
            this.labelModificador23.Name = "labelModificador23";
            this.labelModificador23.Size = new System.Drawing.Size(28, 13);
            this.labelModificador23.TabIndex = 145;
            this.labelModificador23.Text = "Mod";
            // 
            // labelPaginaLarga23
            // 
            this.labelPaginaLarga23.AutoSize = true;
            this.labelPaginaLarga23.Location = new System.Drawing.Point(532, 475);
            this.labelPaginaLarga23.Name = "labelPaginaLarga23";
            this.labelPaginaLarga23.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga23.TabIndex = 144;
            this.labelPaginaLarga23.Text = "PagL";
            // 
            // labelPagina23
            // 
            this.labelPagina23.AutoSize = true;
            this.labelPagina23.Location = new System.Drawing.Point(495, 475);
            this.labelPagina23.Name = "labelPagina23";
            this.labelPagina23.Size = new System.Drawing.Size(26, 13);
            this.labelPagina23.TabIndex = 143;
            this.labelPagina23.Text = "Pag";
            // 
            // labelNombre23
            // 
            this.labelNombre23.AutoSize = true;
            this.labelNombre23.Location = new System.Drawing.Point(347, 475);
            this.labelNombre23.Name = "labelNombre23";
            this.labelNombre23.Size = new System.Drawing.Size(110, 13);
            this.labelNombre23.TabIndex = 142;
            this.labelNombre23.Text = "Nombre de ataque 23";
            this.labelNombre23.UseMnemonic = false;
            // 
            // labelTipo23
            // 
            this.labelTipo23.AutoSize = true;
            this.labelTipo23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo23.Location = new System.Drawing.Point(219, 475);
            this.labelTipo23.Name = "labelTipo23";
            this.labelTipo23.Size = new System.Drawing.Size(104, 13);
            this.labelTipo23.TabIndex = 141;
            this.labelTipo23.Text = "Tipo de ataque 1";
            // 
            // labelModificador22
            // 
            this.labelModificador22.AutoSize = true;
            this.labelModificador22.Location = new System.Drawing.Point(574, 455);
            this.labelModificador22.Name = "labelModificador22";
            this.labelModificador22.Size = new System.Drawing.Size(28, 13);
            this.labelModificador22.TabIndex = 139;
            this.labelModificador22.Text = "Mod";
            // 
            // labelPaginaLarga22
            // 
            this.labelPaginaLarga22.AutoSize = true;
            this.labelPaginaLarga22.Location = new System.Drawing.Point(532, 455);
            this.labelPaginaLarga22.Name = "labelPaginaLarga22";
            this.labelPaginaLarga22.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga22.TabIndex = 138;
            this.labelPaginaLarga22.Text = "PagL";
            // 
            // labelPagina22
            // 
            this.labelPagina22.AutoSize = true;
            this.labelPagina22.Location = new System.Drawing.Point(495, 455);
            this.labelPagina22.Name = "labelPagina22";
            this.labelPagina22.Size = new System.Drawing.Size(26, 13);
            this.labelPagina22.TabIndex = 137;
            this.labelPagina22.Text = "Pag";
            // 
            // labelNombre22
            // 
            this.labelNombre22.AutoSize = true;
            this.labelNombre22.Location = new System.Drawing.Point(347, 455);
            this.labelNombre22.Name = "labelNombre22";
            this.labelNombre22.Size = new System.Drawing.Size(110, 13);
            this.labelNombre22.TabIndex = 136;
            this.labelNombre22.Text = "Nombre de ataque 22";
            this.labelNombre22.UseMnemonic = false;
            // 
            // labelTipo22
            // 
            this.labelTipo22.AutoSize = true;
            this.labelTipo22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo22.Location = new System.Drawing.Point(219, 455);
            this.labelTipo22.Name = "labelTipo22";
            this.labelTipo22.Size = new System.Drawing.Size(104, 13);
            this.labelTipo22.TabIndex = 135;
            this.labelTipo22.Text = "Tipo de ataque 1";
            // 
            // labelModificador21
            // 
            this.labelModificador21.AutoSize = true;
            this.labelModificador21.Location = new System.Drawing.Point(574, 435);
            this.labelModificador21.Name = "labelModificador21";
            this.labelModificador21.Size = new System.Drawing.Size(28, 13);
            this.labelModificador21.TabIndex = 133;
            this.labelModificador21.Text = "Mod";
            // 
            // labelPaginaLarga21
            // 
            this.labelPaginaLarga21.AutoSize = true;
            this.labelPaginaLarga21.Location = new System.Drawing.Point(532, 435);
            this.labelPaginaLarga21.Name = "labelPaginaLarga21";
            this.labelPaginaLarga21.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga21.TabIndex = 132;
            this.labelPaginaLarga21.Text = "PagL";
            // 
            // labelPagina21
            // 
            this.labelPagina21.AutoSize = true;
            this.labelPagina21.Location = new System.Drawing.Point(495, 435);
            this.labelPagina21.Name = "labelPagina21";
            this.labelPagina21.Size = new System.Drawing.Size(26, 13);
            this.labelPagina21.TabIndex = 131;
            this.labelPagina21.Text = "Pag";
            // 
            // labelNombre21
            // 
            this.labelNombre21.AutoSize = true;
            this.labelNombre21.Location = new System.Drawing.Point(347, 435);
            this.labelNombre21.Name = "labelNombre21";
            this.labelNombre21.Size = new System.Drawing.Size(110, 13);
            this.labelNombre21.TabIndex = 130;
            this.labelNombre21.Text = "Nombre de ataque 21";
            this.labelNombre21.UseMnemonic = false;
            // 
            // labelTipo21
            // 
            this.labelTipo21.AutoSize = true;
            this.labelTipo21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo21.Location = new System.Drawing.Point(219, 435);
            this.labelTipo21.Name = "labelTipo21";
            this.labelTipo21.Size = new System.Drawing.Size(104, 13);
            this.labelTipo21.TabIndex = 129;
            this.labelTipo21.Text = "Tipo de ataque 1";
            // 
            // labelModificador20
            // 
            this.labelModificador20.AutoSize = true;
            this.labelModificador20.Location = new System.Drawing.Point(574, 415);
            this.labelModificador20.Name = "labelModificador20";
            this.labelModificador20.Size = new System.Drawing.Size(28, 13);
            this.labelModificador20.TabIndex = 127;
            this.labelModificador20.Text = "Mod";
            // 
            // labelPaginaLarga20
            // 
            this.labelPaginaLarga20.AutoSize = true;
            this.labelPaginaLarga20.Location = new System.Drawing.Point(532, 415);
            this.labelPaginaLarga20.Name = "labelPaginaLarga20";
            this.labelPaginaLarga20.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga20.TabIndex = 126;
            this.labelPaginaLarga20.Text = "PagL";
            // 
            // labelPagina20
            // 
            this.labelPagina20.AutoSize = true;
            this.labelPagina20.Location = new System.Drawing.Point(495, 415);
            this.labelPagina20.Name = "labelPagina20";
            this.labelPagina20.Size = new System.Drawing.Size(26, 13);
            this.labelPagina20.TabIndex = 125;
            this.labelPagina20.Text = "Pag";
            // 
            // labelNombre20
            // 
            this.labelNombre20.AutoSize = true;
            this.labelNombre20.Location = new System.Drawing.Point(347, 415);
            this.labelNombre20.Name = "labelNombre20";
            this.labelNombre20.Size = new System.Drawing.Size(110, 13);
            this.labelNombre20.TabIndex = 124;
            this.labelNombre20.Text = "Nombre de ataque 20";
            this.labelNombre20.UseMnemonic = false;
            // 
            // labelTipo20
            // 
            this.labelTipo20.AutoSize = true;
            this.labelTipo20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo20.Location = new System.Drawing.Point(219, 415);
            this.labelTipo20.Name = "labelTipo20";
            this.labelTipo20.Size = new System.Drawing.Size(104, 13);
            this.labelTipo20.TabIndex = 123;
            this.labelTipo20.Text = "Tipo de ataque 1";
            // 
            // labelModificador19
            // 
            this.labelModificador19.AutoSize = true;
            this.labelModificador19.Location = new System.Drawing.Point(574, 395);
            this.labelModificador19.Name = "labelModificador19";
            this.labelModificador19.Size = new System.Drawing.Size(28, 13);
            this.labelModificador19.TabIndex = 121;
            this.labelModificador19.Text = "Mod";
            // 
            // labelPaginaLarga19
            // 
            this.labelPaginaLarga19.AutoSize = true;
            this.labelPaginaLarga19.Location = new System.Drawing.Point(532, 395);
            this.labelPaginaLarga19.Name = "labelPaginaLarga19";
            this.labelPaginaLarga19.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga19.TabIndex = 120;
            this.labelPaginaLarga19.Text = "PagL";
            // 
            // labelPagina19
            // 
            this.labelPagina19.AutoSize = true;
            this.labelPagina19.Location = new System.Drawing.Point(495, 395);
            this.labelPagina19.Name = "labelPagina19";
            this.labelPagina19.Size = new System.Drawing.Size(26, 13);
            this.labelPagina19.TabIndex = 119;
            this.labelPagina19.Text = "Pag";
            // 
            // labelNombre19
            // 
            this.labelNombre19.AutoSize = true;
            this.labelNombre19.Location = new System.Drawing.Point(347, 395);
            this.labelNombre19.Name = "labelNombre19";
            this.labelNombre19.Size = new System.Drawing.Size(110, 13);
            this.labelNombre19.TabIndex = 118;
            this.labelNombre19.Text = "Nombre de ataque 19";
            this.labelNombre19.UseMnemonic = false;
            // 
            // labelTipo19
            // 
            this.labelTipo19.AutoSize = true;
            this.labelTipo19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo19.Location = new System.Drawing.Point(219, 395);
            this.labelTipo19.Name = "labelTipo19";
            this.labelTipo19.Size = new System.Drawing.Size(104, 13);
            this.labelTipo19.TabIndex = 117;
            this.labelTipo19.Text = "Tipo de ataque 1";
            // 
            // labelModificador18
            // 
            this.labelModificador18.AutoSize = true;
            this.labelModificador18.Location = new System.Drawing.Point(574, 375);
            this.labelModificador18.Name = "labelModificador18";
            this.labelModificador18.Size = new System.Drawing.Size(28, 13);
            this.labelModificador18.TabIndex = 115;
            this.labelModificador18.Text = "Mod";
            // 
            // labelPaginaLarga18
            // 
            this.labelPaginaLarga18.AutoSize = true;
            this.labelPaginaLarga18.Location = new System.Drawing.Point(532, 375);
            this.labelPaginaLarga18.Name = "labelPaginaLarga18";
            this.labelPaginaLarga18.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga18.TabIndex = 114;
            this.labelPaginaLarga18.Text = "PagL";
            // 
            // labelPagina18
            // 
            this.labelPagina18.AutoSize = true;
            this.labelPagina18.Location = new System.Drawing.Point(495, 375);
            this.labelPagina18.Name = "labelPagina18";
            this.labelPagina18.Size = new System.Drawing.Size(26, 13);
            this.labelPagina18.TabIndex = 113;
            this.labelPagina18.Text = "Pag";
            // 
            // labelNombre18
            // 
            this.labelNombre18.AutoSize = true;
            this.labelNombre18.Location = new System.Drawing.Point(347, 375);
            this.labelNombre18.Name = "labelNombre18";
            this.labelNombre18.Size = new System.Drawing.Size(110, 13);
            this.labelNombre18.TabIndex = 112;
            this.labelNombre18.Text = "Nombre de ataque 18";
            this.labelNombre18.UseMnemonic = false;
            // 
            // labelTipo18
            // 
            this.labelTipo18.AutoSize = true;
            this.labelTipo18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo18.Location = new System.Drawing.Point(219, 375);
            this.labelTipo18.Name = "labelTipo18";
            this.labelTipo18.Size = new System.Drawing.Size(104, 13);
            this.labelTipo18.TabIndex = 111;
            this.labelTipo18.Text = "Tipo de ataque 1";
            // 
            // labelModificador17
            // 
            this.labelModificador17.AutoSize = true;
            this.labelModificador17.Location = new System.Drawing.Point(574, 355);
            this.labelModificador17.Name = "labelModificador17";
            this.labelModificador17.Size = new System.Drawing.Size(28, 13);
            this.labelModificador17.TabIndex = 109;
            this.labelModificador17.Text = "Mod";
            // 
            // labelPaginaLarga17
            // 
            this.labelPaginaLarga17.AutoSize = true;
            this.labelPaginaLarga17.Location = new System.Drawing.Point(532, 355);
            this.labelPaginaLarga17.Name = "labelPaginaLarga17";
            this.labelPaginaLarga17.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga17.TabIndex = 108;
            this.labelPaginaLarga17.Text = "PagL";
            // 
            // labelPagina17
            // 
            this.labelPagina17.AutoSize = true;
            this.labelPagina17.Location = new System.Drawing.Point(495, 355);
            this.labelPagina17.Name = "labelPagina17";
            this.labelPagina17.Size = new System.Drawing.Size(26, 13);
            this.labelPagina17.TabIndex = 107;
            this.labelPagina17.Text = "Pag";
            // 
            // labelNombre17
            // 
            this.labelNombre17.AutoSize = true;
            this.labelNombre17.Location = new System.Drawing.Point(347, 355);
            this.labelNombre17.Name = "labelNombre17";
            this.labelNombre17.Size = new System.Drawing.Size(110, 13);
            this.labelNombre17.TabIndex = 106;
            this.labelNombre17.Text = "Nombre de ataque 17";
            this.labelNombre17.UseMnemonic = false;
            // 
            // labelTipo17
            // 
            this.labelTipo17.AutoSize = true;
            this.labelTipo17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo17.Location = new System.Drawing.Point(219, 355);
            this.labelTipo17.Name = "labelTipo17";
            this.labelTipo17.Size = new System.Drawing.Size(104, 13);
            this.labelTipo17.TabIndex = 105;
            this.labelTipo17.Text = "Tipo de ataque 1";
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAceptar.Location = new System.Drawing.Point(489, 690);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 201;
            this.buttonAceptar.Text = "Accept";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonVolver
            // 
            this.buttonVolver.Location = new System.Drawing.Point(572, 690);
            this.buttonVolver.Name = "buttonVolver";
            this.buttonVolver.Size = new System.Drawing.Size(75, 23);
            this.buttonVolver.TabIndex = 202;
            this.buttonVolver.Text = "Cancel";
            this.buttonVolver.UseVisualStyleBackColor = true;
            this.buttonVolver.Click += new System.EventHandler(this.buttonVolver_Click);
            // 
            // radioButtonAtaque1
            // 
            this.radioButtonAtaque1.AutoSize = true;
            this.radioButtonAtaque1.Location = new System.Drawing.Point(16, 33);
            this.radioButtonAtaque1.Name = "radioButtonAtaque1";
            this.radioButtonAtaque1.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque1.TabIndex = 203;
            this.radioButtonAtaque1.TabStop = true;
            this.radioButtonAtaque1.UseVisualStyleBackColor = true;
            this.radioButtonAtaque1.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // groupBoxAtaques
            // 
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque32);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque31);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque30);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque29);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque28);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque27);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque26);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque25);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque24);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque23);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque22);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque21);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque20);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque19);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque18);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque17);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque16);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque15);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque14);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque13);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque12);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque11);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque10);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque9);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque8);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque7);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque6);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque5);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque4);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque3);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque2);
            this.groupBoxAtaques.Controls.Add(this.radioButtonAtaque1);
            this.groupBoxAtaques.Location = new System.Drawing.Point(613, 2);
            this.groupBoxAtaques.Name = "groupBoxAtaques";
            this.groupBoxAtaques.Size = new System.Drawing.Size(45, 674);
            this.groupBoxAtaques.TabIndex = 204;
            this.groupBoxAtaques.TabStop = false;
            // 
            // radioButtonAtaque32
            // 
            this.radioButtonAtaque32.AutoSize = true;
            this.radioButtonAtaque32.Location = new System.Drawing.Point(16, 653);
            this.radioButtonAtaque32.Name = "radioButtonAtaque32";
            this.radioButtonAtaque32.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque32.TabIndex = 234;
            this.radioButtonAtaque32.TabStop = true;
            this.radioButtonAtaque32.UseVisualStyleBackColor = true;
            this.radioButtonAtaque32.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque31
            // 
            this.radioButtonAtaque31.AutoSize = true;
            this.radioButtonAtaque31.Location = new System.Drawing.Point(16, 633);
            this.radioButtonAtaque31.Name = "radioButtonAtaque31";
            this.radioButtonAtaque31.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque31.TabIndex = 233;
            this.radioButtonAtaque31.TabStop = true;
            this.radioButtonAtaque31.UseVisualStyleBackColor = true;
            this.radioButtonAtaque31.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque30
            // 
            this.radioButtonAtaque30.AutoSize = true;
            this.radioButtonAtaque30.Location = new System.Drawing.Point(16, 613);
            this.radioButtonAtaque30.Name = "radioButtonAtaque30";
            this.radioButtonAtaque30.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque30.TabIndex = 232;
            this.radioButtonAtaque30.TabStop = true;
            this.radioButtonAtaque30.UseVisualStyleBackColor = true;
            this.radioButtonAtaque30.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque29
            // 
            this.radioButtonAtaque29.AutoSize = true;
            this.radioButtonAtaque29.Location = new System.Drawing.Point(16, 593);
            this.radioButtonAtaque29.Name = "radioButtonAtaque29";
            this.radioButtonAtaque29.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque29.TabIndex = 231;
            this.radioButtonAtaque29.TabStop = true;
            this.radioButtonAtaque29.UseVisualStyleBackColor = true;
            this.radioButtonAtaque29.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque28
            // 
            this.radioButtonAtaque28.AutoSize = true;
            this.radioButtonAtaque28.Location = new System.Drawing.Point(16, 573);
            this.radioButtonAtaque28.Name = "radioButtonAtaque28";
            this.radioButtonAtaque28.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque28.TabIndex = 230;
            this.radioButtonAtaque28.TabStop = true;
            this.radioButtonAtaque28.UseVisualStyleBackColor = true;
            this.radioButtonAtaque28.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque27
            // 
            this.radioButtonAtaque27.AutoSize = true;
            this.radioButtonAtaque27.Location = new System.Drawing.Point(16, 553);
            this.radioButtonAtaque27.Name = "radioButtonAtaque27";
            this.radioButtonAtaque27.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque27.TabIndex = 229;
            this.radioButtonAtaque27.TabStop = true;
            this.radioButtonAtaque27.UseVisualStyleBackColor = true;
            this.radioButtonAtaque27.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque26
            // 
            this.radioButtonAtaque26.AutoSize = true;
            this.radioButtonAtaque26.Location = new System.Drawing.Point(16, 533);
            this.radioButtonAtaque26.Name = "radioButtonAtaque26";
            this.radioButtonAtaque26.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque26.TabIndex = 228;
            this.radioButtonAtaque26.TabStop = true;
            this.radioButtonAtaque26.UseVisualStyleBackColor = true;
            this.radioButtonAtaque26.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque25
            // 
            this.radioButtonAtaque25.AutoSize = true;
            this.radioButtonAtaque25.Location = new System.Drawing.Point(16, 513);
            this.radioButtonAtaque25.Name = "radioButtonAtaque25";
            this.radioButtonAtaque25.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque25.TabIndex = 227;
            this.radioButtonAtaque25.TabStop = true;
            this.radioButtonAtaque25.UseVisualStyleBackColor = true;
            this.radioButtonAtaque25.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque24
            // 
            this.radioButtonAtaque24.AutoSize = true;
            this.radioButtonAtaque24.Location = new System.Drawing.Point(16, 493);
            this.radioButtonAtaque24.Name = "radioButtonAtaque24";
            this.radioButtonAtaque24.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque24.TabIndex = 226;
            this.radioButtonAtaque24.TabStop = true;
            this.radioButtonAtaque24.UseVisualStyleBackColor = true;
            this.radioButtonAtaque24.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque23
            // 
            this.radioButtonAtaque23.AutoSize = true;
            this.radioButtonAtaque23.Location = new System.Drawing.Point(16, 473);
            this.radioButtonAtaque23.Name = "radioButtonAtaque23";
            this.radioButtonAtaque23.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque23.TabIndex = 225;
            this.radioButtonAtaque23.TabStop = true;
            this.radioButtonAtaque23.UseVisualStyleBackColor = true;
            this.radioButtonAtaque23.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque22
            // 
            this.radioButtonAtaque22.AutoSize = true;
            this.radioButtonAtaque22.Location = new System.Drawing.Point(16, 453);
            this.radioButtonAtaque22.Name = "radioButtonAtaque22";
            this.radioButtonAtaque22.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque22.TabIndex = 224;
            this.radioButtonAtaque22.TabStop = true;
            this.radioButtonAtaque22.UseVisualStyleBackColor = true;
            this.radioButtonAtaque22.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque21
            // 
            this.radioButtonAtaque21.AutoSize = true;
            this.radioButtonAtaque21.Location = new System.Drawing.Point(16, 433);
            this.radioButtonAtaque21.Name = "radioButtonAtaque21";
            this.radioButtonAtaque21.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque21.TabIndex = 223;
            this.radioButtonAtaque21.TabStop = true;
            this.radioButtonAtaque21.UseVisualStyleBackColor = true;
            this.radioButtonAtaque21.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque20
            // 
            this.radioButtonAtaque20.AutoSize = true;
            this.radioButtonAtaque20.Location = new System.Drawing.Point(16, 413);
            this.radioButtonAtaque20.Name = "radioButtonAtaque20";
            this.radioButtonAtaque20.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque20.TabIndex = 222;
            this.radioButtonAtaque20.TabStop = true;
            this.radioButtonAtaque20.UseVisualStyleBackColor = true;
            this.radioButtonAtaque20.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque19
            // 
            this.radioButtonAtaque19.AutoSize = true;
            this.radioButtonAtaque19.Location = new System.Drawing.Point(16, 393);
            this.radioButtonAtaque19.Name = "radioButtonAtaque19";
            this.radioButtonAtaque19.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque19.TabIndex = 221;
            this.radioButtonAtaque19.TabStop = true;
            this.radioButtonAtaque19.UseVisualStyleBackColor = true;
            this.radioButtonAtaque19.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque18
            // 
            this.radioButtonAtaque18.AutoSize = true;
            this.radioButtonAtaque18.Location = new System.Drawing.Point(16, 373);
            this.radioButtonAtaque18.Name = "radioButtonAtaque18";
            this.radioButtonAtaque18.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque18.TabIndex = 220;
            this.radioButtonAtaque18.TabStop = true;
            this.radioButtonAtaque18.UseVisualStyleBackColor = true;
            this.radioButtonAtaque18.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque17
            // 
            this.radioButtonAtaque17.AutoSize = true;
            this.radioButtonAtaque17.Location = new System.Drawing.Point(16, 353);
            this.radioButtonAtaque17.Name = "radioButtonAtaque17";
            this.radioButtonAtaque17.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque17.TabIndex = 219;
            this.radioButtonAtaque17.TabStop = true;
            this.radioButtonAtaque17.UseVisualStyleBackColor = true;
            this.radioButtonAtaque17.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque16
            // 
            this.radioButtonAtaque16.AutoSize = true;
            this.radioButtonAtaque16.Location = new System.Drawing.Point(16, 333);
            this.radioButtonAtaque16.Name = "radioButtonAtaque16";
            this.radioButtonAtaque16.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque16.TabIndex = 218;
            this.radioButtonAtaque16.TabStop = true;
            this.radioButtonAtaque16.UseVisualStyleBackColor = true;
            this.radioButtonAtaque16.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque15
            // 
            this.radioButtonAtaque15.AutoSize = true;
            this.radioButtonAtaque15.Location = new System.Drawing.Point(16, 313);
            this.radioButtonAtaque15.Name = "radioButtonAtaque15";
            this.radioButtonAtaque15.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque15.TabIndex = 217;
            this.radioButtonAtaque15.TabStop = true;
            this.radioButtonAtaque15.UseVisualStyleBackColor = true;
            this.radioButtonAtaque15.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque14
            // 
            this.radioButtonAtaque14.AutoSize = true;
            this.radioButtonAtaque14.Location = new System.Drawing.Point(16, 293);
            this.radioButtonAtaque14.Name = "radioButtonAtaque14";
            this.radioButtonAtaque14.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque14.TabIndex = 216;
            this.radioButtonAtaque14.TabStop = true;
            this.radioButtonAtaque14.UseVisualStyleBackColor = true;
            this.radioButtonAtaque14.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque13
            // 
            this.radioButtonAtaque13.AutoSize = true;
            this.radioButtonAtaque13.Location = new System.Drawing.Point(16, 273);
            this.radioButtonAtaque13.Name = "radioButtonAtaque13";
            this.radioButtonAtaque13.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque13.TabIndex = 215;
            this.radioButtonAtaque13.TabStop = true;
            this.radioButtonAtaque13.UseVisualStyleBackColor = true;
            this.radioButtonAtaque13.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque12
            // 
            this.radioButtonAtaque12.AutoSize = true;
            this.radioButtonAtaque12.Location = new System.Drawing.Point(16, 253);
            this.radioButtonAtaque12.Name = "radioButtonAtaque12";
            this.radioButtonAtaque12.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque12.TabIndex = 214;
            this.radioButtonAtaque12.TabStop = true;
            this.radioButtonAtaque12.UseVisualStyleBackColor = true;
            this.radioButtonAtaque12.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque11
            // 
            this.radioButtonAtaque11.AutoSize = true;
            this.radioButtonAtaque11.Location = new System.Drawing.Point(16, 233);
            this.radioButtonAtaque11.Name = "radioButtonAtaque11";
            this.radioButtonAtaque11.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque11.TabIndex = 213;
            this.radioButtonAtaque11.TabStop = true;
            this.radioButtonAtaque11.UseVisualStyleBackColor = true;
            this.radioButtonAtaque11.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque10
            // 
            this.radioButtonAtaque10.AutoSize = true;
            this.radioButtonAtaque10.Location = new System.Drawing.Point(16, 213);
            this.radioButtonAtaque10.Name = "radioButtonAtaque10";
            this.radioButtonAtaque10.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque10.TabIndex = 212;
            this.radioButtonAtaque10.TabStop = true;
            this.radioButtonAtaque10.UseVisualStyleBackColor = true;
            this.radioButtonAtaque10.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque9
            // 
            this.radioButtonAtaque9.AutoSize = true;
            this.radioButtonAtaque9.Location = new System.Drawing.Point(16, 193);
            this.radioButtonAtaque9.Name = "radioButtonAtaque9";
            this.radioButtonAtaque9.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque9.TabIndex = 211;
            this.radioButtonAtaque9.TabStop = true;
            this.radioButtonAtaque9.UseVisualStyleBackColor = true;
            this.radioButtonAtaque9.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque8
            // 
            this.radioButtonAtaque8.AutoSize = true;
            this.radioButtonAtaque8.Location = new System.Drawing.Point(16, 173);
            this.radioButtonAtaque8.Name = "radioButtonAtaque8";
            this.radioButtonAtaque8.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque8.TabIndex = 210;
            this.radioButtonAtaque8.TabStop = true;
            this.radioButtonAtaque8.UseVisualStyleBackColor = true;
            this.radioButtonAtaque8.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque7
            // 
            this.radioButtonAtaque7.AutoSize = true;
            this.radioButtonAtaque7.Location = new System.Drawing.Point(16, 153);
            this.radioButtonAtaque7.Name = "radioButtonAtaque7";
            this.radioButtonAtaque7.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque7.TabIndex = 209;
            this.radioButtonAtaque7.TabStop = true;
            this.radioButtonAtaque7.UseVisualStyleBackColor = true;
            this.radioButtonAtaque7.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque6
            // 
            this.radioButtonAtaque6.AutoSize = true;
            this.radioButtonAtaque6.Location = new System.Drawing.Point(16, 133);
            this.radioButtonAtaque6.Name = "radioButtonAtaque6";
            this.radioButtonAtaque6.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque6.TabIndex = 208;
            this.radioButtonAtaque6.TabStop = true;
            this.radioButtonAtaque6.UseVisualStyleBackColor = true;
            this.radioButtonAtaque6.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque5
            // 
            this.radioButtonAtaque5.AutoSize = true;
            this.radioButtonAtaque5.Location = new System.Drawing.Point(16, 113);
            this.radioButtonAtaque5.Name = "radioButtonAtaque5";
            this.radioButtonAtaque5.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque5.TabIndex = 207;
            this.radioButtonAtaque5.TabStop = true;
            this.radioButtonAtaque5.UseVisualStyleBackColor = true;
            this.radioButtonAtaque5.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque4
            // 
            this.radioButtonAtaque4.AutoSize = true;
            this.radioButtonAtaque4.Location = new System.Drawing.Point(16, 93);
            this.radioButtonAtaque4.Name = "radioButtonAtaque4";
            this.radioButtonAtaque4.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque4.TabIndex = 206;
            this.radioButtonAtaque4.TabStop = true;
            this.radioButtonAtaque4.UseVisualStyleBackColor = true;
            this.radioButtonAtaque4.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque3
            // 
            this.radioButtonAtaque3.AutoSize = true;
            this.radioButtonAtaque3.Location = new System.Drawing.Point(16, 73);
            this.radioButtonAtaque3.Name = "radioButtonAtaque3";
            this.radioButtonAtaque3.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque3.TabIndex = 205;
            this.radioButtonAtaque3.TabStop = true;
            this.radioButtonAtaque3.UseVisualStyleBackColor = true;
            this.radioButtonAtaque3.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // radioButtonAtaque2
            // 
            this.radioButtonAtaque2.AutoSize = true;
            this.radioButtonAtaque2.Location = new System.Drawing.Point(16, 53);
            this.radioButtonAtaque2.Name = "radioButtonAtaque2";
            this.radioButtonAtaque2.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAtaque2.TabIndex = 204;
            this.radioButtonAtaque2.TabStop = true;
            this.radioButtonAtaque2.UseVisualStyleBackColor = true;
            this.radioButtonAtaque2.CheckedChanged += new System.EventHandler(this.radioButtonAtaque_CheckedChanged);
            // 
            // labelWeapon1
            // 
            this.labelWeapon1.AutoSize = true;
            this.labelWeapon1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelWeapon1.Location = new System.Drawing.Point(33, 207);
            this.labelWeapon1.Name = "labelWeapon1";
            this.labelWeapon1.Size = new System.Drawing.Size(54, 13);
            this.labelWeapon1.TabIndex = 205;
            this.labelWeapon1.Text = "Weapon1";
            this.labelWeapon1.UseMnemonic = false;
            this.labelWeapon1.Visible = false;
            // 
            // labelWeapon2
            // 
            this.labelWeapon2.AutoSize = true;
            this.labelWeapon2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelWeapon2.Location = new System.Drawing.Point(33, 227);
            this.labelWeapon2.Name = "labelWeapon2";
            this.labelWeapon2.Size = new System.Drawing.Size(54, 13);
            this.labelWeapon2.TabIndex = 206;
            this.labelWeapon2.Text = "Weapon2";
            this.labelWeapon2.Visible = false;
            // 
            // labelHeightStatus
            // 
            this.labelHeightStatus.AutoSize = true;
            this.labelHeightStatus.Location = new System.Drawing.Point(222, 682);
            this.labelHeightStatus.Name = "labelHeightStatus";
            this.labelHeightStatus.Size = new System.Drawing.Size(60, 13);
            this.labelHeightStatus.TabIndex = 207;
            this.labelHeightStatus.Text = "labelHeight";
            this.labelHeightStatus.Visible = false;
            // 
            // labelWeapon3
            // 
            this.labelWeapon3.AutoSize = true;
            this.labelWeapon3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelWeapon3.Location = new System.Drawing.Point(33, 247);
            this.labelWeapon3.Name = "labelWeapon3";
            this.labelWeapon3.Size = new System.Drawing.Size(54, 13);
            this.labelWeapon3.TabIndex = 208;
            this.labelWeapon3.Text = "Weapon3";
            this.labelWeapon3.Visible = false;
            // 
            // groupBoxElige
            // 
            this.groupBoxElige.Controls.Add(this.radioButtonOpcion3);
            this.groupBoxElige.Controls.Add(this.radioButtonOpcion2);
            this.groupBoxElige.Controls.Add(this.radioButtonOpcion1);
            this.groupBoxElige.Controls.Add(this.labelElige);
            this.groupBoxElige.Location = new System.Drawing.Point(32, 454);
            this.groupBoxElige.Name = "groupBoxElige";
            this.groupBoxElige.Size = new System.Drawing.Size(160, 121);
            this.groupBoxElige.TabIndex = 209;
            this.groupBoxElige.TabStop = false;
            // 
            // radioButtonOpcion3
            // 
            this.radioButtonOpcion3.AutoSize = true;
            this.radioButtonOpcion3.Checked = true;
            this.radioButtonOpcion3.Location = new System.Drawing.Point(10, 88);
            this.radioButtonOpcion3.Name = "radioButtonOpcion3";
            this.radioButtonOpcion3.Size = new System.Drawing.Size(78, 17);
            this.radioButtonOpcion3.TabIndex = 3;
            this.radioButtonOpcion3.TabStop = true;
            this.radioButtonOpcion3.Text = "Ask always";
            this.radioButtonOpcion3.UseVisualStyleBackColor = true;
            this.radioButtonOpcion3.CheckedChanged += new System.EventHandler(this.radioButtonOpcion_CheckedChanged);
            // 
            // radioButtonOpcion2
            // 
            this.radioButtonOpcion2.AutoSize = true;
            this.radioButtonOpcion2.Location = new System.Drawing.Point(10, 64);
            this.radioButtonOpcion2.Name = "radioButtonOpcion2";
            this.radioButtonOpcion2.Size = new System.Drawing.Size(85, 17);
            this.radioButtonOpcion2.TabIndex = 2;
            this.radioButtonOpcion2.Text = "radioButton2";
            this.radioButtonOpcion2.UseVisualStyleBackColor = true;
            this.radioButtonOpcion2.CheckedChanged += new System.EventHandler(this.radioButtonOpcion_CheckedChanged);
            // 
            // radioButtonOpcion1
            // 
            this.radioButtonOpcion1.AutoSize = true;
            this.radioButtonOpcion1.Location = new System.Drawing.Point(10, 40);
            this.radioButtonOpcion1.Name = "radioButtonOpcion1";
            this.radioButtonOpcion1.Size = new System.Drawing.Size(85, 17);
            this.radioButtonOpcion1.TabIndex = 1;
            this.radioButtonOpcion1.Text = "radioButton1";
            this.radioButtonOpcion1.UseVisualStyleBackColor = true;
            this.radioButtonOpcion1.CheckedChanged += new System.EventHandler(this.radioButtonOpcion_CheckedChanged);
            // 
            // labelElige
            // 
            this.labelElige.AutoSize = true;
            this.labelElige.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelElige.Location = new System.Drawing.Point(7, 19);
            this.labelElige.Name = "labelElige";
            this.labelElige.Size = new System.Drawing.Size(97, 13);
            this.labelElige.TabIndex = 0;
            this.labelElige.Text = "Choose a style?";
            // 
            // labelWeapon4
            // 
            this.labelWeapon4.AutoSize = true;
            this.labelWeapon4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelWeapon4.Location = new System.Drawing.Point(33, 267);
            this.labelWeapon4.Name = "labelWeapon4";
            this.labelWeapon4.Size = new System.Drawing.Size(54, 13);
            this.labelWeapon4.TabIndex = 210;
            this.labelWeapon4.Text = "Weapon4";
            this.labelWeapon4.Visible = false;
            // 
            // labelWeapon5
            // 
            this.labelWeapon5.AutoSize = true;
            this.labelWeapon5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelWeapon5.Location = new System.Drawing.Point(33, 287);
            this.labelWeapon5.Name = "labelWeapon5";
            this.labelWeapon5.Size = new System.Drawing.Size(54, 13);
            this.labelWeapon5.TabIndex = 211;
            this.labelWeapon5.Text = "Weapon5";
            this.labelWeapon5.Visible = false;
            // 
            // labelBalas
            // 
            this.labelBalas.AutoSize = true;
            this.labelBalas.ForeColor = System.Drawing.Color.Green;
            this.labelBalas.Location = new System.Drawing.Point(33, 363);
            this.labelBalas.Name = "labelBalas";
            this.labelBalas.Size = new System.Drawing.Size(69, 13);
            this.labelBalas.TabIndex = 212;
            this.labelBalas.Text = "Bullets (L/R):";
            // 
            // labelTimeLimit1
            // 
            this.labelTimeLimit1.AutoSize = true;
            this.labelTimeLimit1.ForeColor = System.Drawing.Color.Red;
            this.labelTimeLimit1.Location = new System.Drawing.Point(33, 383);
            this.labelTimeLimit1.Name = "labelTimeLimit1";
            this.labelTimeLimit1.Size = new System.Drawing.Size(119, 13);
            this.labelTimeLimit1.TabIndex = 213;
            this.labelTimeLimit1.Text = "Get to Extended Range";
            this.labelTimeLimit1.Visible = false;
            // 
            // labelTimeLimit2
            // 
            this.labelTimeLimit2.AutoSize = true;
            this.labelTimeLimit2.ForeColor = System.Drawing.Color.Red;
            this.labelTimeLimit2.Location = new System.Drawing.Point(33, 403);
            this.labelTimeLimit2.Name = "labelTimeLimit2";
            this.labelTimeLimit2.Size = new System.Drawing.Size(73, 13);
            this.labelTimeLimit2.TabIndex = 214;
            this.labelTimeLimit2.Text = "within X turns!";
            this.labelTimeLimit2.Visible = false;
            // 
            // labelExtra
            // 
            this.labelExtra.AutoSize = true;
            this.labelExtra.ForeColor = System.Drawing.Color.DarkViolet;
            this.labelExtra.Location = new System.Drawing.Point(222, 700);
            this.labelExtra.Name = "labelExtra";
            this.labelExtra.Size = new System.Drawing.Size(72, 13);
            this.labelExtra.TabIndex = 215;
            this.labelExtra.Text = "Extra damage";
            this.labelExtra.Visible = false;
            // 
            // labelExtra2
            // 
            this.labelExtra2.AutoSize = true;
            this.labelExtra2.Location = new System.Drawing.Point(309, 700);
            this.labelExtra2.Name = "labelExtra2";
            this.labelExtra2.Size = new System.Drawing.Size(77, 13);
            this.labelExtra2.TabIndex = 216;
            this.labelExtra2.Text = "(height + extra)";
            this.labelExtra2.Visible = false;
            // 
            // toolTipInformacion
            // 
            this.toolTipInformacion.IsBalloon = true;
            // 
            // labelWeaponDamaged
            // 
            this.labelWeaponDamaged.AutoSize = true;
            this.labelWeaponDamaged.ForeColor = System.Drawing.Color.SaddleBrown;
            this.labelWeaponDamaged.Location = new System.Drawing.Point(33, 315);
            this.labelWeaponDamaged.Name = "labelWeaponDamaged";
            this.labelWeaponDamaged.Size = new System.Drawing.Size(101, 13);
            this.labelWeaponDamaged.TabIndex = 217;
            this.labelWeaponDamaged.Text = "* Damaged weapon";
            this.labelWeaponDamaged.Visible = false;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.ForeColor = System.Drawing.Color.Olive;
            this.labelState.Location = new System.Drawing.Point(33, 423);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(35, 13);
            this.labelState.TabIndex = 218;
            this.labelState.Text = "State:";
            this.labelState.Visible = false;
            // 
            // labelItem
            // 
            this.labelItem.AutoSize = true;
            this.labelItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem.Location = new System.Drawing.Point(39, 595);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(98, 13);
            this.labelItem.TabIndex = 219;
            this.labelItem.Text = "Select next item";
            this.labelItem.Visible = false;
            // 
            // comboBoxItem
            // 
            this.comboBoxItem.FormattingEnabled = true;
            this.comboBoxItem.Location = new System.Drawing.Point(33, 615);
            this.comboBoxItem.Name = "comboBoxItem";
            this.comboBoxItem.Size = new System.Drawing.Size(121, 21);
            this.comboBoxItem.TabIndex = 220;
            this.comboBoxItem.Visible = false;
            this.comboBoxItem.SelectedIndexChanged += new System.EventHandler(this.comboBoxItem_SelectedIndexChanged);
            // 
            // FormLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 722);
            this.Controls.Add(this.comboBoxItem);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.labelWeaponDamaged);
            this.Controls.Add(this.labelExtra2);
            this.Controls.Add(this.labelExtra);
            this.Controls.Add(this.labelTimeLimit2);
            this.Controls.Add(this.labelTimeLimit1);
            this.Controls.Add(this.labelBalas);
            this.Controls.Add(this.labelWeapon5);
            this.Controls.Add(this.labelWeapon4);
            this.Controls.Add(this.groupBoxElige);
            this.Controls.Add(this.labelWeapon3);
            this.Controls.Add(this.labelHeightStatus);
            this.Controls.Add(this.labelWeapon2);
            this.Controls.Add(this.labelWeapon1);
            this.Controls.Add(this.groupBoxAtaques);
            this.Controls.Add(this.buttonVolver);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.labelModificador32);
            this.Controls.Add(this.labelPaginaLarga32);
            this.Controls.Add(this.labelPagina32);
            this.Controls.Add(this.labelNombre32);
            this.Controls.Add(this.labelTipo32);
            this.Controls.Add(this.labelModificador31);
            this.Controls.Add(this.labelPaginaLarga31);
            this.Controls.Add(this.labelPagina31);
            this.Controls.Add(this.labelNombre31);
            this.Controls.Add(this.labelTipo31);
            this.Controls.Add(this.labelModificador30);
            this.Controls.Add(this.labelPaginaLarga30);
            this.Controls.Add(this.labelPagina30);
            this.Controls.Add(this.labelNombre30);
            this.Controls.Add(this.labelTipo30);
            this.Controls.Add(this.labelModificador29);
            this.Controls.Add(this.labelPaginaLarga29);
            this.Controls.Add(this.labelPagina29);
            this.Controls.Add(this.labelNombre29);
            this.Controls.Add(this.labelTipo29);
            this.Controls.Add(this.labelModificador28);
            this.Controls.Add(this.labelPaginaLarga28);
            this.Controls.Add(this.labelPagina28);
            this.Controls.Add(this.labelNombre28);
            this.Controls.Add(this.labelTipo28);
            this.Controls.Add(this.labelModificador27);
            this.Controls.Add(this.labelPaginaLarga27);
            this.Controls.Add(this.labelPagina27);
            this.Controls.Add(this.labelNombre27);
            this.Controls.Add(this.labelTipo27);
            this.Controls.Add(this.labelModificador26);
            this.Controls.Add(this.labelPaginaLarga26);
            this.Controls.Add(this.labelPagina26);
            this.Controls.Add(this.labelNombre26);
            this.Controls.Add(this.labelTipo26);
            this.Controls.Add(this.labelModificador25);
            this.Controls.Add(this.labelPaginaLarga25);
            this.Controls.Add(this.labelPagina25);
            this.Controls.Add(this.labelNombre25);
            this.Controls.Add(this.labelTipo25);
            this.Controls.Add(this.labelModificador24);
            this.Controls.Add(this.labelPaginaLarga24);
            this.Controls.Add(this.labelPagina24);
            this.Controls.Add(this.labelNombre24);
            this.Controls.Add(this.labelTipo24);
            this.Controls.Add(this.labelModificador23);
            this.Controls.Add(this.labelPaginaLarga23);
            this.Controls.Add(this.labelPagina23);
            this.Controls.Add(this.labelNombre23);
            this.Controls.Add(this.labelTipo23);
            this.Controls.Add(this.labelModificador22);
            this.Controls.Add(this.labelPaginaLarga22);
            this.Controls.Add(this.labelPagina22);
            this.Controls.Add(this.labelNombre22);
            this.Controls.Add(this.labelTipo22);
            this.Controls.Add(this.labelModificador21);
            this.Controls.Add(this.labelPaginaLarga21);
            this.Controls.Add(this.labelPagina21);
            this.Controls.Add(this.labelNombre21);
            this.Controls.Add(this.labelTipo21);
            this.Controls.Add(this.labelModificador20);
            this.Controls.Add(this.labelPaginaLarga20);
            this.Controls.Add(this.labelPagina20);
            this.Controls.Add(this.labelNombre20);
            this.Controls.Add(this.labelTipo20);
            this.Controls.Add(this.labelModificador19);
            this.Controls.Add(this.labelPaginaLarga19);
            this.Controls.Add(this.labelPagina19);
            this.Controls.Add(this.labelNombre19);
            this.Controls.Add(this.labelTipo19);
            this.Controls.Add(this.labelModificador18);
            this.Controls.Add(this.labelPaginaLarga18);
            this.Controls.Add(this.labelPagina18);
            this.Controls.Add(this.labelNombre18);
            this.Controls.Add(this.labelTipo18);
            this.Controls.Add(this.labelModificador17);
            this.Controls.Add(this.labelPaginaLarga17);
            this.Controls.Add(this.labelPagina17);
            this.Controls.Add(this.labelNombre17);
            this.Controls.Add(this.labelTipo17);
            this.Controls.Add(this.labelModificador16);
            this.Controls.Add(this.labelPaginaLarga16);
            this.Controls.Add(this.labelPagina16);
            this.Controls.Add(this.labelNombre16);
            this.Controls.Add(this.labelTipo16);
            this.Controls.Add(this.labelModificador15);
            this.Controls.Add(this.labelPaginaLarga15);
            this.Controls.Add(this.labelPagina15);
            this.Controls.Add(this.labelNombre15);
            this.Controls.Add(this.labelTipo15);
            this.Controls.Add(this.labelModificador14);
            this.Controls.Add(this.labelPaginaLarga14);
            this.Controls.Add(this.labelPagina14);
            this.Controls.Add(this.labelNombre14);
            this.Controls.Add(this.labelTipo14);
            this.Controls.Add(this.labelModificador13);
            this.Controls.Add(this.labelPaginaLarga13);
            this.Controls.Add(this.labelPagina13);
            this.Controls.Add(this.labelNombre13);
            this.Controls.Add(this.labelTipo13);
            this.Controls.Add(this.labelModificador12);
            this.Controls.Add(this.labelPaginaLarga12);
            this.Controls.Add(this.labelPagina12);
            this.Controls.Add(this.labelNombre12);
            this.Controls.Add(this.labelTipo12);
            this.Controls.Add(this.labelModificador11);
            this.Controls.Add(this.labelPaginaLarga11);
            this.Controls.Add(this.labelPagina11);
            this.Controls.Add(this.labelNombre11);
            this.Controls.Add(this.labelTipo11);
            this.Controls.Add(this.labelModificador10);
            this.Controls.Add(this.labelPaginaLarga10);
            this.Controls.Add(this.labelPagina10);
            this.Controls.Add(this.labelNombre10);
            this.Controls.Add(this.labelTipo10);
            this.Controls.Add(this.labelModificador9);
            this.Controls.Add(this.labelPaginaLarga9);
            this.Controls.Add(this.labelPagina9);
            this.Controls.Add(this.labelNombre9);
            this.Controls.Add(this.labelTipo9);
            this.Controls.Add(this.labelModificador8);
            this.Controls.Add(this.labelPaginaLarga8);
            this.Controls.Add(this.labelPagina8);
            this.Controls.Add(this.labelNombre8);
            this.Controls.Add(this.labelTipo8);
            this.Controls.Add(this.labelModificador7);
            this.Controls.Add(this.labelPaginaLarga7);
            this.Controls.Add(this.labelPagina7);
            this.Controls.Add(this.labelNombre7);
            this.Controls.Add(this.labelTipo7);
            this.Controls.Add(this.labelModificador6);
            this.Controls.Add(this.labelPaginaLarga6);
            this.Controls.Add(this.labelPagina6);
            this.Controls.Add(this.labelNombre6);
            this.Controls.Add(this.labelTipo6);
            this.Controls.Add(this.labelModificador5);
            this.Controls.Add(this.labelPaginaLarga5);
            this.Controls.Add(this.labelPagina5);
            this.Controls.Add(this.labelNombre5);
            this.Controls.Add(this.labelTipo5);
            this.Controls.Add(this.labelModificador4);
            this.Controls.Add(this.labelPaginaLarga4);
            this.Controls.Add(this.labelPagina4);
            this.Controls.Add(this.labelNombre4);
            this.Controls.Add(this.labelTipo4);
            this.Controls.Add(this.labelModificador3);
            this.Controls.Add(this.labelPaginaLarga3);
            this.Controls.Add(this.labelPagina3);
            this.Controls.Add(this.labelNombre3);
            this.Controls.Add(this.labelTipo3);
            this.Controls.Add(this.labelModificador2);
            this.Controls.Add(this.labelPaginaLarga2);
            this.Controls.Add(this.labelPagina2);
            this.Controls.Add(this.labelNombre2);
            this.Controls.Add(this.labelTipo2);
            this.Controls.Add(this.labelModificadorPlayer);
            this.Controls.Add(this.labelPaginaLargaPlayer);
            this.Controls.Add(this.labelPaginaPlayer);
            this.Controls.Add(this.labelAtaqueTotalPlayer);
            this.Controls.Add(this.labelModificador1);
            this.Controls.Add(this.labelPaginaLarga1);
            this.Controls.Add(this.labelPagina1);
            this.Controls.Add(this.labelNombre1);
            this.Controls.Add(this.labelTipo1);
            this.Controls.Add(this.labelTPPlayer);
            this.Controls.Add(this.labelHPPlayer);
            this.Controls.Add(this.labelAtaquesPlayer);
            this.Controls.Add(this.labelAlturaPlayer);
            this.Controls.Add(this.labelPersonajePlayer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLista";
            this.Text = "FormLista";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLista_FormClosing);
            this.Load += new System.EventHandler(this.FormLista_Load);
            this.groupBoxAtaques.ResumeLayout(false);
            this.groupBoxAtaques.PerformLayout();
            this.groupBoxElige.ResumeLayout(false);
            this.groupBoxElige.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPersonajePlayer;
        private System.Windows.Forms.Label labelAlturaPlayer;
        private System.Windows.Forms.Label labelAtaquesPlayer;
        private System.Windows.Forms.Label labelHPPlayer;
        private System.Windows.Forms.Label labelTPPlayer;
        private System.Windows.Forms.Label labelTipo1;
        private System.Windows.Forms.Label labelNombre1;
        private System.Windows.Forms.Label labelPagina1;
        private System.Windows.Forms.Label labelPaginaLarga1;
        private System.Windows.Forms.Label labelModificador1;
        private System.Windows.Forms.Label labelAtaqueTotalPlayer;
        private System.Windows.Forms.Label labelPaginaPlayer;
        private System.Windows.Forms.Label labelPaginaLargaPlayer;
        private System.Windows.Forms.Label labelModificadorPlayer;
        private System.Windows.Forms.Label labelModificador2;
        private System.Windows.Forms.Label labelPaginaLarga2;
        private System.Windows.Forms.Label labelPagina2;
        private System.Windows.Forms.Label labelNombre2;
        private System.Windows.Forms.Label labelTipo2;
        private System.Windows.Forms.Label labelModificador4;
        private System.Windows.Forms.Label labelPaginaLarga4;
        private System.Windows.Forms.Label labelPagina4;
        private System.Windows.Forms.Label labelNombre4;
        private System.Windows.Forms.Label labelTipo4;
        private System.Windows.Forms.Label labelModificador3;
        private System.Windows.Forms.Label labelPaginaLarga3;
        private System.Windows.Forms.Label labelPagina3;
        private System.Windows.Forms.Label labelNombre3;
        private System.Windows.Forms.Label labelTipo3;
        private System.Windows.Forms.Label labelModificador8;
        private System.Windows.Forms.Label labelPaginaLarga8;
        private System.Windows.Forms.Label labelPagina8;
        private System.Windows.Forms.Label labelNombre8;
        private System.Windows.Forms.Label labelTipo8;
        private System.Windows.Forms.Label labelModificador7;
        private System.Windows.Forms.Label labelPaginaLarga7;
        private System.Windows.Forms.Label labelPagina7;
        private System.Windows.Forms.Label labelNombre7;
        private System.Windows.Forms.Label labelTipo7;
        private System.Windows.Forms.Label labelModificador6;
        private System.Windows.Forms.Label labelPaginaLarga6;
        private System.Windows.Forms.Label labelPagina6;
        private System.Windows.Forms.Label labelNombre6;
        private System.Windows.Forms.Label labelTipo6;
        private System.Windows.Forms.Label labelModificador5;
        private System.Windows.Forms.Label labelPaginaLarga5;
        private System.Windows.Forms.Label labelPagina5;
        private System.Windows.Forms.Label labelNombre5;
        private System.Windows.Forms.Label labelTipo5;
        private System.Windows.Forms.Label labelModificador16;
        private System.Windows.Forms.Label labelPaginaLarga16;
        private System.Windows.Forms.Label labelPagina16;
        private System.Windows.Forms.Label labelNombre16;
        private System.Windows.Forms.Label labelTipo16;
        private System.Windows.Forms.Label labelModificador15;
        private System.Windows.Forms.Label labelPaginaLarga15;
        private System.Windows.Forms.Label labelPagina15;
        private System.Windows.Forms.Label labelNombre15;
        private System.Windows.Forms.Label labelTipo15;
        private System.Windows.Forms.Label labelModificador14;
        private System.Windows.Forms.Label labelPaginaLarga14;
        private System.Windows.Forms.Label labelPagina14;
        private System.Windows.Forms.Label labelNombre14;
        private System.Windows.Forms.Label labelTipo14;
        private System.Windows.Forms.Label labelModificador13;
        private System.Windows.Forms.Label labelPaginaLarga13;
        private System.Windows.Forms.Label labelPagina13;
        private System.Windows.Forms.Label labelNombre13;
        private System.Windows.Forms.Label labelTipo13;
        private System.Windows.Forms.Label labelModificador12;
        private System.Windows.Forms.Label labelPaginaLarga12;
        private System.Windows.Forms.Label labelPagina12;
        private System.Windows.Forms.Label labelNombre12;
        private System.Windows.Forms.Label labelTipo12;
        private System.Windows.Forms.Label labelModificador11;
        private System.Windows.Forms.Label labelPaginaLarga11;
        private System.Windows.Forms.Label labelPagina11;
        private System.Windows.Forms.Label labelNombre11;
        private System.Windows.Forms.Label labelTipo11;
        private System.Windows.Forms.Label labelModificador10;
        private System.Windows.Forms.Label labelPaginaLarga10;
        private System.Windows.Forms.Label labelPagina10;
        private System.Windows.Forms.Label labelNombre10;
        private System.Windows.Forms.Label labelTipo10;
        private System.Windows.Forms.Label labelModificador9;
        private System.Windows.Forms.Label labelPaginaLarga9;
        private System.Windows.Forms.Label labelPagina9;
        private System.Windows.Forms.Label labelNombre9;
        private System.Windows.Forms.Label labelTipo9;
        private System.Windows.Forms.Label labelModificador32;
        private System.Windows.Forms.Label labelPaginaLarga32;
        private System.Windows.Forms.Label labelPagina32;
        private System.Windows.Forms.Label labelNombre32;
        private System.Windows.Forms.Label labelTipo32;
        private System.Windows.Forms.Label labelModificador31;
        private System.Windows.Forms.Label labelPaginaLarga31;
        private System.Windows.Forms.Label labelPagina31;
        private System.Windows.Forms.Label labelNombre31;
        private System.Windows.Forms.Label labelTipo31;
        private System.Windows.Forms.Label labelModificador30;
        private System.Windows.Forms.Label labelPaginaLarga30;
        private System.Windows.Forms.Label labelPagina30;
        private System.Windows.Forms.Label labelNombre30;
        private System.Windows.Forms.Label labelTipo30;
        private System.Windows.Forms.Label labelModificador29;
        private System.Windows.Forms.Label labelPaginaLarga29;
        private System.Windows.Forms.Label labelPagina29;
        private System.Windows.Forms.Label labelNombre29;
        private System.Windows.Forms.Label labelTipo29;
        private System.Windows.Forms.Label labelModificador28;
        private System.Windows.Forms.Label labelPaginaLarga28;
        private System.Windows.Forms.Label labelPagina28;
        private System.Windows.Forms.Label labelNombre28;
        private System.Windows.Forms.Label labelTipo28;
        private System.Windows.Forms.Label labelModificador27;
        private System.Windows.Forms.Label labelPaginaLarga27;
        private System.Windows.Forms.Label labelPagina27;
        private System.Windows.Forms.Label labelNombre27;
        private System.Windows.Forms.Label labelTipo27;
        private System.Windows.Forms.Label labelModificador26;
        private System.Windows.Forms.Label labelPaginaLarga26;
        private System.Windows.Forms.Label labelPagina26;
        private System.Windows.Forms.Label labelNombre26;
        private System.Windows.Forms.Label labelTipo26;
        private System.Windows.Forms.Label labelModificador25;
        private System.Windows.Forms.Label labelPaginaLarga25;
        private System.Windows.Forms.Label labelPagina25;
        private System.Windows.Forms.Label labelNombre25;
        private System.Windows.Forms.Label labelTipo25;
        private System.Windows.Forms.Label labelModificador24;
        private System.Windows.Forms.Label labelPaginaLarga24;
        private System.Windows.Forms.Label labelPagina24;
        private System.Windows.Forms.Label labelNombre24;
        private System.Windows.Forms.Label labelTipo24;
        private System.Windows.Forms.Label labelModificador23;
        private System.Windows.Forms.Label labelPaginaLarga23;
        private System.Windows.Forms.Label labelPagina23;
        private System.Windows.Forms.Label labelNombre23;
        private System.Windows.Forms.Label labelTipo23;
        private System.Windows.Forms.Label labelModificador22;
        private System.Windows.Forms.Label labelPaginaLarga22;
        private System.Windows.Forms.Label labelPagina22;
        private System.Windows.Forms.Label labelNombre22;
        private System.Windows.Forms.Label labelTipo22;
        private System.Windows.Forms.Label labelModificador21;
        private System.Windows.Forms.Label labelPaginaLarga21;
        private System.Windows.Forms.Label labelPagina21;
        private System.Windows.Forms.Label labelNombre21;
        private System.Windows.Forms.Label labelTipo21;
        private System.Windows.Forms.Label labelModificador20;
        private System.Windows.Forms.Label labelPaginaLarga20;
        private System.Windows.Forms.Label labelPagina20;
        private System.Windows.Forms.Label labelNombre20;
        private System.Windows.Forms.Label labelTipo20;
        private System.Windows.Forms.Label labelModificador19;
        private System.Windows.Forms.Label labelPaginaLarga19;
        private System.Windows.Forms.Label labelPagina19;
        private System.Windows.Forms.Label labelNombre19;
        private System.Windows.Forms.Label labelTipo19;
        private System.Windows.Forms.Label labelModificador18;
        private System.Windows.Forms.Label labelPaginaLarga18;
        private System.Windows.Forms.Label labelPagina18;
        private System.Windows.Forms.Label labelNombre18;
        private System.Windows.Forms.Label labelTipo18;
        private System.Windows.Forms.Label labelModificador17;
        private System.Windows.Forms.Label labelPaginaLarga17;
        private System.Windows.Forms.Label labelPagina17;
        private System.Windows.Forms.Label labelNombre17;
        private System.Windows.Forms.Label labelTipo17;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonVolver;
        private System.Windows.Forms.RadioButton radioButtonAtaque1;
        private System.Windows.Forms.GroupBox groupBoxAtaques;
        private System.Windows.Forms.RadioButton radioButtonAtaque7;
        private System.Windows.Forms.RadioButton radioButtonAtaque6;
        private System.Windows.Forms.RadioButton radioButtonAtaque5;
        private System.Windows.Forms.RadioButton radioButtonAtaque4;
        private System.Windows.Forms.RadioButton radioButtonAtaque3;
        private System.Windows.Forms.RadioButton radioButtonAtaque2;
        private System.Windows.Forms.RadioButton radioButtonAtaque32;
        private System.Windows.Forms.RadioButton radioButtonAtaque31;
        private System.Windows.Forms.RadioButton radioButtonAtaque30;
        private System.Windows.Forms.RadioButton radioButtonAtaque29;
        private System.Windows.Forms.RadioButton radioButtonAtaque28;
        private System.Windows.Forms.RadioButton radioButtonAtaque27;
        private System.Windows.Forms.RadioButton radioButtonAtaque26;
        private System.Windows.Forms.RadioButton radioButtonAtaque25;
        private System.Windows.Forms.RadioButton radioButtonAtaque24;
        private System.Windows.Forms.RadioButton radioButtonAtaque23;
        private System.Windows.Forms.RadioButton radioButtonAtaque22;
        private System.Windows.Forms.RadioButton radioButtonAtaque21;
        private System.Windows.Forms.RadioButton radioButtonAtaque20;
        private System.Windows.Forms.RadioButton radioButtonAtaque19;
        private System.Windows.Forms.RadioButton radioButtonAtaque18;
        private System.Windows.Forms.RadioButton radioButtonAtaque17;
        private System.Windows.Forms.RadioButton radioButtonAtaque16;
        private System.Windows.Forms.RadioButton radioButtonAtaque15;
        private System.Windows.Forms.RadioButton radioButtonAtaque14;
        private System.Windows.Forms.RadioButton radioButtonAtaque13;
        private System.Windows.Forms.RadioButton radioButtonAtaque12;
        private System.Windows.Forms.RadioButton radioButtonAtaque11;
        private System.Windows.Forms.RadioButton radioButtonAtaque10;
        private System.Windows.Forms.RadioButton radioButtonAtaque9;
        private System.Windows.Forms.RadioButton radioButtonAtaque8;
        private System.Windows.Forms.Label labelWeapon1;
        private System.Windows.Forms.Label labelWeapon2;
        private System.Windows.Forms.Label labelHeightStatus;
        private System.Windows.Forms.Label labelWeapon3;
        private System.Windows.Forms.GroupBox groupBoxElige;
        private System.Windows.Forms.RadioButton radioButtonOpcion3;
        private System.Windows.Forms.RadioButton radioButtonOpcion2;
        private System.Windows.Forms.RadioButton radioButtonOpcion1;
        private System.Windows.Forms.Label labelElige;
        private System.Windows.Forms.Label labelWeapon4;
        private System.Windows.Forms.Label labelWeapon5;
        private System.Windows.Forms.Label labelBalas;
        private System.Windows.Forms.Label labelTimeLimit1;
        private System.Windows.Forms.Label labelTimeLimit2;
        private System.Windows.Forms.Label labelExtra;
        private System.Windows.Forms.Label labelExtra2;
        private System.Windows.Forms.ToolTip toolTipInformacion;
        private System.Windows.Forms.Label labelWeaponDamaged;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelItem;
        private System.Windows.Forms.ComboBox comboBoxItem;
    }
}
