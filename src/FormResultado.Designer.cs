using System;
using System.Drawing;
using System.Windows.Forms;


namespace QBBattle
{
    public partial class FormResultado : Form
    {
        /// <summary>
        /// Every + button shares buttonMas_Click and every - button shares buttonMenos_Click; rows
        /// sit 20px apart.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.labelModificador2 = new System.Windows.Forms.Label();
            this.labelPaginaLarga2 = new System.Windows.Forms.Label();
            this.labelPagina2 = new System.Windows.Forms.Label();
            this.labelNombre2 = new System.Windows.Forms.Label();
            this.labelTipo2 = new System.Windows.Forms.Label();
            this.labelModificadorPlayer = new System.Windows.Forms.Label();
            this.labelPaginaLargaPlayer = new System.Windows.Forms.Label();
            this.labelPaginaPlayer = new System.Windows.Forms.Label();
            this.labelAtaqueTotalPlayer = new System.Windows.Forms.Label();
            this.labelModificador1 = new System.Windows.Forms.Label();
            this.labelPaginaLarga1 = new System.Windows.Forms.Label();
            this.labelPagina1 = new System.Windows.Forms.Label();
            this.labelNombre1 = new System.Windows.Forms.Label();
            this.labelTipo1 = new System.Windows.Forms.Label();
            this.buttonMas1 = new System.Windows.Forms.Button();
            this.buttonMas2 = new System.Windows.Forms.Button();
            this.buttonMas3 = new System.Windows.Forms.Button();
            this.buttonMas4 = new System.Windows.Forms.Button();
            this.buttonMas5 = new System.Windows.Forms.Button();
            this.buttonMas6 = new System.Windows.Forms.Button();
            this.buttonMas7 = new System.Windows.Forms.Button();
            this.buttonMas8 = new System.Windows.Forms.Button();
            this.buttonMas9 = new System.Windows.Forms.Button();
            this.buttonMas10 = new System.Windows.Forms.Button();
            this.buttonMas11 = new System.Windows.Forms.Button();
            this.buttonMas12 = new System.Windows.Forms.Button();
            this.buttonMas13 = new System.Windows.Forms.Button();
            this.buttonMas14 = new System.Windows.Forms.Button();
            this.buttonMas15 = new System.Windows.Forms.Button();
            this.buttonMas16 = new System.Windows.Forms.Button();
            this.buttonMas17 = new System.Windows.Forms.Button();
            this.buttonMas18 = new System.Windows.Forms.Button();
            this.buttonMas19 = new System.Windows.Forms.Button();
            this.buttonMas20 = new System.Windows.Forms.Button();
            this.buttonMas21 = new System.Windows.Forms.Button();
            this.buttonMas22 = new System.Windows.Forms.Button();
            this.buttonMas23 = new System.Windows.Forms.Button();
            this.buttonMas24 = new System.Windows.Forms.Button();
            this.buttonMas25 = new System.Windows.Forms.Button();
            this.buttonMas26 = new System.Windows.Forms.Button();
            this.buttonMas27 = new System.Windows.Forms.Button();
            this.buttonMas28 = new System.Windows.Forms.Button();
            this.buttonMas29 = new System.Windows.Forms.Button();
            this.buttonMas30 = new System.Windows.Forms.Button();
            this.buttonMas31 = new System.Windows.Forms.Button();
            this.buttonMas32 = new System.Windows.Forms.Button();
            this.buttonMenos1 = new System.Windows.Forms.Button();
            this.buttonMenos2 = new System.Windows.Forms.Button();
            this.buttonMenos3 = new System.Windows.Forms.Button();
            this.buttonMenos4 = new System.Windows.Forms.Button();
            this.buttonMenos5 = new System.Windows.Forms.Button();
            this.buttonMenos6 = new System.Windows.Forms.Button();
            this.buttonMenos7 = new System.Windows.Forms.Button();
            this.buttonMenos8 = new System.Windows.Forms.Button();
            this.buttonMenos9 = new System.Windows.Forms.Button();
            this.buttonMenos10 = new System.Windows.Forms.Button();
            this.buttonMenos11 = new System.Windows.Forms.Button();
            this.buttonMenos12 = new System.Windows.Forms.Button();
            this.buttonMenos13 = new System.Windows.Forms.Button();
            this.buttonMenos14 = new System.Windows.Forms.Button();
            this.buttonMenos15 = new System.Windows.Forms.Button();
            this.buttonMenos16 = new System.Windows.Forms.Button();
            this.buttonMenos17 = new System.Windows.Forms.Button();
            this.buttonMenos18 = new System.Windows.Forms.Button();
            this.buttonMenos19 = new System.Windows.Forms.Button();
            this.buttonMenos20 = new System.Windows.Forms.Button();
            this.buttonMenos21 = new System.Windows.Forms.Button();
            this.buttonMenos22 = new System.Windows.Forms.Button();
            this.buttonMenos23 = new System.Windows.Forms.Button();
            this.buttonMenos24 = new System.Windows.Forms.Button();
            this.buttonMenos25 = new System.Windows.Forms.Button();
            this.buttonMenos26 = new System.Windows.Forms.Button();
            this.buttonMenos27 = new System.Windows.Forms.Button();
            this.buttonMenos28 = new System.Windows.Forms.Button();
            this.buttonMenos29 = new System.Windows.Forms.Button();
            this.buttonMenos30 = new System.Windows.Forms.Button();
            this.buttonMenos31 = new System.Windows.Forms.Button();
            this.buttonMenos32 = new System.Windows.Forms.Button();
            this.buttonSaveNext = new System.Windows.Forms.Button();
            this.buttonSaveBack = new System.Windows.Forms.Button();
            this.labelXP1 = new System.Windows.Forms.Label();
            this.labelXP2 = new System.Windows.Forms.Label();
            this.labelCurrentXP = new System.Windows.Forms.Label();
            this.labelBP = new System.Windows.Forms.Label();
            this.labelPersonajePlayer = new System.Windows.Forms.Label();
            this.labelTotalXP = new System.Windows.Forms.Label();
            this.labelBPUp = new System.Windows.Forms.Label();
            this.labelUpgrade32 = new System.Windows.Forms.Label();
            this.labelUpgrade31 = new System.Windows.Forms.Label();
            this.labelUpgrade30 = new System.Windows.Forms.Label();
            this.labelUpgrade29 = new System.Windows.Forms.Label();
            this.labelUpgrade28 = new System.Windows.Forms.Label();
            this.labelUpgrade27 = new System.Windows.Forms.Label();
            this.labelUpgrade26 = new System.Windows.Forms.Label();
            this.labelUpgrade25 = new System.Windows.Forms.Label();
            this.labelUpgrade24 = new System.Windows.Forms.Label();
            this.labelUpgrade23 = new System.Windows.Forms.Label();
            this.labelUpgrade22 = new System.Windows.Forms.Label();
            this.labelUpgrade21 = new System.Windows.Forms.Label();
            this.labelUpgrade20 = new System.Windows.Forms.Label();
            this.labelUpgrade19 = new System.Windows.Forms.Label();
            this.labelUpgrade18 = new System.Windows.Forms.Label();
            this.labelUpgrade17 = new System.Windows.Forms.Label();
            this.labelUpgrade16 = new System.Windows.Forms.Label();
            this.labelUpgrade15 = new System.Windows.Forms.Label();
            this.labelUpgrade14 = new System.Windows.Forms.Label();
            this.labelUpgrade13 = new System.Windows.Forms.Label();
            this.labelUpgrade12 = new System.Windows.Forms.Label();
            this.labelUpgrade11 = new System.Windows.Forms.Label();
            this.labelUpgrade10 = new System.Windows.Forms.Label();
            this.labelUpgrade9 = new System.Windows.Forms.Label();
            this.labelUpgrade8 = new System.Windows.Forms.Label();
            this.labelUpgrade7 = new System.Windows.Forms.Label();
            this.labelUpgrade6 = new System.Windows.Forms.Label();
            this.labelUpgrade5 = new System.Windows.Forms.Label();
            this.labelUpgrade4 = new System.Windows.Forms.Label();
            this.labelUpgrade3 = new System.Windows.Forms.Label();
            this.labelUpgrade2 = new System.Windows.Forms.Label();
            this.labelUpgradePlayer = new System.Windows.Forms.Label();
            this.labelUpgrade1 = new System.Windows.Forms.Label();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelModificador32
            // 
            this.labelModificador32.AutoSize = true;
            this.labelModificador32.Location = new System.Drawing.Point(599, 672);
            this.labelModificador32.Name = "labelModificador32";
            this.labelModificador32.Size = new System.Drawing.Size(28, 13);
            this.labelModificador32.TabIndex = 368;
            this.labelModificador32.Text = "Mod";
            // 
            // labelPaginaLarga32
            // 
            this.labelPaginaLarga32.AutoSize = true;
            this.labelPaginaLarga32.Location = new System.Drawing.Point(557, 672);
            this.labelPaginaLarga32.Name = "labelPaginaLarga32";
            this.labelPaginaLarga32.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga32.TabIndex = 367;
            this.labelPaginaLarga32.Text = "PagL";
            // 
            // labelPagina32
            // 
            this.labelPagina32.AutoSize = true;
            this.labelPagina32.Location = new System.Drawing.Point(520, 672);
            this.labelPagina32.Name = "labelPagina32";
            this.labelPagina32.Size = new System.Drawing.Size(26, 13);
            this.labelPagina32.TabIndex = 366;
            this.labelPagina32.Text = "Pag";
            // 
            // labelNombre32
            // 
            this.labelNombre32.AutoSize = true;
            this.labelNombre32.Location = new System.Drawing.Point(372, 672);
            this.labelNombre32.Name = "labelNombre32";
            this.labelNombre32.Size = new System.Drawing.Size(110, 13);
            this.labelNombre32.TabIndex = 365;
            this.labelNombre32.Text = "Nombre de ataque 32";
            // 
            // labelTipo32
            // 
            this.labelTipo32.AutoSize = true;
            this.labelTipo32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo32.Location = new System.Drawing.Point(239, 672);
            this.labelTipo32.Name = "labelTipo32";
            this.labelTipo32.Size = new System.Drawing.Size(104, 13);
            this.labelTipo32.TabIndex = 364;
            this.labelTipo32.Text = "Tipo de ataque 1";
            // 
            // labelModificador31
            // 
            this.labelModificador31.AutoSize = true;
            this.labelModificador31.Location = new System.Drawing.Point(599, 652);
            this.labelModificador31.Name = "labelModificador31";
            this.labelModificador31.Size = new System.Drawing.Size(28, 13);
            this.labelModificador31.TabIndex = 363;
            this.labelModificador31.Text = "Mod";
            // 
            // labelPaginaLarga31
            // 
            this.labelPaginaLarga31.AutoSize = true;
            this.labelPaginaLarga31.Location = new System.Drawing.Point(557, 652);
            this.labelPaginaLarga31.Name = "labelPaginaLarga31";
            this.labelPaginaLarga31.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga31.TabIndex = 362;
            this.labelPaginaLarga31.Text = "PagL";
            // 
            // labelPagina31
            // 
            this.labelPagina31.AutoSize = true;
            this.labelPagina31.Location = new System.Drawing.Point(520, 652);
            this.labelPagina31.Name = "labelPagina31";
            this.labelPagina31.Size = new System.Drawing.Size(26, 13);
            this.labelPagina31.TabIndex = 361;
            this.labelPagina31.Text = "Pag";
            // 
            // labelNombre31
            // 
            this.labelNombre31.AutoSize = true;
            this.labelNombre31.Location = new System.Drawing.Point(372, 652);
            this.labelNombre31.Name = "labelNombre31";
            this.labelNombre31.Size = new System.Drawing.Size(110, 13);
            this.labelNombre31.TabIndex = 360;
            this.labelNombre31.Text = "Nombre de ataque 31";
            // 
            // labelTipo31
            // 
            this.labelTipo31.AutoSize = true;
            this.labelTipo31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo31.Location = new System.Drawing.Point(239, 652);
            this.labelTipo31.Name = "labelTipo31";
            this.labelTipo31.Size = new System.Drawing.Size(104, 13);
            this.labelTipo31.TabIndex = 359;
            this.labelTipo31.Text = "Tipo de ataque 1";
            // 
            // labelModificador30
            // 
            this.labelModificador30.AutoSize = true;
            this.labelModificador30.Location = new System.Drawing.Point(599, 632);
            this.labelModificador30.Name = "labelModificador30";
            this.labelModificador30.Size = new System.Drawing.Size(28, 13);
            this.labelModificador30.TabIndex = 358;
            this.labelModificador30.Text = "Mod";
            // 
            // labelPaginaLarga30
            // 
            this.labelPaginaLarga30.AutoSize = true;
            this.labelPaginaLarga30.Location = new System.Drawing.Point(557, 632);
            this.labelPaginaLarga30.Name = "labelPaginaLarga30";
            this.labelPaginaLarga30.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga30.TabIndex = 357;
            this.labelPaginaLarga30.Text = "PagL";
            // 
            // labelPagina30
            // 
            this.labelPagina30.AutoSize = true;
            this.labelPagina30.Location = new System.Drawing.Point(520, 632);
            this.labelPagina30.Name = "labelPagina30";
            this.labelPagina30.Size = new System.Drawing.Size(26, 13);
            this.labelPagina30.TabIndex = 356;
            this.labelPagina30.Text = "Pag";
            // 
            // labelNombre30
            // 
            this.labelNombre30.AutoSize = true;
            this.labelNombre30.Location = new System.Drawing.Point(372, 632);
            this.labelNombre30.Name = "labelNombre30";
            this.labelNombre30.Size = new System.Drawing.Size(110, 13);
            this.labelNombre30.TabIndex = 355;
            this.labelNombre30.Text = "Nombre de ataque 30";
            // 
            // labelTipo30
            // 
            this.labelTipo30.AutoSize = true;
            this.labelTipo30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo30.Location = new System.Drawing.Point(239, 632);
            this.labelTipo30.Name = "labelTipo30";
            this.labelTipo30.Size = new System.Drawing.Size(104, 13);
            this.labelTipo30.TabIndex = 354;
            this.labelTipo30.Text = "Tipo de ataque 1";
            // 
            // labelModificador29
            // 
            this.labelModificador29.AutoSize = true;
            this.labelModificador29.Location = new System.Drawing.Point(599, 612);
            this.labelModificador29.Name = "labelModificador29";
            this.labelModificador29.Size = new System.Drawing.Size(28, 13);
            this.labelModificador29.TabIndex = 353;
            this.labelModificador29.Text = "Mod";
            // 
            // labelPaginaLarga29
            // 
            this.labelPaginaLarga29.AutoSize = true;
            this.labelPaginaLarga29.Location = new System.Drawing.Point(557, 612);
            this.labelPaginaLarga29.Name = "labelPaginaLarga29";
            this.labelPaginaLarga29.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga29.TabIndex = 352;
            this.labelPaginaLarga29.Text = "PagL";
            // 
            // labelPagina29
            // 
            this.labelPagina29.AutoSize = true;
            this.labelPagina29.Location = new System.Drawing.Point(520, 612);
            this.labelPagina29.Name = "labelPagina29";
            this.labelPagina29.Size = new System.Drawing.Size(26, 13);
            this.labelPagina29.TabIndex = 351;
            this.labelPagina29.Text = "Pag";
            // 
            // labelNombre29
            // 
            this.labelNombre29.AutoSize = true;
            this.labelNombre29.Location = new System.Drawing.Point(372, 612);
            this.labelNombre29.Name = "labelNombre29";
            this.labelNombre29.Size = new System.Drawing.Size(110, 13);
            this.labelNombre29.TabIndex = 350;
            this.labelNombre29.Text = "Nombre de ataque 29";
            // 
            // labelTipo29
            // 
            this.labelTipo29.AutoSize = true;
            this.labelTipo29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo29.Location = new System.Drawing.Point(239, 612);
            this.labelTipo29.Name = "labelTipo29";
            this.labelTipo29.Size = new System.Drawing.Size(104, 13);
            this.labelTipo29.TabIndex = 349;
            this.labelTipo29.Text = "Tipo de ataque 1";
            // 
            // labelModificador28
            // 
            this.labelModificador28.AutoSize = true;
            this.labelModificador28.Location = new System.Drawing.Point(599, 592);
            this.labelModificador28.Name = "labelModificador28";
            this.labelModificador28.Size = new System.Drawing.Size(28, 13);
            this.labelModificador28.TabIndex = 348;
            this.labelModificador28.Text = "Mod";
            // 
            // labelPaginaLarga28
            // 
            this.labelPaginaLarga28.AutoSize = true;
            this.labelPaginaLarga28.Location = new System.Drawing.Point(557, 592);
            this.labelPaginaLarga28.Name = "labelPaginaLarga28";
            this.labelPaginaLarga28.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga28.TabIndex = 347;
            this.labelPaginaLarga28.Text = "PagL";
            // 
            // labelPagina28
            // 
            this.labelPagina28.AutoSize = true;
            this.labelPagina28.Location = new System.Drawing.Point(520, 592);
            this.labelPagina28.Name = "labelPagina28";
            this.labelPagina28.Size = new System.Drawing.Size(26, 13);
            this.labelPagina28.TabIndex = 346;
            this.labelPagina28.Text = "Pag";
            // 
            // labelNombre28
            // 
            this.labelNombre28.AutoSize = true;
            this.labelNombre28.Location = new System.Drawing.Point(372, 592);
            this.labelNombre28.Name = "labelNombre28";
            this.labelNombre28.Size = new System.Drawing.Size(110, 13);
            this.labelNombre28.TabIndex = 345;
            this.labelNombre28.Text = "Nombre de ataque 28";
            // 
            // labelTipo28
            // 
            this.labelTipo28.AutoSize = true;
            this.labelTipo28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo28.Location = new System.Drawing.Point(239, 592);
            this.labelTipo28.Name = "labelTipo28";
            this.labelTipo28.Size = new System.Drawing.Size(104, 13);
            this.labelTipo28.TabIndex = 344;
            this.labelTipo28.Text = "Tipo de ataque 1";
            // 
            // labelModificador27
            // 
            this.labelModificador27.AutoSize = true;
            this.labelModificador27.Location = new System.Drawing.Point(599, 572);
            this.labelModificador27.Name = "labelModificador27";
            this.labelModificador27.Size = new System.Drawing.Size(28, 13);
            this.labelModificador27.TabIndex = 343;
            this.labelModificador27.Text = "Mod";
            // 
            // labelPaginaLarga27
            // 
            this.labelPaginaLarga27.AutoSize = true;
            this.labelPaginaLarga27.Location = new System.Drawing.Point(557, 572);
            this.labelPaginaLarga27.Name = "labelPaginaLarga27";
            this.labelPaginaLarga27.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga27.TabIndex = 342;
            this.labelPaginaLarga27.Text = "PagL";
            // 
            // labelPagina27
            // 
            this.labelPagina27.AutoSize = true;
            this.labelPagina27.Location = new System.Drawing.Point(520, 572);
            this.labelPagina27.Name = "labelPagina27";
            this.labelPagina27.Size = new System.Drawing.Size(26, 13);
            this.labelPagina27.TabIndex = 341;
            this.labelPagina27.Text = "Pag";
            // 
            // labelNombre27
            // 
            this.labelNombre27.AutoSize = true;
            this.labelNombre27.Location = new System.Drawing.Point(372, 572);
            this.labelNombre27.Name = "labelNombre27";
            this.labelNombre27.Size = new System.Drawing.Size(110, 13);
            this.labelNombre27.TabIndex = 340;
            this.labelNombre27.Text = "Nombre de ataque 27";
            // 
            // labelTipo27
            // 
            this.labelTipo27.AutoSize = true;
            this.labelTipo27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo27.Location = new System.Drawing.Point(239, 572);
            this.labelTipo27.Name = "labelTipo27";
            this.labelTipo27.Size = new System.Drawing.Size(104, 13);
            this.labelTipo27.TabIndex = 339;
            this.labelTipo27.Text = "Tipo de ataque 1";
            // 
            // labelModificador26
            // 
            this.labelModificador26.AutoSize = true;
            this.labelModificador26.Location = new System.Drawing.Point(599, 552);
            this.labelModificador26.Name = "labelModificador26";
            this.labelModificador26.Size = new System.Drawing.Size(28, 13);
            this.labelModificador26.TabIndex = 338;
            this.labelModificador26.Text = "Mod";
            // 
            // labelPaginaLarga26
            // 
            this.labelPaginaLarga26.AutoSize = true;
            this.labelPaginaLarga26.Location = new System.Drawing.Point(557, 552);
            this.labelPaginaLarga26.Name = "labelPaginaLarga26";
            this.labelPaginaLarga26.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga26.TabIndex = 337;
            this.labelPaginaLarga26.Text = "PagL";
            // 
            // labelPagina26
            // 
            this.labelPagina26.AutoSize = true;
            this.labelPagina26.Location = new System.Drawing.Point(520, 552);
            this.labelPagina26.Name = "labelPagina26";
            this.labelPagina26.Size = new System.Drawing.Size(26, 13);
            this.labelPagina26.TabIndex = 336;
            this.labelPagina26.Text = "Pag";
            // 
            // labelNombre26
            // 
            this.labelNombre26.AutoSize = true;
            this.labelNombre26.Location = new System.Drawing.Point(372, 552);
            this.labelNombre26.Name = "labelNombre26";
            this.labelNombre26.Size = new System.Drawing.Size(110, 13);
            this.labelNombre26.TabIndex = 335;
            this.labelNombre26.Text = "Nombre de ataque 26";
            // 
            // labelTipo26
            // 
            this.labelTipo26.AutoSize = true;
            this.labelTipo26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo26.Location = new System.Drawing.Point(239, 552);
            this.labelTipo26.Name = "labelTipo26";
            this.labelTipo26.Size = new System.Drawing.Size(104, 13);
            this.labelTipo26.TabIndex = 334;
            this.labelTipo26.Text = "Tipo de ataque 1";
            // 
            // labelModificador25
            // 
            this.labelModificador25.AutoSize = true;
            this.labelModificador25.Location = new System.Drawing.Point(599, 532);
            this.labelModificador25.Name = "labelModificador25";
            this.labelModificador25.Size = new System.Drawing.Size(28, 13);
            this.labelModificador25.TabIndex = 333;
            this.labelModificador25.Text = "Mod";
            // 
            // labelPaginaLarga25
            // 
            this.labelPaginaLarga25.AutoSize = true;
            this.labelPaginaLarga25.Location = new System.Drawing.Point(557, 532);
            this.labelPaginaLarga25.Name = "labelPaginaLarga25";
            this.labelPaginaLarga25.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga25.TabIndex = 332;
            this.labelPaginaLarga25.Text = "PagL";
            // 
            // labelPagina25
            // 
            this.labelPagina25.AutoSize = true;
            this.labelPagina25.Location = new System.Drawing.Point(520, 532);
            this.labelPagina25.Name = "labelPagina25";
            this.labelPagina25.Size = new System.Drawing.Size(26, 13);
            this.labelPagina25.TabIndex = 331;
            this.labelPagina25.Text = "Pag";
            // 
            // labelNombre25
            // 
            this.labelNombre25.AutoSize = true;
            this.labelNombre25.Location = new System.Drawing.Point(372, 532);
            this.labelNombre25.Name = "labelNombre25";
            this.labelNombre25.Size = new System.Drawing.Size(110, 13);
            this.labelNombre25.TabIndex = 330;
            this.labelNombre25.Text = "Nombre de ataque 25";
            // 
            // labelTipo25
            // 
            this.labelTipo25.AutoSize = true;
            this.labelTipo25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo25.Location = new System.Drawing.Point(239, 532);
            this.labelTipo25.Name = "labelTipo25";
            this.labelTipo25.Size = new System.Drawing.Size(104, 13);
            this.labelTipo25.TabIndex = 329;
            this.labelTipo25.Text = "Tipo de ataque 1";
            // 
            // labelModificador24
            // 
            this.labelModificador24.AutoSize = true;
            this.labelModificador24.Location = new System.Drawing.Point(599, 512);
            this.labelModificador24.Name = "labelModificador24";
            this.labelModificador24.Size = new System.Drawing.Size(28, 13);
            this.labelModificador24.TabIndex = 328;
            this.labelModificador24.Text = "Mod";
            // 
            // labelPaginaLarga24
            // 
            this.labelPaginaLarga24.AutoSize = true;
            this.labelPaginaLarga24.Location = new System.Drawing.Point(557, 512);
            this.labelPaginaLarga24.Name = "labelPaginaLarga24";
            this.labelPaginaLarga24.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga24.TabIndex = 327;
            this.labelPaginaLarga24.Text = "PagL";
            // 
            // labelPagina24
            // 
            this.labelPagina24.AutoSize = true;
            this.labelPagina24.Location = new System.Drawing.Point(520, 512);
            this.labelPagina24.Name = "labelPagina24";
            this.labelPagina24.Size = new System.Drawing.Size(26, 13);
            this.labelPagina24.TabIndex = 326;
            this.labelPagina24.Text = "Pag";
            // 
            // labelNombre24
            // 
            this.labelNombre24.AutoSize = true;
            this.labelNombre24.Location = new System.Drawing.Point(372, 512);
            this.labelNombre24.Name = "labelNombre24";
            this.labelNombre24.Size = new System.Drawing.Size(110, 13);
            this.labelNombre24.TabIndex = 325;
            this.labelNombre24.Text = "Nombre de ataque 24";
            // 
            // labelTipo24
            // 
            this.labelTipo24.AutoSize = true;
            this.labelTipo24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo24.Location = new System.Drawing.Point(239, 512);
            this.labelTipo24.Name = "labelTipo24";
            this.labelTipo24.Size = new System.Drawing.Size(104, 13);
            this.labelTipo24.TabIndex = 324;
            this.labelTipo24.Text = "Tipo de ataque 1";
            // 
            // labelModificador23
            // 
            this.labelModificador23.AutoSize = true;
            this.labelModificador23.Location = new System.Drawing.Point(599, 492);
            this.labelModificador23.Name = "labelModificador23";
            this.labelModificador23.Size = new System.Drawing.Size(28, 13);
            this.labelModificador23.TabIndex = 323;
            this.labelModificador23.Text = "Mod";
            // 
            // labelPaginaLarga23
            // 
            this.labelPaginaLarga23.AutoSize = true;
            this.labelPaginaLarga23.Location = new System.Drawing.Point(557, 492);
            this.labelPaginaLarga23.Name = "labelPaginaLarga23";
            this.labelPaginaLarga23.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga23.TabIndex = 322;
            this.labelPaginaLarga23.Text = "PagL";
            // 
            // labelPagina23
            // 
            this.labelPagina23.AutoSize = true;
            this.labelPagina23.Location = new System.Drawing.Point(520, 492);
            this.labelPagina23.Name = "labelPagina23";
            this.labelPagina23.Size = new System.Drawing.Size(26, 13);
            this.labelPagina23.TabIndex = 321;
            this.labelPagina23.Text = "Pag";
            // 
            // labelNombre23
            // 
            this.labelNombre23.AutoSize = true;
            this.labelNombre23.Location = new System.Drawing.Point(372, 492);
            this.labelNombre23.Name = "labelNombre23";
            this.labelNombre23.Size = new System.Drawing.Size(110, 13);
            this.labelNombre23.TabIndex = 320;
            this.labelNombre23.Text = "Nombre de ataque 23";
            // 
            // labelTipo23
            // 
            this.labelTipo23.AutoSize = true;
            this.labelTipo23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo23.Location = new System.Drawing.Point(239, 492);
            this.labelTipo23.Name = "labelTipo23";
            this.labelTipo23.Size = new System.Drawing.Size(104, 13);
            this.labelTipo23.TabIndex = 319;
            this.labelTipo23.Text = "Tipo de ataque 1";
            // 
            // labelModificador22
            // 
            this.labelModificador22.AutoSize = true;
            this.labelModificador22.Location = new System.Drawing.Point(599, 472);
            this.labelModificador22.Name = "labelModificador22";
            this.labelModificador22.Size = new System.Drawing.Size(28, 13);
            this.labelModificador22.TabIndex = 318;
            this.labelModificador22.Text = "Mod";
            // 
            // labelPaginaLarga22
            // 
            this.labelPaginaLarga22.AutoSize = true;
            this.labelPaginaLarga22.Location = new System.Drawing.Point(557, 472);
            this.labelPaginaLarga22.Name = "labelPaginaLarga22";
            this.labelPaginaLarga22.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga22.TabIndex = 317;
            this.labelPaginaLarga22.Text = "PagL";
            // 
            // labelPagina22
            // 
            this.labelPagina22.AutoSize = true;
            this.labelPagina22.Location = new System.Drawing.Point(520, 472);
            this.labelPagina22.Name = "labelPagina22";
            this.labelPagina22.Size = new System.Drawing.Size(26, 13);
            this.labelPagina22.TabIndex = 316;
            this.labelPagina22.Text = "Pag";
            // 
            // labelNombre22
            // 
            this.labelNombre22.AutoSize = true;
            this.labelNombre22.Location = new System.Drawing.Point(372, 472);
            this.labelNombre22.Name = "labelNombre22";
            this.labelNombre22.Size = new System.Drawing.Size(110, 13);
            this.labelNombre22.TabIndex = 315;
            this.labelNombre22.Text = "Nombre de ataque 22";
            // 
            // labelTipo22
            // 
            this.labelTipo22.AutoSize = true;
            this.labelTipo22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo22.Location = new System.Drawing.Point(239, 472);
            this.labelTipo22.Name = "labelTipo22";
            this.labelTipo22.Size = new System.Drawing.Size(104, 13);
            this.labelTipo22.TabIndex = 314;
            this.labelTipo22.Text = "Tipo de ataque 1";
            // 
            // labelModificador21
            // 
            this.labelModificador21.AutoSize = true;
            this.labelModificador21.Location = new System.Drawing.Point(599, 452);
            this.labelModificador21.Name = "labelModificador21";
            this.labelModificador21.Size = new System.Drawing.Size(28, 13);
            this.labelModificador21.TabIndex = 313;
            this.labelModificador21.Text = "Mod";
            // 
            // labelPaginaLarga21
            // 
            this.labelPaginaLarga21.AutoSize = true;
            this.labelPaginaLarga21.Location = new System.Drawing.Point(557, 452);
            this.labelPaginaLarga21.Name = "labelPaginaLarga21";
            this.labelPaginaLarga21.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga21.TabIndex = 312;
            this.labelPaginaLarga21.Text = "PagL";
            // 
            // labelPagina21
            // 
            this.labelPagina21.AutoSize = true;
            this.labelPagina21.Location = new System.Drawing.Point(520, 452);
            this.labelPagina21.Name = "labelPagina21";
            this.labelPagina21.Size = new System.Drawing.Size(26, 13);
            this.labelPagina21.TabIndex = 311;
            this.labelPagina21.Text = "Pag";
            // 
            // labelNombre21
            // 
            this.labelNombre21.AutoSize = true;
            this.labelNombre21.Location = new System.Drawing.Point(372, 452);
            this.labelNombre21.Name = "labelNombre21";
            this.labelNombre21.Size = new System.Drawing.Size(110, 13);
            this.labelNombre21.TabIndex = 310;
            this.labelNombre21.Text = "Nombre de ataque 21";
            // 
            // labelTipo21
            // 
            this.labelTipo21.AutoSize = true;
            this.labelTipo21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo21.Location = new System.Drawing.Point(239, 452);
            this.labelTipo21.Name = "labelTipo21";
            this.labelTipo21.Size = new System.Drawing.Size(104, 13);
            this.labelTipo21.TabIndex = 309;
            this.labelTipo21.Text = "Tipo de ataque 1";
            // 
            // labelModificador20
            // 
            this.labelModificador20.AutoSize = true;
            this.labelModificador20.Location = new System.Drawing.Point(599, 432);
            this.labelModificador20.Name = "labelModificador20";
            this.labelModificador20.Size = new System.Drawing.Size(28, 13);
            this.labelModificador20.TabIndex = 308;
            this.labelModificador20.Text = "Mod";
            // 
            // labelPaginaLarga20
            // 
            this.labelPaginaLarga20.AutoSize = true;
            this.labelPaginaLarga20.Location = new System.Drawing.Point(557, 432);
            this.labelPaginaLarga20.Name = "labelPaginaLarga20";
            this.labelPaginaLarga20.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga20.TabIndex = 307;
            this.labelPaginaLarga20.Text = "PagL";
            // 
            // labelPagina20
            // 
            this.labelPagina20.AutoSize = true;
            this.labelPagina20.Location = new System.Drawing.Point(520, 432);
            this.labelPagina20.Name = "labelPagina20";
            this.labelPagina20.Size = new System.Drawing.Size(26, 13);
            this.labelPagina20.TabIndex = 306;
            this.labelPagina20.Text = "Pag";
            // 
            // labelNombre20
            // 
            this.labelNombre20.AutoSize = true;
            this.labelNombre20.Location = new System.Drawing.Point(372, 432);
            this.labelNombre20.Name = "labelNombre20";
            this.labelNombre20.Size = new System.Drawing.Size(110, 13);
            this.labelNombre20.TabIndex = 305;
            this.labelNombre20.Text = "Nombre de ataque 20";
            // 
            // labelTipo20
            // 
            this.labelTipo20.AutoSize = true;
            this.labelTipo20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo20.Location = new System.Drawing.Point(239, 432);
            this.labelTipo20.Name = "labelTipo20";
            this.labelTipo20.Size = new System.Drawing.Size(104, 13);
            this.labelTipo20.TabIndex = 304;
            this.labelTipo20.Text = "Tipo de ataque 1";
            // 
            // labelModificador19
            // 
            this.labelModificador19.AutoSize = true;
            this.labelModificador19.Location = new System.Drawing.Point(599, 412);
            this.labelModificador19.Name = "labelModificador19";
            this.labelModificador19.Size = new System.Drawing.Size(28, 13);
            this.labelModificador19.TabIndex = 303;
            this.labelModificador19.Text = "Mod";
            // 
            // labelPaginaLarga19
            // 
            this.labelPaginaLarga19.AutoSize = true;
            this.labelPaginaLarga19.Location = new System.Drawing.Point(557, 412);
            this.labelPaginaLarga19.Name = "labelPaginaLarga19";
            this.labelPaginaLarga19.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga19.TabIndex = 302;
            this.labelPaginaLarga19.Text = "PagL";
            // 
            // labelPagina19
            // 
            this.labelPagina19.AutoSize = true;
            this.labelPagina19.Location = new System.Drawing.Point(520, 412);
            this.labelPagina19.Name = "labelPagina19";
            this.labelPagina19.Size = new System.Drawing.Size(26, 13);
            this.labelPagina19.TabIndex = 301;
            this.labelPagina19.Text = "Pag";
            // 
            // labelNombre19
            // 
            this.labelNombre19.AutoSize = true;
            this.labelNombre19.Location = new System.Drawing.Point(372, 412);
            this.labelNombre19.Name = "labelNombre19";
            this.labelNombre19.Size = new System.Drawing.Size(110, 13);
            this.labelNombre19.TabIndex = 300;
            this.labelNombre19.Text = "Nombre de ataque 19";
            // 
            // labelTipo19
            // 
            this.labelTipo19.AutoSize = true;
            this.labelTipo19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo19.Location = new System.Drawing.Point(239, 412);
            this.labelTipo19.Name = "labelTipo19";
            this.labelTipo19.Size = new System.Drawing.Size(104, 13);
            this.labelTipo19.TabIndex = 299;
            this.labelTipo19.Text = "Tipo de ataque 1";
            // 
            // labelModificador18
            // 
            this.labelModificador18.AutoSize = true;
            this.labelModificador18.Location = new System.Drawing.Point(599, 392);
            this.labelModificador18.Name = "labelModificador18";
            this.labelModificador18.Size = new System.Drawing.Size(28, 13);
            this.labelModificador18.TabIndex = 298;
            this.labelModificador18.Text = "Mod";
            // 
            // labelPaginaLarga18
            // 
            this.labelPaginaLarga18.AutoSize = true;
            this.labelPaginaLarga18.Location = new System.Drawing.Point(557, 392);
            this.labelPaginaLarga18.Name = "labelPaginaLarga18";
            this.labelPaginaLarga18.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga18.TabIndex = 297;
            this.labelPaginaLarga18.Text = "PagL";
            // 
            // labelPagina18
            // 
            this.labelPagina18.AutoSize = true;
            this.labelPagina18.Location = new System.Drawing.Point(520, 392);
            this.labelPagina18.Name = "labelPagina18";
            this.labelPagina18.Size = new System.Drawing.Size(26, 13);
            this.labelPagina18.TabIndex = 296;
            this.labelPagina18.Text = "Pag";
            // 
            // labelNombre18
            // 
            this.labelNombre18.AutoSize = true;
            this.labelNombre18.Location = new System.Drawing.Point(372, 392);
            this.labelNombre18.Name = "labelNombre18";
            this.labelNombre18.Size = new System.Drawing.Size(110, 13);
            this.labelNombre18.TabIndex = 295;
            this.labelNombre18.Text = "Nombre de ataque 18";
            // 
            // labelTipo18
            // 
            this.labelTipo18.AutoSize = true;
            this.labelTipo18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo18.Location = new System.Drawing.Point(239, 392);
            this.labelTipo18.Name = "labelTipo18";
            this.labelTipo18.Size = new System.Drawing.Size(104, 13);
            this.labelTipo18.TabIndex = 294;
            this.labelTipo18.Text = "Tipo de ataque 1";
            // 
            // labelModificador17
            // 
            this.labelModificador17.AutoSize = true;
            this.labelModificador17.Location = new System.Drawing.Point(599, 372);
            this.labelModificador17.Name = "labelModificador17";
            this.labelModificador17.Size = new System.Drawing.Size(28, 13);
            this.labelModificador17.TabIndex = 293;
            this.labelModificador17.Text = "Mod";
            // 
            // labelPaginaLarga17
            // 
            this.labelPaginaLarga17.AutoSize = true;
            this.labelPaginaLarga17.Location = new System.Drawing.Point(557, 372);
            this.labelPaginaLarga17.Name = "labelPaginaLarga17";
            this.labelPaginaLarga17.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga17.TabIndex = 292;
            this.labelPaginaLarga17.Text = "PagL";
            // 
            // labelPagina17
            // 
            this.labelPagina17.AutoSize = true;
            this.labelPagina17.Location = new System.Drawing.Point(520, 372);
            this.labelPagina17.Name = "labelPagina17";
            this.labelPagina17.Size = new System.Drawing.Size(26, 13);
            this.labelPagina17.TabIndex = 291;
            this.labelPagina17.Text = "Pag";
            // 
            // labelNombre17
            // 
            this.labelNombre17.AutoSize = true;
            this.labelNombre17.Location = new System.Drawing.Point(372, 372);
            this.labelNombre17.Name = "labelNombre17";
            this.labelNombre17.Size = new System.Drawing.Size(110, 13);
            this.labelNombre17.TabIndex = 290;
            this.labelNombre17.Text = "Nombre de ataque 17";
            // 
            // labelTipo17
            // 
            this.labelTipo17.AutoSize = true;
            this.labelTipo17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo17.Location = new System.Drawing.Point(239, 372);
            this.labelTipo17.Name = "labelTipo17";
            this.labelTipo17.Size = new System.Drawing.Size(104, 13);
            this.labelTipo17.TabIndex = 289;
            this.labelTipo17.Text = "Tipo de ataque 1";
            // 
            // labelModificador16
            // 
            this.labelModificador16.AutoSize = true;
            this.labelModificador16.Location = new System.Drawing.Point(599, 352);
            this.labelModificador16.Name = "labelModificador16";
            this.labelModificador16.Size = new System.Drawing.Size(28, 13);
            this.labelModificador16.TabIndex = 288;
            this.labelModificador16.Text = "Mod";
            // 
            // labelPaginaLarga16
            // 
            this.labelPaginaLarga16.AutoSize = true;
            this.labelPaginaLarga16.Location = new System.Drawing.Point(557, 352);
            this.labelPaginaLarga16.Name = "labelPaginaLarga16";
            this.labelPaginaLarga16.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga16.TabIndex = 287;
            this.labelPaginaLarga16.Text = "PagL";
            // 
            // labelPagina16
            // 
            this.labelPagina16.AutoSize = true;
            this.labelPagina16.Location = new System.Drawing.Point(520, 352);
            this.labelPagina16.Name = "labelPagina16";
            this.labelPagina16.Size = new System.Drawing.Size(26, 13);
            this.labelPagina16.TabIndex = 286;
            this.labelPagina16.Text = "Pag";
            // 
            // labelNombre16
            // 
            this.labelNombre16.AutoSize = true;
            this.labelNombre16.Location = new System.Drawing.Point(372, 352);
            this.labelNombre16.Name = "labelNombre16";
            this.labelNombre16.Size = new System.Drawing.Size(110, 13);
            this.labelNombre16.TabIndex = 285;
            this.labelNombre16.Text = "Nombre de ataque 16";
            // 
            // labelTipo16
            // 
            this.labelTipo16.AutoSize = true;
            this.labelTipo16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo16.Location = new System.Drawing.Point(239, 352);
            this.labelTipo16.Name = "labelTipo16";
            this.labelTipo16.Size = new System.Drawing.Size(104, 13);
            this.labelTipo16.TabIndex = 284;
            this.labelTipo16.Text = "Tipo de ataque 1";
            // 
            // labelModificador15
            // 
            this.labelModificador15.AutoSize = true;
            this.labelModificador15.Location = new System.Drawing.Point(599, 332);
            this.labelModificador15.Name = "labelModificador15";
            this.labelModificador15.Size = new System.Drawing.Size(28, 13);
            this.labelModificador15.TabIndex = 283;
            this.labelModificador15.Text = "Mod";
            // 
            // labelPaginaLarga15
            // 
            this.labelPaginaLarga15.AutoSize = true;
            this.labelPaginaLarga15.Location = new System.Drawing.Point(557, 332);
            this.labelPaginaLarga15.Name = "labelPaginaLarga15";
            this.labelPaginaLarga15.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga15.TabIndex = 282;
            this.labelPaginaLarga15.Text = "PagL";
            // 
            // labelPagina15
            // 
            this.labelPagina15.AutoSize = true;
            this.labelPagina15.Location = new System.Drawing.Point(520, 332);
            this.labelPagina15.Name = "labelPagina15";
            this.labelPagina15.Size = new System.Drawing.Size(26, 13);
            this.labelPagina15.TabIndex = 281;
            this.labelPagina15.Text = "Pag";
            // 
            // labelNombre15
            // 
            this.labelNombre15.AutoSize = true;
            this.labelNombre15.Location = new System.Drawing.Point(372, 332);
            this.labelNombre15.Name = "labelNombre15";
            this.labelNombre15.Size = new System.Drawing.Size(110, 13);
            this.labelNombre15.TabIndex = 280;
            this.labelNombre15.Text = "Nombre de ataque 15";
            // 
            // labelTipo15
            // 
            this.labelTipo15.AutoSize = true;
            this.labelTipo15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo15.Location = new System.Drawing.Point(239, 332);
            this.labelTipo15.Name = "labelTipo15";
            this.labelTipo15.Size = new System.Drawing.Size(104, 13);
            this.labelTipo15.TabIndex = 279;
            this.labelTipo15.Text = "Tipo de ataque 1";
            // 
            // labelModificador14
            // 
            this.labelModificador14.AutoSize = true;
            this.labelModificador14.Location = new System.Drawing.Point(599, 312);
            this.labelModificador14.Name = "labelModificador14";
            this.labelModificador14.Size = new System.Drawing.Size(28, 13);
            this.labelModificador14.TabIndex = 278;
            this.labelModificador14.Text = "Mod";
            // 
            // labelPaginaLarga14
            // 
            this.labelPaginaLarga14.AutoSize = true;
            this.labelPaginaLarga14.Location = new System.Drawing.Point(557, 312);
            this.labelPaginaLarga14.Name = "labelPaginaLarga14";
            this.labelPaginaLarga14.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga14.TabIndex = 277;
            this.labelPaginaLarga14.Text = "PagL";
            // 
            // labelPagina14
            // 
            this.labelPagina14.AutoSize = true;
            this.labelPagina14.Location = new System.Drawing.Point(520, 312);
            this.labelPagina14.Name = "labelPagina14";
            this.labelPagina14.Size = new System.Drawing.Size(26, 13);
            this.labelPagina14.TabIndex = 276;
            this.labelPagina14.Text = "Pag";
            // 
            // labelNombre14
            // 
            this.labelNombre14.AutoSize = true;
            this.labelNombre14.Location = new System.Drawing.Point(372, 312);
            this.labelNombre14.Name = "labelNombre14";
            this.labelNombre14.Size = new System.Drawing.Size(110, 13);
            this.labelNombre14.TabIndex = 275;
            this.labelNombre14.Text = "Nombre de ataque 14";
            // 
            // labelTipo14
            // 
            this.labelTipo14.AutoSize = true;
            this.labelTipo14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo14.Location = new System.Drawing.Point(239, 312);
            this.labelTipo14.Name = "labelTipo14";
            this.labelTipo14.Size = new System.Drawing.Size(104, 13);
            this.labelTipo14.TabIndex = 274;
            this.labelTipo14.Text = "Tipo de ataque 1";
            // 
            // labelModificador13
            // 
            this.labelModificador13.AutoSize = true;
            this.labelModificador13.Location = new System.Drawing.Point(599, 292);
            this.labelModificador13.Name = "labelModificador13";
            this.labelModificador13.Size = new System.Drawing.Size(28, 13);
            this.labelModificador13.TabIndex = 273;
            this.labelModificador13.Text = "Mod";
            // 
            // labelPaginaLarga13
            // 
            this.labelPaginaLarga13.AutoSize = true;
            this.labelPaginaLarga13.Location = new System.Drawing.Point(557, 292);
            this.labelPaginaLarga13.Name = "labelPaginaLarga13";
            this.labelPaginaLarga13.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga13.TabIndex = 272;
            this.labelPaginaLarga13.Text = "PagL";
            // 
            // labelPagina13
            // 
            this.labelPagina13.AutoSize = true;
            this.labelPagina13.Location = new System.Drawing.Point(520, 292);
            this.labelPagina13.Name = "labelPagina13";
            this.labelPagina13.Size = new System.Drawing.Size(26, 13);
            this.labelPagina13.TabIndex = 271;
            this.labelPagina13.Text = "Pag";
            // 
            // labelNombre13
            // 
            this.labelNombre13.AutoSize = true;
            this.labelNombre13.Location = new System.Drawing.Point(372, 292);
            this.labelNombre13.Name = "labelNombre13";
            this.labelNombre13.Size = new System.Drawing.Size(110, 13);
            this.labelNombre13.TabIndex = 270;
            this.labelNombre13.Text = "Nombre de ataque 13";
            // 
            // labelTipo13
            // 
            this.labelTipo13.AutoSize = true;
            this.labelTipo13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo13.Location = new System.Drawing.Point(239, 292);
            this.labelTipo13.Name = "labelTipo13";
            this.labelTipo13.Size = new System.Drawing.Size(104, 13);
            this.labelTipo13.TabIndex = 269;
            this.labelTipo13.Text = "Tipo de ataque 1";
            // 
            // labelModificador12
            // 
            this.labelModificador12.AutoSize = true;
            this.labelModificador12.Location = new System.Drawing.Point(599, 272);
            this.labelModificador12.Name = "labelModificador12";
            this.labelModificador12.Size = new System.Drawing.Size(28, 13);
            this.labelModificador12.TabIndex = 268;
            this.labelModificador12.Text = "Mod";
            // 
            // labelPaginaLarga12
            // 
            this.labelPaginaLarga12.AutoSize = true;
            this.labelPaginaLarga12.Location = new System.Drawing.Point(557, 272);
            this.labelPaginaLarga12.Name = "labelPaginaLarga12";
            this.labelPaginaLarga12.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga12.TabIndex = 267;
            this.labelPaginaLarga12.Text = "PagL";
            // 
            // labelPagina12
            // 
            this.labelPagina12.AutoSize = true;
            this.labelPagina12.Location = new System.Drawing.Point(520, 272);
            this.labelPagina12.Name = "labelPagina12";
            this.labelPagina12.Size = new System.Drawing.Size(26, 13);
            this.labelPagina12.TabIndex = 266;
            this.labelPagina12.Text = "Pag";
            // 
            // labelNombre12
            // 
            this.labelNombre12.AutoSize = true;
            this.labelNombre12.Location = new System.Drawing.Point(372, 272);
            this.labelNombre12.Name = "labelNombre12";
            this.labelNombre12.Size = new System.Drawing.Size(110, 13);
            this.labelNombre12.TabIndex = 265;
            this.labelNombre12.Text = "Nombre de ataque 12";
            // 
            // labelTipo12
            // 
            this.labelTipo12.AutoSize = true;
            this.labelTipo12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo12.Location = new System.Drawing.Point(239, 272);
            this.labelTipo12.Name = "labelTipo12";
            this.labelTipo12.Size = new System.Drawing.Size(104, 13);
            this.labelTipo12.TabIndex = 264;
            this.labelTipo12.Text = "Tipo de ataque 1";
            // 
            // labelModificador11
            // 
            this.labelModificador11.AutoSize = true;
            this.labelModificador11.Location = new System.Drawing.Point(599, 252);
            this.labelModificador11.Name = "labelModificador11";
            this.labelModificador11.Size = new System.Drawing.Size(28, 13);
            this.labelModificador11.TabIndex = 263;
            this.labelModificador11.Text = "Mod";
            // 
            // labelPaginaLarga11
            // 
            this.labelPaginaLarga11.AutoSize = true;
            this.labelPaginaLarga11.Location = new System.Drawing.Point(557, 252);
            this.labelPaginaLarga11.Name = "labelPaginaLarga11";
            this.labelPaginaLarga11.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga11.TabIndex = 262;
            this.labelPaginaLarga11.Text = "PagL";
            // 
            // labelPagina11
            // 
            this.labelPagina11.AutoSize = true;
            this.labelPagina11.Location = new System.Drawing.Point(520, 252);
            this.labelPagina11.Name = "labelPagina11";
            this.labelPagina11.Size = new System.Drawing.Size(26, 13);
            this.labelPagina11.TabIndex = 261;
            this.labelPagina11.Text = "Pag";
            // 
            // labelNombre11
            // 
            this.labelNombre11.AutoSize = true;
            this.labelNombre11.Location = new System.Drawing.Point(372, 252);
            this.labelNombre11.Name = "labelNombre11";
            this.labelNombre11.Size = new System.Drawing.Size(110, 13);
            this.labelNombre11.TabIndex = 260;
            this.labelNombre11.Text = "Nombre de ataque 11";
            // 
            // labelTipo11
            // 
            this.labelTipo11.AutoSize = true;
            this.labelTipo11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo11.Location = new System.Drawing.Point(239, 252);
            this.labelTipo11.Name = "labelTipo11";
            this.labelTipo11.Size = new System.Drawing.Size(104, 13);
            this.labelTipo11.TabIndex = 259;
            this.labelTipo11.Text = "Tipo de ataque 1";
            // 
            // labelModificador10
            // 
            this.labelModificador10.AutoSize = true;
            this.labelModificador10.Location = new System.Drawing.Point(599, 232);
            this.labelModificador10.Name = "labelModificador10";
            this.labelModificador10.Size = new System.Drawing.Size(28, 13);
            this.labelModificador10.TabIndex = 258;
            this.labelModificador10.Text = "Mod";
            // 
            // labelPaginaLarga10
            // 
            this.labelPaginaLarga10.AutoSize = true;
            this.labelPaginaLarga10.Location = new System.Drawing.Point(557, 232);
            this.labelPaginaLarga10.Name = "labelPaginaLarga10";
            this.labelPaginaLarga10.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga10.TabIndex = 257;
            this.labelPaginaLarga10.Text = "PagL";
            // 
            // labelPagina10
            // 
            this.labelPagina10.AutoSize = true;
            this.labelPagina10.Location = new System.Drawing.Point(520, 232);
            this.labelPagina10.Name = "labelPagina10";
            this.labelPagina10.Size = new System.Drawing.Size(26, 13);
            this.labelPagina10.TabIndex = 256;
            this.labelPagina10.Text = "Pag";
            // 
            // labelNombre10
            // 
            this.labelNombre10.AutoSize = true;
            this.labelNombre10.Location = new System.Drawing.Point(372, 232);
            this.labelNombre10.Name = "labelNombre10";
            this.labelNombre10.Size = new System.Drawing.Size(110, 13);
            this.labelNombre10.TabIndex = 255;
            this.labelNombre10.Text = "Nombre de ataque 10";
            // 
            // labelTipo10
            // 
            this.labelTipo10.AutoSize = true;
            this.labelTipo10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo10.Location = new System.Drawing.Point(239, 232);
            this.labelTipo10.Name = "labelTipo10";
            this.labelTipo10.Size = new System.Drawing.Size(104, 13);
            this.labelTipo10.TabIndex = 254;
            this.labelTipo10.Text = "Tipo de ataque 1";
            // 
            // labelModificador9
            // 
            this.labelModificador9.AutoSize = true;
            this.labelModificador9.Location = new System.Drawing.Point(599, 212);
            this.labelModificador9.Name = "labelModificador9";
            this.labelModificador9.Size = new System.Drawing.Size(28, 13);
            this.labelModificador9.TabIndex = 253;
            this.labelModificador9.Text = "Mod";
            // 
            // labelPaginaLarga9
            // 
            this.labelPaginaLarga9.AutoSize = true;
            this.labelPaginaLarga9.Location = new System.Drawing.Point(557, 212);
            this.labelPaginaLarga9.Name = "labelPaginaLarga9";
            this.labelPaginaLarga9.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga9.TabIndex = 252;
            this.labelPaginaLarga9.Text = "PagL";
            // 
            // labelPagina9
            // 
            this.labelPagina9.AutoSize = true;
            this.labelPagina9.Location = new System.Drawing.Point(520, 212);
            this.labelPagina9.Name = "labelPagina9";
            this.labelPagina9.Size = new System.Drawing.Size(26, 13);
            this.labelPagina9.TabIndex = 251;
            this.labelPagina9.Text = "Pag";
            // 
            // labelNombre9
            // 
            this.labelNombre9.AutoSize = true;
            this.labelNombre9.Location = new System.Drawing.Point(372, 212);
            this.labelNombre9.Name = "labelNombre9";
            this.labelNombre9.Size = new System.Drawing.Size(104, 13);
            this.labelNombre9.TabIndex = 250;
            this.labelNombre9.Text = "Nombre de ataque 9";
            // 
            // labelTipo9
            // 
            this.labelTipo9.AutoSize = true;
            this.labelTipo9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo9.Location = new System.Drawing.Point(239, 212);
            this.labelTipo9.Name = "labelTipo9";
            this.labelTipo9.Size = new System.Drawing.Size(104, 13);
            this.labelTipo9.TabIndex = 249;
            this.labelTipo9.Text = "Tipo de ataque 1";
            // 
            // labelModificador8
            // 
            this.labelModificador8.AutoSize = true;
            this.labelModificador8.Location = new System.Drawing.Point(599, 192);
            this.labelModificador8.Name = "labelModificador8";
            this.labelModificador8.Size = new System.Drawing.Size(28, 13);
            this.labelModificador8.TabIndex = 248;
            this.labelModificador8.Text = "Mod";
            // 
            // labelPaginaLarga8
            // 
            this.labelPaginaLarga8.AutoSize = true;
            this.labelPaginaLarga8.Location = new System.Drawing.Point(557, 192);
            this.labelPaginaLarga8.Name = "labelPaginaLarga8";
            this.labelPaginaLarga8.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga8.TabIndex = 247;
            this.labelPaginaLarga8.Text = "PagL";
            // 
            // labelPagina8
            // 
            this.labelPagina8.AutoSize = true;
            this.labelPagina8.Location = new System.Drawing.Point(520, 192);
            this.labelPagina8.Name = "labelPagina8";
            this.labelPagina8.Size = new System.Drawing.Size(26, 13);
            this.labelPagina8.TabIndex = 246;
            this.labelPagina8.Text = "Pag";
            // 
            // labelNombre8
            // 
            this.labelNombre8.AutoSize = true;
            this.labelNombre8.Location = new System.Drawing.Point(372, 192);
            this.labelNombre8.Name = "labelNombre8";
            this.labelNombre8.Size = new System.Drawing.Size(104, 13);
            this.labelNombre8.TabIndex = 245;
            this.labelNombre8.Text = "Nombre de ataque 8";
            // 
            // labelTipo8
            // 
            this.labelTipo8.AutoSize = true;
            this.labelTipo8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo8.Location = new System.Drawing.Point(239, 192);
            this.labelTipo8.Name = "labelTipo8";
            this.labelTipo8.Size = new System.Drawing.Size(104, 13);
            this.labelTipo8.TabIndex = 244;
            this.labelTipo8.Text = "Tipo de ataque 1";
            // 
            // labelModificador7
            // 
            this.labelModificador7.AutoSize = true;
            this.labelModificador7.Location = new System.Drawing.Point(599, 172);
            this.labelModificador7.Name = "labelModificador7";
            this.labelModificador7.Size = new System.Drawing.Size(28, 13);
            this.labelModificador7.TabIndex = 243;
            this.labelModificador7.Text = "Mod";
            // 
            // labelPaginaLarga7
            // 
            this.labelPaginaLarga7.AutoSize = true;
            this.labelPaginaLarga7.Location = new System.Drawing.Point(557, 172);
            this.labelPaginaLarga7.Name = "labelPaginaLarga7";
            this.labelPaginaLarga7.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga7.TabIndex = 242;
            this.labelPaginaLarga7.Text = "PagL";
            // 
            // labelPagina7
            // 
            this.labelPagina7.AutoSize = true;
            this.labelPagina7.Location = new System.Drawing.Point(520, 172);
            this.labelPagina7.Name = "labelPagina7";
            this.labelPagina7.Size = new System.Drawing.Size(26, 13);
            this.labelPagina7.TabIndex = 241;
            this.labelPagina7.Text = "Pag";
            // 
            // labelNombre7
            // 
            this.labelNombre7.AutoSize = true;
            this.labelNombre7.Location = new System.Drawing.Point(372, 172);
            this.labelNombre7.Name = "labelNombre7";
            this.labelNombre7.Size = new System.Drawing.Size(104, 13);
            this.labelNombre7.TabIndex = 240;
            this.labelNombre7.Text = "Nombre de ataque 7";
            // 
            // labelTipo7
            // 
            this.labelTipo7.AutoSize = true;
            this.labelTipo7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo7.Location = new System.Drawing.Point(239, 172);
            this.labelTipo7.Name = "labelTipo7";
            this.labelTipo7.Size = new System.Drawing.Size(104, 13);
            this.labelTipo7.TabIndex = 239;
            this.labelTipo7.Text = "Tipo de ataque 1";
            // 
            // labelModificador6
            // 
            this.labelModificador6.AutoSize = true;
            this.labelModificador6.Location = new System.Drawing.Point(599, 152);
            this.labelModificador6.Name = "labelModificador6";
            this.labelModificador6.Size = new System.Drawing.Size(28, 13);
            this.labelModificador6.TabIndex = 238;
            this.labelModificador6.Text = "Mod";
            // 
            // labelPaginaLarga6
            // 
            this.labelPaginaLarga6.AutoSize = true;
            this.labelPaginaLarga6.Location = new System.Drawing.Point(557, 152);
            this.labelPaginaLarga6.Name = "labelPaginaLarga6";
            this.labelPaginaLarga6.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga6.TabIndex = 237;
            this.labelPaginaLarga6.Text = "PagL";
            // 
            // labelPagina6
            // 
            this.labelPagina6.AutoSize = true;
            this.labelPagina6.Location = new System.Drawing.Point(520, 152);
            this.labelPagina6.Name = "labelPagina6";
            this.labelPagina6.Size = new System.Drawing.Size(26, 13);
            this.labelPagina6.TabIndex = 236;
            this.labelPagina6.Text = "Pag";
            // 
            // labelNombre6
            // 
            this.labelNombre6.AutoSize = true;
            this.labelNombre6.Location = new System.Drawing.Point(372, 152);
            this.labelNombre6.Name = "labelNombre6";
            this.labelNombre6.Size = new System.Drawing.Size(104, 13);
            this.labelNombre6.TabIndex = 235;
            this.labelNombre6.Text = "Nombre de ataque 6";
            // 
            // labelTipo6
            // 
            this.labelTipo6.AutoSize = true;
            this.labelTipo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo6.Location = new System.Drawing.Point(239, 152);
            this.labelTipo6.Name = "labelTipo6";
            this.labelTipo6.Size = new System.Drawing.Size(104, 13);
            this.labelTipo6.TabIndex = 234;
            this.labelTipo6.Text = "Tipo de ataque 1";
            // 
            // labelModificador5
            // 
            this.labelModificador5.AutoSize = true;
            this.labelModificador5.Location = new System.Drawing.Point(599, 132);
            this.labelModificador5.Name = "labelModificador5";
            this.labelModificador5.Size = new System.Drawing.Size(28, 13);
            this.labelModificador5.TabIndex = 233;
            this.labelModificador5.Text = "Mod";
            // 
            // labelPaginaLarga5
            // 
            this.labelPaginaLarga5.AutoSize = true;
            this.labelPaginaLarga5.Location = new System.Drawing.Point(557, 132);
            this.labelPaginaLarga5.Name = "labelPaginaLarga5";
            this.labelPaginaLarga5.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga5.TabIndex = 232;
            this.labelPaginaLarga5.Text = "PagL";
            // 
            // labelPagina5
            // 
            this.labelPagina5.AutoSize = true;
            this.labelPagina5.Location = new System.Drawing.Point(520, 132);
            this.labelPagina5.Name = "labelPagina5";
            this.labelPagina5.Size = new System.Drawing.Size(26, 13);
            this.labelPagina5.TabIndex = 231;
            this.labelPagina5.Text = "Pag";
            // 
            // labelNombre5
            // 
            this.labelNombre5.AutoSize = true;
            this.labelNombre5.Location = new System.Drawing.Point(372, 132);
            this.labelNombre5.Name = "labelNombre5";
            this.labelNombre5.Size = new System.Drawing.Size(104, 13);
            this.labelNombre5.TabIndex = 230;
            this.labelNombre5.Text = "Nombre de ataque 5";
            // 
            // labelTipo5
            // 
            this.labelTipo5.AutoSize = true;
            this.labelTipo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo5.Location = new System.Drawing.Point(239, 132);
            this.labelTipo5.Name = "labelTipo5";
            this.labelTipo5.Size = new System.Drawing.Size(104, 13);
            this.labelTipo5.TabIndex = 229;
            this.labelTipo5.Text = "Tipo de ataque 1";
            // 
            // labelModificador4
            // 
            this.labelModificador4.AutoSize = true;
            this.labelModificador4.Location = new System.Drawing.Point(599, 112);
            this.labelModificador4.Name = "labelModificador4";
            this.labelModificador4.Size = new System.Drawing.Size(28, 13);
            this.labelModificador4.TabIndex = 228;
            this.labelModificador4.Text = "Mod";
            // 
            // labelPaginaLarga4
            // 
            this.labelPaginaLarga4.AutoSize = true;
            this.labelPaginaLarga4.Location = new System.Drawing.Point(557, 112);
            this.labelPaginaLarga4.Name = "labelPaginaLarga4";
            this.labelPaginaLarga4.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga4.TabIndex = 227;
            this.labelPaginaLarga4.Text = "PagL";
            // 
            // labelPagina4
            // 
            this.labelPagina4.AutoSize = true;
            this.labelPagina4.Location = new System.Drawing.Point(520, 112);
            this.labelPagina4.Name = "labelPagina4";
            this.labelPagina4.Size = new System.Drawing.Size(26, 13);
            this.labelPagina4.TabIndex = 226;
            this.labelPagina4.Text = "Pag";
            // 
            // labelNombre4
            // 
            this.labelNombre4.AutoSize = true;
            this.labelNombre4.Location = new System.Drawing.Point(372, 112);
            this.labelNombre4.Name = "labelNombre4";
            this.labelNombre4.Size = new System.Drawing.Size(104, 13);
            this.labelNombre4.TabIndex = 225;
            this.labelNombre4.Text = "Nombre de ataque 4";
            // 
            // labelTipo4
            // 
            this.labelTipo4.AutoSize = true;
            this.labelTipo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo4.Location = new System.Drawing.Point(239, 112);
            this.labelTipo4.Name = "labelTipo4";
            this.labelTipo4.Size = new System.Drawing.Size(104, 13);
            this.labelTipo4.TabIndex = 224;
            this.labelTipo4.Text = "Tipo de ataque 1";
            // 
            // labelModificador3
            // 
            this.labelModificador3.AutoSize = true;
            this.labelModificador3.Location = new System.Drawing.Point(599, 92);
            this.labelModificador3.Name = "labelModificador3";
            this.labelModificador3.Size = new System.Drawing.Size(28, 13);
            this.labelModificador3.TabIndex = 223;
            this.labelModificador3.Text = "Mod";
            // 
            // labelPaginaLarga3
            // 
            this.labelPaginaLarga3.AutoSize = true;
            this.labelPaginaLarga3.Location = new System.Drawing.Point(557, 92);
            this.labelPaginaLarga3.Name = "labelPaginaLarga3";
            this.labelPaginaLarga3.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga3.TabIndex = 222;
            this.labelPaginaLarga3.Text = "PagL";
            // 
            // labelPagina3
            // 
            this.labelPagina3.AutoSize = true;
            this.labelPagina3.Location = new System.Drawing.Point(520, 92);
            this.labelPagina3.Name = "labelPagina3";
            this.labelPagina3.Size = new System.Drawing.Size(26, 13);
            this.labelPagina3.TabIndex = 221;
            this.labelPagina3.Text = "Pag";
            // 
            // labelNombre3
            // 
            this.labelNombre3.AutoSize = true;
            this.labelNombre3.Location = new System.Drawing.Point(372, 92);
            this.labelNombre3.Name = "labelNombre3";
            this.labelNombre3.Size = new System.Drawing.Size(104, 13);
            this.labelNombre3.TabIndex = 220;
            this.labelNombre3.Text = "Nombre de ataque 3";
            // 
            // labelTipo3
            // 
            this.labelTipo3.AutoSize = true;
            this.labelTipo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo3.Location = new System.Drawing.Point(239, 92);
            this.labelTipo3.Name = "labelTipo3";
            this.labelTipo3.Size = new System.Drawing.Size(104, 13);
            this.labelTipo3.TabIndex = 219;
            this.labelTipo3.Text = "Tipo de ataque 1";
            // 
            // labelModificador2
            // 
            this.labelModificador2.AutoSize = true;
            this.labelModificador2.Location = new System.Drawing.Point(599, 72);
            this.labelModificador2.Name = "labelModificador2";
            this.labelModificador2.Size = new System.Drawing.Size(28, 13);
            this.labelModificador2.TabIndex = 218;
            this.labelModificador2.Text = "Mod";
            // 
            // labelPaginaLarga2
            // 
            this.labelPaginaLarga2.AutoSize = true;
            this.labelPaginaLarga2.Location = new System.Drawing.Point(557, 72);
            this.labelPaginaLarga2.Name = "labelPaginaLarga2";
            this.labelPaginaLarga2.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga2.TabIndex = 217;
            this.labelPaginaLarga2.Text = "PagL";
            // 
            // labelPagina2
            // 
            this.labelPagina2.AutoSize = true;
            this.labelPagina2.Location = new System.Drawing.Point(520, 72);
            this.labelPagina2.Name = "labelPagina2";
            this.labelPagina2.Size = new System.Drawing.Size(26, 13);
            this.labelPagina2.TabIndex = 216;
            this.labelPagina2.Text = "Pag";
            // 
            // labelNombre2
            // 
            this.labelNombre2.AutoSize = true;
            this.labelNombre2.Location = new System.Drawing.Point(372, 72);
            this.labelNombre2.Name = "labelNombre2";
            this.labelNombre2.Size = new System.Drawing.Size(104, 13);
            this.labelNombre2.TabIndex = 215;
            this.labelNombre2.Text = "Nombre de ataque 2";
            // 
            // labelTipo2
            // 
            this.labelTipo2.AutoSize = true;
            this.labelTipo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo2.Location = new System.Drawing.Point(239, 72);
            this.labelTipo2.Name = "labelTipo2";
            this.labelTipo2.Size = new System.Drawing.Size(104, 13);
            this.labelTipo2.TabIndex = 214;
            this.labelTipo2.Text = "Tipo de ataque 1";
            // 
            // labelModificadorPlayer
            // 
            this.labelModificadorPlayer.AutoSize = true;
            this.labelModificadorPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModificadorPlayer.Location = new System.Drawing.Point(594, 19);
            this.labelModificadorPlayer.Name = "labelModificadorPlayer";
            this.labelModificadorPlayer.Size = new System.Drawing.Size(38, 17);
            this.labelModificadorPlayer.TabIndex = 213;
            this.labelModificadorPlayer.Text = "Mod";
            // 
            // labelPaginaLargaPlayer
            // 
            this.labelPaginaLargaPlayer.AutoSize = true;
            this.labelPaginaLargaPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaginaLargaPlayer.Location = new System.Drawing.Point(561, 19);
            this.labelPaginaLargaPlayer.Name = "labelPaginaLargaPlayer";
            this.labelPaginaLargaPlayer.Size = new System.Drawing.Size(27, 17);
            this.labelPaginaLargaPlayer.TabIndex = 212;
            this.labelPaginaLargaPlayer.Text = "P2";
            // 
            // labelPaginaPlayer
            // 
            this.labelPaginaPlayer.AutoSize = true;
            this.labelPaginaPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPaginaPlayer.Location = new System.Drawing.Point(515, 19);
            this.labelPaginaPlayer.Name = "labelPaginaPlayer";
            this.labelPaginaPlayer.Size = new System.Drawing.Size(45, 17);
            this.labelPaginaPlayer.TabIndex = 211;
            this.labelPaginaPlayer.Text = "Page";
            // 
            // labelAtaqueTotalPlayer
            // 
            this.labelAtaqueTotalPlayer.AutoSize = true;
            this.labelAtaqueTotalPlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAtaqueTotalPlayer.Location = new System.Drawing.Point(305, 19);
            this.labelAtaqueTotalPlayer.Name = "labelAtaqueTotalPlayer";
            this.labelAtaqueTotalPlayer.Size = new System.Drawing.Size(53, 17);
            this.labelAtaqueTotalPlayer.TabIndex = 210;
            this.labelAtaqueTotalPlayer.Text = "Attack";
            // 
            // labelModificador1
            // 
            this.labelModificador1.AutoSize = true;
            this.labelModificador1.Location = new System.Drawing.Point(599, 52);
            this.labelModificador1.Name = "labelModificador1";
            this.labelModificador1.Size = new System.Drawing.Size(28, 13);
            this.labelModificador1.TabIndex = 209;
            this.labelModificador1.Text = "Mod";
            // 
            // labelPaginaLarga1
            // 
            this.labelPaginaLarga1.AutoSize = true;
            this.labelPaginaLarga1.Location = new System.Drawing.Point(557, 52);
            this.labelPaginaLarga1.Name = "labelPaginaLarga1";
            this.labelPaginaLarga1.Size = new System.Drawing.Size(32, 13);
            this.labelPaginaLarga1.TabIndex = 208;
            this.labelPaginaLarga1.Text = "PagL";
            // 
            // labelPagina1
            // 
            this.labelPagina1.AutoSize = true;
            this.labelPagina1.Location = new System.Drawing.Point(520, 52);
            this.labelPagina1.Name = "labelPagina1";
            this.labelPagina1.Size = new System.Drawing.Size(26, 13);
            this.labelPagina1.TabIndex = 207;
            this.labelPagina1.Text = "Pag";
            // 
            // labelNombre1
            // 
            this.labelNombre1.AutoSize = true;
            this.labelNombre1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre1.Location = new System.Drawing.Point(372, 52);
            this.labelNombre1.Name = "labelNombre1";
            this.labelNombre1.Size = new System.Drawing.Size(104, 13);
            this.labelNombre1.TabIndex = 206;
            this.labelNombre1.Text = "Nombre de ataque 1";
            // 
            // labelTipo1
            // 
            this.labelTipo1.AutoSize = true;
            this.labelTipo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipo1.Location = new System.Drawing.Point(239, 52);
            this.labelTipo1.Name = "labelTipo1";
            this.labelTipo1.Size = new System.Drawing.Size(104, 13);
            this.labelTipo1.TabIndex = 205;
            this.labelTipo1.Text = "Tipo de ataque 1";
            // 
            // buttonMas1
            // 
            this.buttonMas1.Location = new System.Drawing.Point(650, 46);
            this.buttonMas1.Name = "buttonMas1";
            this.buttonMas1.Size = new System.Drawing.Size(19, 19);
            this.buttonMas1.TabIndex = 370;
            this.buttonMas1.Text = "+";
            this.buttonMas1.UseVisualStyleBackColor = true;
            this.buttonMas1.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas2
            // 
            this.buttonMas2.Location = new System.Drawing.Point(650, 66);
            this.buttonMas2.Name = "buttonMas2";
            this.buttonMas2.Size = new System.Drawing.Size(19, 19);
            this.buttonMas2.TabIndex = 371;
            this.buttonMas2.Text = "+";
            this.buttonMas2.UseVisualStyleBackColor = true;
            this.buttonMas2.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas3
            // 
            this.buttonMas3.Location = new System.Drawing.Point(650, 86);
            this.buttonMas3.Name = "buttonMas3";
            this.buttonMas3.Size = new System.Drawing.Size(19, 19);
            this.buttonMas3.TabIndex = 372;
            this.buttonMas3.Text = "+";
            this.buttonMas3.UseVisualStyleBackColor = true;
            this.buttonMas3.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas4
            // 
            this.buttonMas4.Location = new System.Drawing.Point(650, 106);
            this.buttonMas4.Name = "buttonMas4";
            this.buttonMas4.Size = new System.Drawing.Size(19, 19);
            this.buttonMas4.TabIndex = 373;
            this.buttonMas4.Text = "+";
            this.buttonMas4.UseVisualStyleBackColor = true;
            this.buttonMas4.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas5
            // 
            this.buttonMas5.Location = new System.Drawing.Point(650, 126);
            this.buttonMas5.Name = "buttonMas5";
            this.buttonMas5.Size = new System.Drawing.Size(19, 19);
            this.buttonMas5.TabIndex = 374;
            this.buttonMas5.Text = "+";
            this.buttonMas5.UseVisualStyleBackColor = true;
            this.buttonMas5.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas6
            // 
            this.buttonMas6.Location = new System.Drawing.Point(650, 146);
            this.buttonMas6.Name = "buttonMas6";
            this.buttonMas6.Size = new System.Drawing.Size(19, 19);
            this.buttonMas6.TabIndex = 375;
            this.buttonMas6.Text = "+";
            this.buttonMas6.UseVisualStyleBackColor = true;
            this.buttonMas6.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas7
            // 
            this.buttonMas7.Location = new System.Drawing.Point(650, 166);
            this.buttonMas7.Name = "buttonMas7";
            this.buttonMas7.Size = new System.Drawing.Size(19, 19);
            this.buttonMas7.TabIndex = 376;
            this.buttonMas7.Text = "+";
            this.buttonMas7.UseVisualStyleBackColor = true;
            this.buttonMas7.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas8
            // 
            this.buttonMas8.Location = new System.Drawing.Point(650, 186);
            this.buttonMas8.Name = "buttonMas8";
            this.buttonMas8.Size = new System.Drawing.Size(19, 19);
            this.buttonMas8.TabIndex = 377;
            this.buttonMas8.Text = "+";
            this.buttonMas8.UseVisualStyleBackColor = true;
            this.buttonMas8.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas9
            // 
            this.buttonMas9.Location = new System.Drawing.Point(650, 206);
            this.buttonMas9.Name = "buttonMas9";
            this.buttonMas9.Size = new System.Drawing.Size(19, 19);
            this.buttonMas9.TabIndex = 378;
            this.buttonMas9.Text = "+";
            this.buttonMas9.UseVisualStyleBackColor = true;
            this.buttonMas9.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas10
            // 
            this.buttonMas10.Location = new System.Drawing.Point(650, 226);
            this.buttonMas10.Name = "buttonMas10";
            this.buttonMas10.Size = new System.Drawing.Size(19, 19);
            this.buttonMas10.TabIndex = 379;
            this.buttonMas10.Text = "+";
            this.buttonMas10.UseVisualStyleBackColor = true;
            this.buttonMas10.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas11
            // 
            this.buttonMas11.Location = new System.Drawing.Point(650, 246);
            this.buttonMas11.Name = "buttonMas11";
            this.buttonMas11.Size = new System.Drawing.Size(19, 19);
            this.buttonMas11.TabIndex = 380;
            this.buttonMas11.Text = "+";
            this.buttonMas11.UseVisualStyleBackColor = true;
            this.buttonMas11.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas12
            // 
            this.buttonMas12.Location = new System.Drawing.Point(650, 266);
            this.buttonMas12.Name = "buttonMas12";
            this.buttonMas12.Size = new System.Drawing.Size(19, 19);
            this.buttonMas12.TabIndex = 381;
            this.buttonMas12.Text = "+";
            this.buttonMas12.UseVisualStyleBackColor = true;
            this.buttonMas12.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas13
            // 
            this.buttonMas13.Location = new System.Drawing.Point(650, 286);
            this.buttonMas13.Name = "buttonMas13";
            this.buttonMas13.Size = new System.Drawing.Size(19, 19);
            this.buttonMas13.TabIndex = 382;
            this.buttonMas13.Text = "+";
            this.buttonMas13.UseVisualStyleBackColor = true;
            this.buttonMas13.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas14
            // 
            this.buttonMas14.Location = new System.Drawing.Point(650, 306);
            this.buttonMas14.Name = "buttonMas14";
            this.buttonMas14.Size = new System.Drawing.Size(19, 19);
            this.buttonMas14.TabIndex = 383;
            this.buttonMas14.Text = "+";
            this.buttonMas14.UseVisualStyleBackColor = true;
            this.buttonMas14.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas15
            // 
            this.buttonMas15.Location = new System.Drawing.Point(650, 326);
            this.buttonMas15.Name = "buttonMas15";
            this.buttonMas15.Size = new System.Drawing.Size(19, 19);
            this.buttonMas15.TabIndex = 384;
            this.buttonMas15.Text = "+";
            this.buttonMas15.UseVisualStyleBackColor = true;
            this.buttonMas15.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas16
            // 
            this.buttonMas16.Location = new System.Drawing.Point(650, 346);
            this.buttonMas16.Name = "buttonMas16";
            this.buttonMas16.Size = new System.Drawing.Size(19, 19);
            this.buttonMas16.TabIndex = 385;
            this.buttonMas16.Text = "+";
            this.buttonMas16.UseVisualStyleBackColor = true;
            this.buttonMas16.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas17
            // 
            this.buttonMas17.Location = new System.Drawing.Point(650, 366);
            this.buttonMas17.Name = "buttonMas17";
            this.buttonMas17.Size = new System.Drawing.Size(19, 19);
            this.buttonMas17.TabIndex = 386;
            this.buttonMas17.Text = "+";
            this.buttonMas17.UseVisualStyleBackColor = true;
            this.buttonMas17.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas18
            // 
            this.buttonMas18.Location = new System.Drawing.Point(650, 386);
            this.buttonMas18.Name = "buttonMas18";
            this.buttonMas18.Size = new System.Drawing.Size(19, 19);
            this.buttonMas18.TabIndex = 387;
            this.buttonMas18.Text = "+";
            this.buttonMas18.UseVisualStyleBackColor = true;
            this.buttonMas18.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas19
            // 
            this.buttonMas19.Location = new System.Drawing.Point(650, 406);
            this.buttonMas19.Name = "buttonMas19";
            this.buttonMas19.Size = new System.Drawing.Size(19, 19);
            this.buttonMas19.TabIndex = 388;
            this.buttonMas19.Text = "+";
            this.buttonMas19.UseVisualStyleBackColor = true;
            this.buttonMas19.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas20
            // 
            this.buttonMas20.Location = new System.Drawing.Point(650, 426);
            this.buttonMas20.Name = "buttonMas20";
            this.buttonMas20.Size = new System.Drawing.Size(19, 19);
            this.buttonMas20.TabIndex = 389;
            this.buttonMas20.Text = "+";
            this.buttonMas20.UseVisualStyleBackColor = true;
            this.buttonMas20.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas21
            // 
            this.buttonMas21.Location = new System.Drawing.Point(650, 446);
            this.buttonMas21.Name = "buttonMas21";
            this.buttonMas21.Size = new System.Drawing.Size(19, 19);
            this.buttonMas21.TabIndex = 390;
            this.buttonMas21.Text = "+";
            this.buttonMas21.UseVisualStyleBackColor = true;
            this.buttonMas21.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas22
            // 
            this.buttonMas22.Location = new System.Drawing.Point(650, 466);
            this.buttonMas22.Name = "buttonMas22";
            this.buttonMas22.Size = new System.Drawing.Size(19, 19);
            this.buttonMas22.TabIndex = 391;
            this.buttonMas22.Text = "+";
            this.buttonMas22.UseVisualStyleBackColor = true;
            this.buttonMas22.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas23
            // 
            this.buttonMas23.Location = new System.Drawing.Point(650, 486);
            this.buttonMas23.Name = "buttonMas23";
            this.buttonMas23.Size = new System.Drawing.Size(19, 19);
            this.buttonMas23.TabIndex = 392;
            this.buttonMas23.Text = "+";
            this.buttonMas23.UseVisualStyleBackColor = true;
            this.buttonMas23.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas24
            // 
            this.buttonMas24.Location = new System.Drawing.Point(650, 506);
            this.buttonMas24.Name = "buttonMas24";
            this.buttonMas24.Size = new System.Drawing.Size(19, 19);
            this.buttonMas24.TabIndex = 393;
            this.buttonMas24.Text = "+";
            this.buttonMas24.UseVisualStyleBackColor = true;
            this.buttonMas24.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas25
            // 
            this.buttonMas25.Location = new System.Drawing.Point(650, 526);
            this.buttonMas25.Name = "buttonMas25";
            this.buttonMas25.Size = new System.Drawing.Size(19, 19);
            this.buttonMas25.TabIndex = 394;
            this.buttonMas25.Text = "+";
            this.buttonMas25.UseVisualStyleBackColor = true;
            this.buttonMas25.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas26
            // 
            this.buttonMas26.Location = new System.Drawing.Point(650, 546);
            this.buttonMas26.Name = "buttonMas26";
            this.buttonMas26.Size = new System.Drawing.Size(19, 19);
            this.buttonMas26.TabIndex = 395;
            this.buttonMas26.Text = "+";
            this.buttonMas26.UseVisualStyleBackColor = true;
            this.buttonMas26.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas27
            // 
            this.buttonMas27.Location = new System.Drawing.Point(650, 566);
            this.buttonMas27.Name = "buttonMas27";
            this.buttonMas27.Size = new System.Drawing.Size(19, 19);
            this.buttonMas27.TabIndex = 396;
            this.buttonMas27.Text = "+";
            this.buttonMas27.UseVisualStyleBackColor = true;
            this.buttonMas27.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas28
            // 
            this.buttonMas28.Location = new System.Drawing.Point(650, 586);
            this.buttonMas28.Name = "buttonMas28";
            this.buttonMas28.Size = new System.Drawing.Size(19, 19);
            this.buttonMas28.TabIndex = 397;
            this.buttonMas28.Text = "+";
            this.buttonMas28.UseVisualStyleBackColor = true;
            this.buttonMas28.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas29
            // 
            this.buttonMas29.Location = new System.Drawing.Point(650, 606);
            this.buttonMas29.Name = "buttonMas29";
            this.buttonMas29.Size = new System.Drawing.Size(19, 19);
            this.buttonMas29.TabIndex = 398;
            this.buttonMas29.Text = "+";
            this.buttonMas29.UseVisualStyleBackColor = true;
            this.buttonMas29.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas30
            // 
            this.buttonMas30.Location = new System.Drawing.Point(650, 626);
            this.buttonMas30.Name = "buttonMas30";
            this.buttonMas30.Size = new System.Drawing.Size(19, 19);
            this.buttonMas30.TabIndex = 399;
            this.buttonMas30.Text = "+";
            this.buttonMas30.UseVisualStyleBackColor = true;
            this.buttonMas30.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas31
            // 
            this.buttonMas31.Location = new System.Drawing.Point(650, 646);
            this.buttonMas31.Name = "buttonMas31";
            this.buttonMas31.Size = new System.Drawing.Size(19, 19);
            this.buttonMas31.TabIndex = 400;
            this.buttonMas31.Text = "+";
            this.buttonMas31.UseVisualStyleBackColor = true;
            this.buttonMas31.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMas32
            // 
            this.buttonMas32.Location = new System.Drawing.Point(650, 666);
            this.buttonMas32.Name = "buttonMas32";
            this.buttonMas32.Size = new System.Drawing.Size(19, 19);
            this.buttonMas32.TabIndex = 401;
            this.buttonMas32.Text = "+";
            this.buttonMas32.UseVisualStyleBackColor = true;
            this.buttonMas32.Click += new System.EventHandler(this.buttonMas_Click);
            // 
            // buttonMenos1
            // 
            this.buttonMenos1.Location = new System.Drawing.Point(675, 46);
            this.buttonMenos1.Name = "buttonMenos1";
            this.buttonMenos1.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos1.TabIndex = 402;
            this.buttonMenos1.Text = "-";
            this.buttonMenos1.UseVisualStyleBackColor = true;
            this.buttonMenos1.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos2
            // 
            this.buttonMenos2.Location = new System.Drawing.Point(675, 66);
            this.buttonMenos2.Name = "buttonMenos2";
            this.buttonMenos2.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos2.TabIndex = 403;
            this.buttonMenos2.Text = "-";
            this.buttonMenos2.UseVisualStyleBackColor = true;
            this.buttonMenos2.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos3
            // 
            this.buttonMenos3.Location = new System.Drawing.Point(675, 86);
            this.buttonMenos3.Name = "buttonMenos3";
            this.buttonMenos3.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos3.TabIndex = 404;
            this.buttonMenos3.Text = "-";
            this.buttonMenos3.UseVisualStyleBackColor = true;
            this.buttonMenos3.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos4
            // 
            this.buttonMenos4.Location = new System.Drawing.Point(675, 106);
            this.buttonMenos4.Name = "buttonMenos4";
            this.buttonMenos4.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos4.TabIndex = 405;
            this.buttonMenos4.Text = "-";
            this.buttonMenos4.UseVisualStyleBackColor = true;
            this.buttonMenos4.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos5
            // 
            this.buttonMenos5.Location = new System.Drawing.Point(675, 126);
            this.buttonMenos5.Name = "buttonMenos5";
            this.buttonMenos5.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos5.TabIndex = 406;
            this.buttonMenos5.Text = "-";
            this.buttonMenos5.UseVisualStyleBackColor = true;
            this.buttonMenos5.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos6
            // 
            this.buttonMenos6.Location = new System.Drawing.Point(675, 146);
            this.buttonMenos6.Name = "buttonMenos6";
            this.buttonMenos6.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos6.TabIndex = 407;
            this.buttonMenos6.Text = "-";
            this.buttonMenos6.UseVisualStyleBackColor = true;
            this.buttonMenos6.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos7
            // 
            this.buttonMenos7.Location = new System.Drawing.Point(675, 166);
            this.buttonMenos7.Name = "buttonMenos7";
            this.buttonMenos7.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos7.TabIndex = 408;
            this.buttonMenos7.Text = "-";
            this.buttonMenos7.UseVisualStyleBackColor = true;
            this.buttonMenos7.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos8
            // 
            this.buttonMenos8.Location = new System.Drawing.Point(675, 186);
            this.buttonMenos8.Name = "buttonMenos8";
            this.buttonMenos8.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos8.TabIndex = 409;
            this.buttonMenos8.Text = "-";
            this.buttonMenos8.UseVisualStyleBackColor = true;
            this.buttonMenos8.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos9
            // 
            this.buttonMenos9.Location = new System.Drawing.Point(675, 206);
            this.buttonMenos9.Name = "buttonMenos9";
            this.buttonMenos9.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos9.TabIndex = 410;
            this.buttonMenos9.Text = "-";
            this.buttonMenos9.UseVisualStyleBackColor = true;
            this.buttonMenos9.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos10
            // 
            this.buttonMenos10.Location = new System.Drawing.Point(675, 226);
            this.buttonMenos10.Name = "buttonMenos10";
            this.buttonMenos10.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos10.TabIndex = 411;
            this.buttonMenos10.Text = "-";
            this.buttonMenos10.UseVisualStyleBackColor = true;
            this.buttonMenos10.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos11
            // 
            this.buttonMenos11.Location = new System.Drawing.Point(675, 246);
            this.buttonMenos11.Name = "buttonMenos11";
            this.buttonMenos11.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos11.TabIndex = 412;
            this.buttonMenos11.Text = "-";
            this.buttonMenos11.UseVisualStyleBackColor = true;
            this.buttonMenos11.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos12
            // 
            this.buttonMenos12.Location = new System.Drawing.Point(675, 266);
            this.buttonMenos12.Name = "buttonMenos12";
            this.buttonMenos12.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos12.TabIndex = 413;
            this.buttonMenos12.Text = "-";
            this.buttonMenos12.UseVisualStyleBackColor = true;
            this.buttonMenos12.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos13
            // 
            this.buttonMenos13.Location = new System.Drawing.Point(675, 286);
            this.buttonMenos13.Name = "buttonMenos13";
            this.buttonMenos13.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos13.TabIndex = 414;
            this.buttonMenos13.Text = "-";
            this.buttonMenos13.UseVisualStyleBackColor = true;
            this.buttonMenos13.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos14
            // 
            this.buttonMenos14.Location = new System.Drawing.Point(675, 306);
            this.buttonMenos14.Name = "buttonMenos14";
            this.buttonMenos14.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos14.TabIndex = 415;
            this.buttonMenos14.Text = "-";
            this.buttonMenos14.UseVisualStyleBackColor = true;
            this.buttonMenos14.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos15
            // 
            this.buttonMenos15.Location = new System.Drawing.Point(675, 326);
            this.buttonMenos15.Name = "buttonMenos15";
            this.buttonMenos15.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos15.TabIndex = 416;
            this.buttonMenos15.Text = "-";
            this.buttonMenos15.UseVisualStyleBackColor = true;
            this.buttonMenos15.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos16
            // 
            this.buttonMenos16.Location = new System.Drawing.Point(675, 346);
            this.buttonMenos16.Name = "buttonMenos16";
            this.buttonMenos16.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos16.TabIndex = 417;
            this.buttonMenos16.Text = "-";
            this.buttonMenos16.UseVisualStyleBackColor = true;
            this.buttonMenos16.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos17
            // 
            this.buttonMenos17.Location = new System.Drawing.Point(675, 366);
            this.buttonMenos17.Name = "buttonMenos17";
            this.buttonMenos17.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos17.TabIndex = 418;
            this.buttonMenos17.Text = "-";
            this.buttonMenos17.UseVisualStyleBackColor = true;
            this.buttonMenos17.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos18
            // 
            this.buttonMenos18.Location = new System.Drawing.Point(675, 386);
            this.buttonMenos18.Name = "buttonMenos18";
            this.buttonMenos18.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos18.TabIndex = 419;
            this.buttonMenos18.Text = "-";
            this.buttonMenos18.UseVisualStyleBackColor = true;
            this.buttonMenos18.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos19
            // 
            this.buttonMenos19.Location = new System.Drawing.Point(675, 406);
            this.buttonMenos19.Name = "buttonMenos19";
            this.buttonMenos19.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos19.TabIndex = 420;
            this.buttonMenos19.Text = "-";
            this.buttonMenos19.UseVisualStyleBackColor = true;
            this.buttonMenos19.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos20
            // 
            this.buttonMenos20.Location = new System.Drawing.Point(675, 426);
            this.buttonMenos20.Name = "buttonMenos20";
            this.buttonMenos20.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos20.TabIndex = 421;
            this.buttonMenos20.Text = "-";
            this.buttonMenos20.UseVisualStyleBackColor = true;
            this.buttonMenos20.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos21
            // 
            this.buttonMenos21.Location = new System.Drawing.Point(675, 446);
            this.buttonMenos21.Name = "buttonMenos21";
            this.buttonMenos21.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos21.TabIndex = 422;
            this.buttonMenos21.Text = "-";
            this.buttonMenos21.UseVisualStyleBackColor = true;
            this.buttonMenos21.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos22
            // 
            this.buttonMenos22.Location = new System.Drawing.Point(675, 466);
            this.buttonMenos22.Name = "buttonMenos22";
            this.buttonMenos22.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos22.TabIndex = 423;
            this.buttonMenos22.Text = "-";
            this.buttonMenos22.UseVisualStyleBackColor = true;
            this.buttonMenos22.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos23
            // 
            this.buttonMenos23.Location = new System.Drawing.Point(675, 486);
            this.buttonMenos23.Name = "buttonMenos23";
            this.buttonMenos23.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos23.TabIndex = 424;
            this.buttonMenos23.Text = "-";
            this.buttonMenos23.UseVisualStyleBackColor = true;
            this.buttonMenos23.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos24
            // 
            this.buttonMenos24.Location = new System.Drawing.Point(675, 506);
            this.buttonMenos24.Name = "buttonMenos24";
            this.buttonMenos24.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos24.TabIndex = 425;
            this.buttonMenos24.Text = "-";
            this.buttonMenos24.UseVisualStyleBackColor = true;
            this.buttonMenos24.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos25
            // 
            this.buttonMenos25.Location = new System.Drawing.Point(675, 526);
            this.buttonMenos25.Name = "buttonMenos25";
            this.buttonMenos25.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos25.TabIndex = 426;
            this.buttonMenos25.Text = "-";
            this.buttonMenos25.UseVisualStyleBackColor = true;
            this.buttonMenos25.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos26
            // 
            this.buttonMenos26.Location = new System.Drawing.Point(675, 546);
            this.buttonMenos26.Name = "buttonMenos26";
            this.buttonMenos26.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos26.TabIndex = 427;
            this.buttonMenos26.Text = "-";
            this.buttonMenos26.UseVisualStyleBackColor = true;
            this.buttonMenos26.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos27
            // 
            this.buttonMenos27.Location = new System.Drawing.Point(675, 566);
            this.buttonMenos27.Name = "buttonMenos27";
            this.buttonMenos27.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos27.TabIndex = 428;
            this.buttonMenos27.Text = "-";
            this.buttonMenos27.UseVisualStyleBackColor = true;
            this.buttonMenos27.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos28
            // 
            this.buttonMenos28.Location = new System.Drawing.Point(675, 586);
            this.buttonMenos28.Name = "buttonMenos28";
            this.buttonMenos28.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos28.TabIndex = 429;
            this.buttonMenos28.Text = "-";
            this.buttonMenos28.UseVisualStyleBackColor = true;
            this.buttonMenos28.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos29
            // 
            this.buttonMenos29.Location = new System.Drawing.Point(675, 606);
            this.buttonMenos29.Name = "buttonMenos29";
            this.buttonMenos29.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos29.TabIndex = 430;
            this.buttonMenos29.Text = "-";
            this.buttonMenos29.UseVisualStyleBackColor = true;
            this.buttonMenos29.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos30
            // 
            this.buttonMenos30.Location = new System.Drawing.Point(675, 626);
            this.buttonMenos30.Name = "buttonMenos30";
            this.buttonMenos30.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos30.TabIndex = 431;
            this.buttonMenos30.Text = "-";
            this.buttonMenos30.UseVisualStyleBackColor = true;
            this.buttonMenos30.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos31
            // 
            this.buttonMenos31.Location = new System.Drawing.Point(675, 646);
            this.buttonMenos31.Name = "buttonMenos31";
            this.buttonMenos31.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos31.TabIndex = 432;
            this.buttonMenos31.Text = "-";
            this.buttonMenos31.UseVisualStyleBackColor = true;
            this.buttonMenos31.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonMenos32
            // 
            this.buttonMenos32.Location = new System.Drawing.Point(675, 666);
            this.buttonMenos32.Name = "buttonMenos32";
            this.buttonMenos32.Size = new System.Drawing.Size(19, 19);
            this.buttonMenos32.TabIndex = 433;
            this.buttonMenos32.Text = "-";
            this.buttonMenos32.UseVisualStyleBackColor = true;
            this.buttonMenos32.Click += new System.EventHandler(this.buttonMenos_Click);
            // 
            // buttonSaveNext
            // 
            this.buttonSaveNext.Location = new System.Drawing.Point(796, 298);
            this.buttonSaveNext.Name = "buttonSaveNext";
            this.buttonSaveNext.Size = new System.Drawing.Size(96, 76);
            this.buttonSaveNext.TabIndex = 434;
            this.buttonSaveNext.Text = "Save and fight new opponent";
            this.buttonSaveNext.UseVisualStyleBackColor = true;
            this.buttonSaveNext.Click += new System.EventHandler(this.buttonSaveNext_Click);
            // 
            // buttonSaveBack
            // 
            this.buttonSaveBack.Location = new System.Drawing.Point(796, 447);
            this.buttonSaveBack.Name = "buttonSaveBack";
            this.buttonSaveBack.Size = new System.Drawing.Size(96, 76);
            this.buttonSaveBack.TabIndex = 435;
            this.buttonSaveBack.Text = "Save and back to character select";
            this.buttonSaveBack.UseVisualStyleBackColor = true;
            this.buttonSaveBack.Click += new System.EventHandler(this.buttonSaveBack_Click);
            // 
            // labelXP1
            // 
            this.labelXP1.AutoSize = true;
            this.labelXP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXP1.Location = new System.Drawing.Point(51, 212);
            this.labelXP1.Name = "labelXP1";
            this.labelXP1.Size = new System.Drawing.Size(128, 26);
            this.labelXP1.TabIndex = 468;
            this.labelXP1.Text = "YOU WON";
            // 
            // labelXP2
            // 
            this.labelXP2.AutoSize = true;
            this.labelXP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXP2.Location = new System.Drawing.Point(51, 261);
            this.labelXP2.Name = "labelXP2";
            this.labelXP2.Size = new System.Drawing.Size(129, 26);
            this.labelXP2.TabIndex = 469;
            this.labelXP2.Text = "X POINTS!";
            // 
            // labelCurrentXP
            // 
            this.labelCurrentXP.AutoSize = true;
            this.labelCurrentXP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentXP.Location = new System.Drawing.Point(52, 377);
            this.labelCurrentXP.Name = "labelCurrentXP";
            this.labelCurrentXP.Size = new System.Drawing.Size(91, 20);
            this.labelCurrentXP.TabIndex = 470;
            this.labelCurrentXP.Text = "Current XP:";
            // 
            // labelBP
            // 
            this.labelBP.AutoSize = true;
            this.labelBP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBP.Location = new System.Drawing.Point(52, 477);
            this.labelBP.Name = "labelBP";
            this.labelBP.Size = new System.Drawing.Size(97, 20);
            this.labelBP.TabIndex = 471;
            this.labelBP.Text = "Body Points:";
            // 
            // labelPersonajePlayer
            // 
            this.labelPersonajePlayer.AutoSize = true;
            this.labelPersonajePlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPersonajePlayer.Location = new System.Drawing.Point(49, 76);
            this.labelPersonajePlayer.Name = "labelPersonajePlayer";
            this.labelPersonajePlayer.Size = new System.Drawing.Size(110, 26);
            this.labelPersonajePlayer.TabIndex = 472;
            this.labelPersonajePlayer.Text = "Personaje";
            this.labelPersonajePlayer.UseMnemonic = false;
            // 
            // labelTotalXP
            // 
            this.labelTotalXP.AutoSize = true;
            this.labelTotalXP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalXP.Location = new System.Drawing.Point(52, 427);
            this.labelTotalXP.Name = "labelTotalXP";
            this.labelTotalXP.Size = new System.Drawing.Size(73, 20);
            this.labelTotalXP.TabIndex = 473;
            this.labelTotalXP.Text = "Total XP:";
            // 
            // labelBPUp
            // 
            this.labelBPUp.AutoSize = true;
            this.labelBPUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelBPUp.Location = new System.Drawing.Point(56, 308);
            this.labelBPUp.Name = "labelBPUp";
            this.labelBPUp.Size = new System.Drawing.Size(113, 13);
            this.labelBPUp.TabIndex = 474;
            this.labelBPUp.Text = "Your BP went up by 1!";
            this.labelBPUp.Visible = false;
            // 
            // labelUpgrade32
            // 
            this.labelUpgrade32.AutoSize = true;
            this.labelUpgrade32.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade32.Location = new System.Drawing.Point(718, 672);
            this.labelUpgrade32.Name = "labelUpgrade32";
            this.labelUpgrade32.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade32.TabIndex = 507;
            this.labelUpgrade32.Text = "0";
            // 
            // labelUpgrade31
            // 
            this.labelUpgrade31.AutoSize = true;
            this.labelUpgrade31.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade31.Location = new System.Drawing.Point(718, 652);
            this.labelUpgrade31.Name = "labelUpgrade31";
            this.labelUpgrade31.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade31.TabIndex = 506;
            this.labelUpgrade31.Text = "0";
            // 
            // labelUpgrade30
            // 
            this.labelUpgrade30.AutoSize = true;
            this.labelUpgrade30.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade30.Location = new System.Drawing.Point(718, 632);
            this.labelUpgrade30.Name = "labelUpgrade30";
            this.labelUpgrade30.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade30.TabIndex = 505;
            this.labelUpgrade30.Text = "0";
            // 
            // labelUpgrade29
            // 
            this.labelUpgrade29.AutoSize = true;
            this.labelUpgrade29.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade29.Location = new System.Drawing.Point(718, 612);
            this.labelUpgrade29.Name = "labelUpgrade29";
            this.labelUpgrade29.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade29.TabIndex = 504;
            this.labelUpgrade29.Text = "0";
            // 
            // labelUpgrade28
            // 
            this.labelUpgrade28.AutoSize = true;
            this.labelUpgrade28.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade28.Location = new System.Drawing.Point(718, 592);
            this.labelUpgrade28.Name = "labelUpgrade28";
            this.labelUpgrade28.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade28.TabIndex = 503;
            this.labelUpgrade28.Text = "0";
            // 
            // labelUpgrade27
            // 
            this.labelUpgrade27.AutoSize = true;
            this.labelUpgrade27.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade27.Location = new System.Drawing.Point(718, 572);
            this.labelUpgrade27.Name = "labelUpgrade27";
            this.labelUpgrade27.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade27.TabIndex = 502;
            this.labelUpgrade27.Text = "0";
            // 
            // labelUpgrade26
            // 
            this.labelUpgrade26.AutoSize = true;
            this.labelUpgrade26.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade26.Location = new System.Drawing.Point(718, 552);
            this.labelUpgrade26.Name = "labelUpgrade26";
            this.labelUpgrade26.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade26.TabIndex = 501;
            this.labelUpgrade26.Text = "0";
            // 
            // labelUpgrade25
            // 
            this.labelUpgrade25.AutoSize = true;
            this.labelUpgrade25.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade25.Location = new System.Drawing.Point(718, 532);
            this.labelUpgrade25.Name = "labelUpgrade25";
            this.labelUpgrade25.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade25.TabIndex = 500;
            this.labelUpgrade25.Text = "0";
            // 
            // labelUpgrade24
            // 
            this.labelUpgrade24.AutoSize = true;
            this.labelUpgrade24.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade24.Location = new System.Drawing.Point(718, 512);
            this.labelUpgrade24.Name = "labelUpgrade24";
            this.labelUpgrade24.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade24.TabIndex = 499;
            this.labelUpgrade24.Text = "0";
            // 
            // labelUpgrade23
            // 
            this.labelUpgrade23.AutoSize = true;
            this.labelUpgrade23.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade23.Location = new System.Drawing.Point(718, 492);
            this.labelUpgrade23.Name = "labelUpgrade23";
            this.labelUpgrade23.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade23.TabIndex = 498;
            this.labelUpgrade23.Text = "0";
            // 
            // labelUpgrade22
            // 
            this.labelUpgrade22.AutoSize = true;
            this.labelUpgrade22.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade22.Location = new System.Drawing.Point(718, 472);
            this.labelUpgrade22.Name = "labelUpgrade22";
            this.labelUpgrade22.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade22.TabIndex = 497;
            this.labelUpgrade22.Text = "0";
            // 
            // labelUpgrade21
            // 
            this.labelUpgrade21.AutoSize = true;
            this.labelUpgrade21.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade21.Location = new System.Drawing.Point(718, 452);
            this.labelUpgrade21.Name = "labelUpgrade21";
            this.labelUpgrade21.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade21.TabIndex = 496;
            this.labelUpgrade21.Text = "0";
            // 
            // labelUpgrade20
            // 
            this.labelUpgrade20.AutoSize = true;
            this.labelUpgrade20.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade20.Location = new System.Drawing.Point(718, 432);
            this.labelUpgrade20.Name = "labelUpgrade20";
            this.labelUpgrade20.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade20.TabIndex = 495;
            this.labelUpgrade20.Text = "0";
            // 
            // labelUpgrade19
            // 
            this.labelUpgrade19.AutoSize = true;
            this.labelUpgrade19.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade19.Location = new System.Drawing.Point(718, 412);
            this.labelUpgrade19.Name = "labelUpgrade19";
            this.labelUpgrade19.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade19.TabIndex = 494;
            this.labelUpgrade19.Text = "0";
            // 
            // labelUpgrade18
            // 
            this.labelUpgrade18.AutoSize = true;
            this.labelUpgrade18.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade18.Location = new System.Drawing.Point(718, 392);
            this.labelUpgrade18.Name = "labelUpgrade18";
            this.labelUpgrade18.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade18.TabIndex = 493;
            this.labelUpgrade18.Text = "0";
            // 
            // labelUpgrade17
            // 
            this.labelUpgrade17.AutoSize = true;
            this.labelUpgrade17.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade17.Location = new System.Drawing.Point(718, 372);
            this.labelUpgrade17.Name = "labelUpgrade17";
            this.labelUpgrade17.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade17.TabIndex = 492;
            this.labelUpgrade17.Text = "0";
            // 
            // labelUpgrade16
            // 
            this.labelUpgrade16.AutoSize = true;
            this.labelUpgrade16.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade16.Location = new System.Drawing.Point(718, 352);
            this.labelUpgrade16.Name = "labelUpgrade16";
            this.labelUpgrade16.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade16.TabIndex = 491;
            this.labelUpgrade16.Text = "0";
            // 
            // labelUpgrade15
            // 
            this.labelUpgrade15.AutoSize = true;
            this.labelUpgrade15.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade15.Location = new System.Drawing.Point(718, 332);
            this.labelUpgrade15.Name = "labelUpgrade15";
            this.labelUpgrade15.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade15.TabIndex = 490;
            this.labelUpgrade15.Text = "0";
            // 
            // labelUpgrade14
            // 
            this.labelUpgrade14.AutoSize = true;
            this.labelUpgrade14.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade14.Location = new System.Drawing.Point(718, 312);
            this.labelUpgrade14.Name = "labelUpgrade14";
            this.labelUpgrade14.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade14.TabIndex = 489;
            this.labelUpgrade14.Text = "0";
            // 
            // labelUpgrade13
            // 
            this.labelUpgrade13.AutoSize = true;
            this.labelUpgrade13.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade13.Location = new System.Drawing.Point(718, 292);
            this.labelUpgrade13.Name = "labelUpgrade13";
            this.labelUpgrade13.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade13.TabIndex = 488;
            this.labelUpgrade13.Text = "0";
            // 
            // labelUpgrade12
            // 
            this.labelUpgrade12.AutoSize = true;
            this.labelUpgrade12.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade12.Location = new System.Drawing.Point(718, 272);
            this.labelUpgrade12.Name = "labelUpgrade12";
            this.labelUpgrade12.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade12.TabIndex = 487;
            this.labelUpgrade12.Text = "0";
            // 
            // labelUpgrade11
            // 
            this.labelUpgrade11.AutoSize = true;
            this.labelUpgrade11.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade11.Location = new System.Drawing.Point(718, 252);
            this.labelUpgrade11.Name = "labelUpgrade11";
            this.labelUpgrade11.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade11.TabIndex = 486;
            this.labelUpgrade11.Text = "0";
            // 
            // labelUpgrade10
            // 
            this.labelUpgrade10.AutoSize = true;
            this.labelUpgrade10.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade10.Location = new System.Drawing.Point(718, 232);
            this.labelUpgrade10.Name = "labelUpgrade10";
            this.labelUpgrade10.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade10.TabIndex = 485;
            this.labelUpgrade10.Text = "0";
            // 
            // labelUpgrade9
            // 
            this.labelUpgrade9.AutoSize = true;
            this.labelUpgrade9.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade9.Location = new System.Drawing.Point(718, 212);
            this.labelUpgrade9.Name = "labelUpgrade9";
            this.labelUpgrade9.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade9.TabIndex = 484;
            this.labelUpgrade9.Text = "0";
            // 
            // labelUpgrade8
            // 
            this.labelUpgrade8.AutoSize = true;
            this.labelUpgrade8.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade8.Location = new System.Drawing.Point(718, 192);
            this.labelUpgrade8.Name = "labelUpgrade8";
            this.labelUpgrade8.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade8.TabIndex = 483;
            this.labelUpgrade8.Text = "0";
            // 
            // labelUpgrade7
            // 
            this.labelUpgrade7.AutoSize = true;
            this.labelUpgrade7.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade7.Location = new System.Drawing.Point(718, 172);
            this.labelUpgrade7.Name = "labelUpgrade7";
            this.labelUpgrade7.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade7.TabIndex = 482;
            this.labelUpgrade7.Text = "0";
            // 
            // labelUpgrade6
            // 
            this.labelUpgrade6.AutoSize = true;
            this.labelUpgrade6.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade6.Location = new System.Drawing.Point(718, 152);
            this.labelUpgrade6.Name = "labelUpgrade6";
            this.labelUpgrade6.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade6.TabIndex = 481;
            this.labelUpgrade6.Text = "0";
            // 
            // labelUpgrade5
            // 
            this.labelUpgrade5.AutoSize = true;
            this.labelUpgrade5.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade5.Location = new System.Drawing.Point(718, 132);
            this.labelUpgrade5.Name = "labelUpgrade5";
            this.labelUpgrade5.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade5.TabIndex = 480;
            this.labelUpgrade5.Text = "0";
            // 
            // labelUpgrade4
            // 
            this.labelUpgrade4.AutoSize = true;
            this.labelUpgrade4.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade4.Location = new System.Drawing.Point(718, 112);
            this.labelUpgrade4.Name = "labelUpgrade4";
            this.labelUpgrade4.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade4.TabIndex = 479;
            this.labelUpgrade4.Text = "0";
            // 
            // labelUpgrade3
            // 
            this.labelUpgrade3.AutoSize = true;
            this.labelUpgrade3.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade3.Location = new System.Drawing.Point(718, 92);
            this.labelUpgrade3.Name = "labelUpgrade3";
            this.labelUpgrade3.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade3.TabIndex = 478;
            this.labelUpgrade3.Text = "0";
            // 
            // labelUpgrade2
            // 
            this.labelUpgrade2.AutoSize = true;
            this.labelUpgrade2.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade2.Location = new System.Drawing.Point(718, 72);
            this.labelUpgrade2.Name = "labelUpgrade2";
            this.labelUpgrade2.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade2.TabIndex = 477;
            this.labelUpgrade2.Text = "0";
            // 
            // labelUpgradePlayer
            // 
            this.labelUpgradePlayer.AutoSize = true;
            this.labelUpgradePlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpgradePlayer.ForeColor = System.Drawing.Color.Green;
            this.labelUpgradePlayer.Location = new System.Drawing.Point(716, 19);
            this.labelUpgradePlayer.Name = "labelUpgradePlayer";
            this.labelUpgradePlayer.Size = new System.Drawing.Size(17, 17);
            this.labelUpgradePlayer.TabIndex = 476;
            this.labelUpgradePlayer.Text = "+";
            // 
            // labelUpgrade1
            // 
            this.labelUpgrade1.AutoSize = true;
            this.labelUpgrade1.ForeColor = System.Drawing.Color.Green;
            this.labelUpgrade1.Location = new System.Drawing.Point(718, 52);
            this.labelUpgrade1.Name = "labelUpgrade1";
            this.labelUpgrade1.Size = new System.Drawing.Size(13, 13);
            this.labelUpgrade1.TabIndex = 475;
            this.labelUpgrade1.Text = "0";
            // 
            // buttonPrev
            // 
            this.buttonPrev.Location = new System.Drawing.Point(59, 132);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(50, 23);
            this.buttonPrev.TabIndex = 508;
            this.buttonPrev.Text = "< Prev.";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Visible = false;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(140, 132);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(50, 23);
            this.buttonNext.TabIndex = 509;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Visible = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // FormResultado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.labelUpgrade32);
            this.Controls.Add(this.labelUpgrade31);
            this.Controls.Add(this.labelUpgrade30);
            this.Controls.Add(this.labelUpgrade29);
            this.Controls.Add(this.labelUpgrade28);
            this.Controls.Add(this.labelUpgrade27);
            this.Controls.Add(this.labelUpgrade26);
            this.Controls.Add(this.labelUpgrade25);
            this.Controls.Add(this.labelUpgrade24);
            this.Controls.Add(this.labelUpgrade23);
            this.Controls.Add(this.labelUpgrade22);
            this.Controls.Add(this.labelUpgrade21);
            this.Controls.Add(this.labelUpgrade20);
            this.Controls.Add(this.labelUpgrade19);
            this.Controls.Add(this.labelUpgrade18);
            this.Controls.Add(this.labelUpgrade17);
            this.Controls.Add(this.labelUpgrade16);
            this.Controls.Add(this.labelUpgrade15);
            this.Controls.Add(this.labelUpgrade14);
            this.Controls.Add(this.labelUpgrade13);
            this.Controls.Add(this.labelUpgrade12);
            this.Controls.Add(this.labelUpgrade11);
            this.Controls.Add(this.labelUpgrade10);
            this.Controls.Add(this.labelUpgrade9);
            this.Controls.Add(this.labelUpgrade8);
            this.Controls.Add(this.labelUpgrade7);
            this.Controls.Add(this.labelUpgrade6);
            this.Controls.Add(this.labelUpgrade5);
            this.Controls.Add(this.labelUpgrade4);
            this.Controls.Add(this.labelUpgrade3);
            this.Controls.Add(this.labelUpgrade2);
            this.Controls.Add(this.labelUpgradePlayer);
            this.Controls.Add(this.labelUpgrade1);
            this.Controls.Add(this.labelBPUp);
            this.Controls.Add(this.labelTotalXP);
            this.Controls.Add(this.labelPersonajePlayer);
            this.Controls.Add(this.labelBP);
            this.Controls.Add(this.labelCurrentXP);
            this.Controls.Add(this.labelXP2);
            this.Controls.Add(this.labelXP1);
            this.Controls.Add(this.buttonSaveBack);
            this.Controls.Add(this.buttonSaveNext);
            this.Controls.Add(this.buttonMenos32);
            this.Controls.Add(this.buttonMenos31);
            this.Controls.Add(this.buttonMenos30);
            this.Controls.Add(this.buttonMenos29);
            this.Controls.Add(this.buttonMenos28);
            this.Controls.Add(this.buttonMenos27);
            this.Controls.Add(this.buttonMenos26);
            this.Controls.Add(this.buttonMenos25);
            this.Controls.Add(this.buttonMenos24);
            this.Controls.Add(this.buttonMenos23);
            this.Controls.Add(this.buttonMenos22);
            this.Controls.Add(this.buttonMenos21);
            this.Controls.Add(this.buttonMenos20);
            this.Controls.Add(this.buttonMenos19);
            this.Controls.Add(this.buttonMenos18);
            this.Controls.Add(this.buttonMenos17);
            this.Controls.Add(this.buttonMenos16);
            this.Controls.Add(this.buttonMenos15);
            this.Controls.Add(this.buttonMenos14);
            this.Controls.Add(this.buttonMenos13);
            this.Controls.Add(this.buttonMenos12);
            this.Controls.Add(this.buttonMenos11);
            this.Controls.Add(this.buttonMenos10);
            this.Controls.Add(this.buttonMenos9);
            this.Controls.Add(this.buttonMenos8);
            this.Controls.Add(this.buttonMenos7);
            this.Controls.Add(this.buttonMenos6);
            this.Controls.Add(this.buttonMenos5);
            this.Controls.Add(this.buttonMenos4);
            this.Controls.Add(this.buttonMenos3);
            this.Controls.Add(this.buttonMenos2);
            this.Controls.Add(this.buttonMenos1);
            this.Controls.Add(this.buttonMas32);
            this.Controls.Add(this.buttonMas31);
            this.Controls.Add(this.buttonMas30);
            this.Controls.Add(this.buttonMas29);
            this.Controls.Add(this.buttonMas28);
            this.Controls.Add(this.buttonMas27);
            this.Controls.Add(this.buttonMas26);
            this.Controls.Add(this.buttonMas25);
            this.Controls.Add(this.buttonMas24);
            this.Controls.Add(this.buttonMas23);
            this.Controls.Add(this.buttonMas22);
            this.Controls.Add(this.buttonMas21);
            this.Controls.Add(this.buttonMas20);
            this.Controls.Add(this.buttonMas19);
            this.Controls.Add(this.buttonMas18);
            this.Controls.Add(this.buttonMas17);
            this.Controls.Add(this.buttonMas16);
            this.Controls.Add(this.buttonMas15);
            this.Controls.Add(this.buttonMas14);
            this.Controls.Add(this.buttonMas13);
            this.Controls.Add(this.buttonMas12);
            this.Controls.Add(this.buttonMas11);
            this.Controls.Add(this.buttonMas10);
            this.Controls.Add(this.buttonMas9);
            this.Controls.Add(this.buttonMas8);
            this.Controls.Add(this.buttonMas7);
            this.Controls.Add(this.buttonMas6);
            this.Controls.Add(this.buttonMas5);
            this.Controls.Add(this.buttonMas4);
            this.Controls.Add(this.buttonMas3);
            this.Controls.Add(this.buttonMas2);
            this.Controls.Add(this.buttonMas1);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormResultado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormResultado";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

     }
}
