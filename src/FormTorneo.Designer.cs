namespace QBBattle
{
    partial class FormTorneo
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTorneo = new System.Windows.Forms.Label();
            this.labelAldra = new System.Windows.Forms.Label();
            this.labelNombre1 = new System.Windows.Forms.Label();
            this.labelNombre2 = new System.Windows.Forms.Label();
            this.labelNombre3 = new System.Windows.Forms.Label();
            this.labelNombre4 = new System.Windows.Forms.Label();
            this.labelNombre5 = new System.Windows.Forms.Label();
            this.labelNombre6 = new System.Windows.Forms.Label();
            this.labelNombre7 = new System.Windows.Forms.Label();
            this.labelNombre8 = new System.Windows.Forms.Label();
            this.pictureBoxURA01 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB01 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB04 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA04 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA09 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB09 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVRLineA13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVRLineB13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHLineA15 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCross15 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVRLineA13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVRLineB13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVRLineA13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVRLineB13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVRLineA09 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVRLineB09 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVRLineA10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVRLineB10 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHLineB15 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVLLineB14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVLLineA14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVLLineB14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVLLineA14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVLLineB14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVLLineA14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA14 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVLLineB12 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVLLineA12 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVLLineB11 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVLLineA11 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB12 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA12 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB11 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA11 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB08 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA08 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB07 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA07 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA05 = new System.Windows.Forms.PictureBox();
            this.labelNombre16 = new System.Windows.Forms.Label();
            this.labelNombre15 = new System.Windows.Forms.Label();
            this.labelNombre14 = new System.Windows.Forms.Label();
            this.labelNombre13 = new System.Windows.Forms.Label();
            this.labelNombre12 = new System.Windows.Forms.Label();
            this.labelNombre11 = new System.Windows.Forms.Label();
            this.labelNombre10 = new System.Windows.Forms.Label();
            this.labelNombre9 = new System.Windows.Forms.Label();
            this.labelNombreCombate = new System.Windows.Forms.Label();
            this.labelShigi = new System.Windows.Forms.Label();
            this.pictureBoxYSLineA16 = new System.Windows.Forms.PictureBox();
            this.pictureBoxYRLineB16 = new System.Windows.Forms.PictureBox();
            this.pictureBoxSVRLineC16 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineA13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineB13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHLineA15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCross15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineA13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineB13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineA13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineB13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineA09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineB09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineA10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineB10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHLineB15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineB14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineA14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineB14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineA14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLLineB14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLLineA14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineB12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineA12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineB11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineA11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYSLineA16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYRLineB16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineC16)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTorneo
            // 
            this.labelTorneo.AutoSize = true;
            this.labelTorneo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorneo.ForeColor = System.Drawing.Color.Maroon;
            this.labelTorneo.Location = new System.Drawing.Point(273, 53);
            this.labelTorneo.Name = "labelTorneo";
            this.labelTorneo.Size = new System.Drawing.Size(454, 31);
            this.labelTorneo.TabIndex = 0;
            this.labelTorneo.Text = "QUEEN\'S BLADE TOURNAMENT";
            // 
            // labelAldra
            // 
            this.labelAldra.AutoSize = true;
            this.labelAldra.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAldra.Location = new System.Drawing.Point(411, 309);
            this.labelAldra.MaximumSize = new System.Drawing.Size(90, 40);
            this.labelAldra.Name = "labelAldra";
            this.labelAldra.Size = new System.Drawing.Size(51, 20);
            this.labelAldra.TabIndex = 1;
            this.labelAldra.Text = "Aldra";
            // 
            // labelNombre1
            // 
            this.labelNombre1.AutoSize = true;
            this.labelNombre1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre1.Location = new System.Drawing.Point(102, 182);
            this.labelNombre1.Name = "labelNombre1";
            this.labelNombre1.Size = new System.Drawing.Size(50, 20);
            this.labelNombre1.TabIndex = 2;
            this.labelNombre1.Text = "Slot 1";
            this.labelNombre1.UseMnemonic = false;
            // 
            // labelNombre2
            // 
            this.labelNombre2.AutoSize = true;
            this.labelNombre2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre2.Location = new System.Drawing.Point(102, 237);
            this.labelNombre2.Name = "labelNombre2";
            this.labelNombre2.Size = new System.Drawing.Size(50, 20);
            this.labelNombre2.TabIndex = 3;
            this.labelNombre2.Text = "Slot 2";
            this.labelNombre2.UseMnemonic = false;
            // 
            // labelNombre3
            // 
            this.labelNombre3.AutoSize = true;
            this.labelNombre3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre3.Location = new System.Drawing.Point(102, 282);
            this.labelNombre3.Name = "labelNombre3";
            this.labelNombre3.Size = new System.Drawing.Size(50, 20);
            this.labelNombre3.TabIndex = 4;
            this.labelNombre3.Text = "Slot 3";
            this.labelNombre3.UseMnemonic = false;
            // 
            // labelNombre4
            // 
            this.labelNombre4.AutoSize = true;
            this.labelNombre4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre4.Location = new System.Drawing.Point(102, 337);
            this.labelNombre4.Name = "labelNombre4";
            this.labelNombre4.Size = new System.Drawing.Size(50, 20);
            this.labelNombre4.TabIndex = 5;
            this.labelNombre4.Text = "Slot 4";
            this.labelNombre4.UseMnemonic = false;
            // 
            // labelNombre5
            // 
            this.labelNombre5.AutoSize = true;
            this.labelNombre5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre5.Location = new System.Drawing.Point(102, 382);
            this.labelNombre5.Name = "labelNombre5";
            this.labelNombre5.Size = new System.Drawing.Size(50, 20);
            this.labelNombre5.TabIndex = 6;
            this.labelNombre5.Text = "Slot 5";
            this.labelNombre5.UseMnemonic = false;
            // 
            // labelNombre6
            // 
            this.labelNombre6.AutoSize = true;
            this.labelNombre6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre6.Location = new System.Drawing.Point(102, 437);
            this.labelNombre6.Name = "labelNombre6";
            this.labelNombre6.Size = new System.Drawing.Size(50, 20);
            this.labelNombre6.TabIndex = 7;
            this.labelNombre6.Text = "Slot 6";
            this.labelNombre6.UseMnemonic = false;
            // 
            // labelNombre7
            // 
            this.labelNombre7.AutoSize = true;
            this.labelNombre7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre7.Location = new System.Drawing.Point(102, 482);
            this.labelNombre7.Name = "labelNombre7";
            this.labelNombre7.Size = new System.Drawing.Size(50, 20);
            this.labelNombre7.TabIndex = 8;
            this.labelNombre7.Text = "Slot 7";
            this.labelNombre7.UseMnemonic = false;
            // 
            // labelNombre8
            // 
            this.labelNombre8.AutoSize = true;
            this.labelNombre8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre8.Location = new System.Drawing.Point(102, 537);
            this.labelNombre8.Name = "labelNombre8";
            this.labelNombre8.Size = new System.Drawing.Size(50, 20);
            this.labelNombre8.TabIndex = 9;
            this.labelNombre8.Text = "Slot 8";
            this.labelNombre8.UseMnemonic = false;
            // 
            // pictureBoxURA01
            // 
            this.pictureBoxURA01.Location = new System.Drawing.Point(167, 182);
            this.pictureBoxURA01.Name = "pictureBoxURA01";
            this.pictureBoxURA01.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA01.TabIndex = 10;
            this.pictureBoxURA01.TabStop = false;
            // 
            // pictureBoxDRB01
            // 
            this.pictureBoxDRB01.Location = new System.Drawing.Point(167, 222);
            this.pictureBoxDRB01.Name = "pictureBoxDRB01";
            this.pictureBoxDRB01.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB01.TabIndex = 14;
            this.pictureBoxDRB01.TabStop = false;
            // 
            // pictureBoxDRB02
            // 
            this.pictureBoxDRB02.Location = new System.Drawing.Point(167, 322);
            this.pictureBoxDRB02.Name = "pictureBoxDRB02";
            this.pictureBoxDRB02.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB02.TabIndex = 16;
            this.pictureBoxDRB02.TabStop = false;
            // 
            // pictureBoxURA02
            // 
            this.pictureBoxURA02.Location = new System.Drawing.Point(167, 282);
            this.pictureBoxURA02.Name = "pictureBoxURA02";
            this.pictureBoxURA02.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA02.TabIndex = 15;
            this.pictureBoxURA02.TabStop = false;
            // 
            // pictureBoxDRB03
            // 
            this.pictureBoxDRB03.Location = new System.Drawing.Point(167, 422);
            this.pictureBoxDRB03.Name = "pictureBoxDRB03";
            this.pictureBoxDRB03.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB03.TabIndex = 18;
            this.pictureBoxDRB03.TabStop = false;
            // 
            // pictureBoxURA03
            // 
            this.pictureBoxURA03.Location = new System.Drawing.Point(167, 382);
            this.pictureBoxURA03.Name = "pictureBoxURA03";
            this.pictureBoxURA03.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA03.TabIndex = 17;
            this.pictureBoxURA03.TabStop = false;
            // 
            // pictureBoxDRB04
            // 
            this.pictureBoxDRB04.Location = new System.Drawing.Point(167, 522);
            this.pictureBoxDRB04.Name = "pictureBoxDRB04";
            this.pictureBoxDRB04.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB04.TabIndex = 20;
            this.pictureBoxDRB04.TabStop = false;
            // 
            // pictureBoxURA04
            // 
            this.pictureBoxURA04.Location = new System.Drawing.Point(167, 482);
            this.pictureBoxURA04.Name = "pictureBoxURA04";
            this.pictureBoxURA04.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA04.TabIndex = 19;
            this.pictureBoxURA04.TabStop = false;
            // 
            // pictureBoxURA09
            // 
            this.pictureBoxURA09.Location = new System.Drawing.Point(237, 212);
            this.pictureBoxURA09.Name = "pictureBoxURA09";
            this.pictureBoxURA09.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA09.TabIndex = 21;
            this.pictureBoxURA09.TabStop = false;
            // 
            // pictureBoxDRB09
            // 
            this.pictureBoxDRB09.Location = new System.Drawing.Point(237, 292);
            this.pictureBoxDRB09.Name = "pictureBoxDRB09";
            this.pictureBoxDRB09.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB09.TabIndex = 22;
            this.pictureBoxDRB09.TabStop = false;
            // 
            // pictureBoxURA10
            // 
            this.pictureBoxURA10.Location = new System.Drawing.Point(237, 412);
            this.pictureBoxURA10.Name = "pictureBoxURA10";
            this.pictureBoxURA10.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA10.TabIndex = 23;
            this.pictureBoxURA10.TabStop = false;
            // 
            // pictureBoxDRB10
            // 
            this.pictureBoxDRB10.Location = new System.Drawing.Point(237, 492);
            this.pictureBoxDRB10.Name = "pictureBoxDRB10";
            this.pictureBoxDRB10.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB10.TabIndex = 24;
            this.pictureBoxDRB10.TabStop = false;
            // 
            // pictureBoxURA13
            // 
            this.pictureBoxURA13.Location = new System.Drawing.Point(307, 262);
            this.pictureBoxURA13.Name = "pictureBoxURA13";
            this.pictureBoxURA13.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA13.TabIndex = 25;
            this.pictureBoxURA13.TabStop = false;
            // 
            // pictureBoxDRB13
            // 
            this.pictureBoxDRB13.Location = new System.Drawing.Point(307, 442);
            this.pictureBoxDRB13.Name = "pictureBoxDRB13";
            this.pictureBoxDRB13.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB13.TabIndex = 26;
            this.pictureBoxDRB13.TabStop = false;
            // 
            // pictureBoxVRLineA13
            // 
            this.pictureBoxVRLineA13.Location = new System.Drawing.Point(307, 302);
            this.pictureBoxVRLineA13.Name = "pictureBoxVRLineA13";
            this.pictureBoxVRLineA13.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVRLineA13.TabIndex = 27;
            this.pictureBoxVRLineA13.TabStop = false;
            // 
            // pictureBoxVRLineB13
            // 
            this.pictureBoxVRLineB13.Location = new System.Drawing.Point(307, 402);
            this.pictureBoxVRLineB13.Name = "pictureBoxVRLineB13";
            this.pictureBoxVRLineB13.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVRLineB13.TabIndex = 29;
            this.pictureBoxVRLineB13.TabStop = false;
            // 
            // pictureBoxHLineA15
            // 
            this.pictureBoxHLineA15.Location = new System.Drawing.Point(377, 372);
            this.pictureBoxHLineA15.Name = "pictureBoxHLineA15";
            this.pictureBoxHLineA15.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxHLineA15.TabIndex = 30;
            this.pictureBoxHLineA15.TabStop = false;
            // 
            // pictureBoxCross15
            // 
            this.pictureBoxCross15.Location = new System.Drawing.Point(447, 372);
            this.pictureBoxCross15.Name = "pictureBoxCross15";
            this.pictureBoxCross15.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxCross15.TabIndex = 33;
            this.pictureBoxCross15.TabStop = false;
            // 
            // pictureBoxSVRLineA13
            // 
            this.pictureBoxSVRLineA13.Location = new System.Drawing.Point(307, 342);
            this.pictureBoxSVRLineA13.Name = "pictureBoxSVRLineA13";
            this.pictureBoxSVRLineA13.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVRLineA13.TabIndex = 34;
            this.pictureBoxSVRLineA13.TabStop = false;
            // 
            // pictureBoxSVRLineB13
            // 
            this.pictureBoxSVRLineB13.Location = new System.Drawing.Point(307, 382);
            this.pictureBoxSVRLineB13.Name = "pictureBoxSVRLineB13";
            this.pictureBoxSVRLineB13.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVRLineB13.TabIndex = 35;
            this.pictureBoxSVRLineB13.TabStop = false;
            // 
            // pictureBoxQVRLineA13
            // 
            this.pictureBoxQVRLineA13.Location = new System.Drawing.Point(307, 362);
            this.pictureBoxQVRLineA13.Name = "pictureBoxQVRLineA13";
            this.pictureBoxQVRLineA13.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVRLineA13.TabIndex = 39;
            this.pictureBoxQVRLineA13.TabStop = false;
            // 
            // pictureBoxQVRLineB13
            // 
            this.pictureBoxQVRLineB13.Location = new System.Drawing.Point(307, 372);
            this.pictureBoxQVRLineB13.Name = "pictureBoxQVRLineB13";
            this.pictureBoxQVRLineB13.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVRLineB13.TabIndex = 40;
            this.pictureBoxQVRLineB13.TabStop = false;
            // 
            // pictureBoxSVRLineA09
            // 
            this.pictureBoxSVRLineA09.Location = new System.Drawing.Point(237, 252);
            this.pictureBoxSVRLineA09.Name = "pictureBoxSVRLineA09";
            this.pictureBoxSVRLineA09.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVRLineA09.TabIndex = 41;
            this.pictureBoxSVRLineA09.TabStop = false;
            // 
            // pictureBoxSVRLineB09
            // 
            this.pictureBoxSVRLineB09.Location = new System.Drawing.Point(237, 272);
            this.pictureBoxSVRLineB09.Name = "pictureBoxSVRLineB09";
            this.pictureBoxSVRLineB09.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVRLineB09.TabIndex = 42;
            this.pictureBoxSVRLineB09.TabStop = false;
            // 
            // pictureBoxSVRLineA10
            // 
            this.pictureBoxSVRLineA10.Location = new System.Drawing.Point(237, 452);
            this.pictureBoxSVRLineA10.Name = "pictureBoxSVRLineA10";
            this.pictureBoxSVRLineA10.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVRLineA10.TabIndex = 43;
            this.pictureBoxSVRLineA10.TabStop = false;
            // 
            // pictureBoxSVRLineB10
            // 
            this.pictureBoxSVRLineB10.Location = new System.Drawing.Point(237, 472);
            this.pictureBoxSVRLineB10.Name = "pictureBoxSVRLineB10";
            this.pictureBoxSVRLineB10.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVRLineB10.TabIndex = 44;
            this.pictureBoxSVRLineB10.TabStop = false;
            // 
            // pictureBoxHLineB15
            // 
            this.pictureBoxHLineB15.Location = new System.Drawing.Point(517, 372);
            this.pictureBoxHLineB15.Name = "pictureBoxHLineB15";
            this.pictureBoxHLineB15.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxHLineB15.TabIndex = 45;
            this.pictureBoxHLineB15.TabStop = false;
            // 
            // pictureBoxQVLLineB14
            // 
            this.pictureBoxQVLLineB14.Location = new System.Drawing.Point(587, 372);
            this.pictureBoxQVLLineB14.Name = "pictureBoxQVLLineB14";
            this.pictureBoxQVLLineB14.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVLLineB14.TabIndex = 53;
            this.pictureBoxQVLLineB14.TabStop = false;
            // 
            // pictureBoxQVLLineA14
            // 
            this.pictureBoxQVLLineA14.Location = new System.Drawing.Point(587, 362);
            this.pictureBoxQVLLineA14.Name = "pictureBoxQVLLineA14";
            this.pictureBoxQVLLineA14.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVLLineA14.TabIndex = 52;
            this.pictureBoxQVLLineA14.TabStop = false;
            // 
            // pictureBoxSVLLineB14
            // 
            this.pictureBoxSVLLineB14.Location = new System.Drawing.Point(587, 382);
            this.pictureBoxSVLLineB14.Name = "pictureBoxSVLLineB14";
            this.pictureBoxSVLLineB14.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVLLineB14.TabIndex = 51;
            this.pictureBoxSVLLineB14.TabStop = false;
            // 
            // pictureBoxSVLLineA14
            // 
            this.pictureBoxSVLLineA14.Location = new System.Drawing.Point(587, 342);
            this.pictureBoxSVLLineA14.Name = "pictureBoxSVLLineA14";
            this.pictureBoxSVLLineA14.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVLLineA14.TabIndex = 50;
            this.pictureBoxSVLLineA14.TabStop = false;
            // 
            // pictureBoxVLLineB14
            // 
            this.pictureBoxVLLineB14.Location = new System.Drawing.Point(587, 402);
            this.pictureBoxVLLineB14.Name = "pictureBoxVLLineB14";
            this.pictureBoxVLLineB14.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVLLineB14.TabIndex = 49;
            this.pictureBoxVLLineB14.TabStop = false;
            // 
            // pictureBoxVLLineA14
            // 
            this.pictureBoxVLLineA14.Location = new System.Drawing.Point(587, 302);
            this.pictureBoxVLLineA14.Name = "pictureBoxVLLineA14";
            this.pictureBoxVLLineA14.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVLLineA14.TabIndex = 48;
            this.pictureBoxVLLineA14.TabStop = false;
            // 
            // pictureBoxDLB14
            // 
            this.pictureBoxDLB14.Location = new System.Drawing.Point(587, 442);
            this.pictureBoxDLB14.Name = "pictureBoxDLB14";
            this.pictureBoxDLB14.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB14.TabIndex = 47;
            this.pictureBoxDLB14.TabStop = false;
            // 
            // pictureBoxULA14
            // 
            this.pictureBoxULA14.Location = new System.Drawing.Point(587, 262);
            this.pictureBoxULA14.Name = "pictureBoxULA14";
            this.pictureBoxULA14.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA14.TabIndex = 46;
            this.pictureBoxULA14.TabStop = false;
            // 
            // pictureBoxSVLLineB12
            // 
            this.pictureBoxSVLLineB12.Location = new System.Drawing.Point(657, 472);
            this.pictureBoxSVLLineB12.Name = "pictureBoxSVLLineB12";
            this.pictureBoxSVLLineB12.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVLLineB12.TabIndex = 61;
            this.pictureBoxSVLLineB12.TabStop = false;
            // 
            // pictureBoxSVLLineA12
            // 
            this.pictureBoxSVLLineA12.Location = new System.Drawing.Point(657, 452);
            this.pictureBoxSVLLineA12.Name = "pictureBoxSVLLineA12";
            this.pictureBoxSVLLineA12.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVLLineA12.TabIndex = 60;
            this.pictureBoxSVLLineA12.TabStop = false;
            // 
            // pictureBoxSVLLineB11
            // 
            this.pictureBoxSVLLineB11.Location = new System.Drawing.Point(657, 272);
            this.pictureBoxSVLLineB11.Name = "pictureBoxSVLLineB11";
            this.pictureBoxSVLLineB11.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVLLineB11.TabIndex = 59;
            this.pictureBoxSVLLineB11.TabStop = false;
            // 
            // pictureBoxSVLLineA11
            // 
            this.pictureBoxSVLLineA11.Location = new System.Drawing.Point(657, 252);
            this.pictureBoxSVLLineA11.Name = "pictureBoxSVLLineA11";
            this.pictureBoxSVLLineA11.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVLLineA11.TabIndex = 58;
            this.pictureBoxSVLLineA11.TabStop = false;
            // 
            // pictureBoxDLB12
            // 
            this.pictureBoxDLB12.Location = new System.Drawing.Point(657, 492);
            this.pictureBoxDLB12.Name = "pictureBoxDLB12";
            this.pictureBoxDLB12.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB12.TabIndex = 57;
            this.pictureBoxDLB12.TabStop = false;
            // 
            // pictureBoxULA12
            // 
            this.pictureBoxULA12.Location = new System.Drawing.Point(657, 412);
            this.pictureBoxULA12.Name = "pictureBoxULA12";
            this.pictureBoxULA12.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA12.TabIndex = 56;
            this.pictureBoxULA12.TabStop = false;
            // 
            // pictureBoxDLB11
            // 
            this.pictureBoxDLB11.Location = new System.Drawing.Point(657, 292);
            this.pictureBoxDLB11.Name = "pictureBoxDLB11";
            this.pictureBoxDLB11.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB11.TabIndex = 55;
            this.pictureBoxDLB11.TabStop = false;
            // 
            // pictureBoxULA11
            // 
            this.pictureBoxULA11.Location = new System.Drawing.Point(657, 212);
            this.pictureBoxULA11.Name = "pictureBoxULA11";
            this.pictureBoxULA11.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA11.TabIndex = 54;
            this.pictureBoxULA11.TabStop = false;
            // 
            // pictureBoxDLB08
            // 
            this.pictureBoxDLB08.Location = new System.Drawing.Point(727, 522);
            this.pictureBoxDLB08.Name = "pictureBoxDLB08";
            this.pictureBoxDLB08.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB08.TabIndex = 69;
            this.pictureBoxDLB08.TabStop = false;
            // 
            // pictureBoxULA08
            // 
            this.pictureBoxULA08.Location = new System.Drawing.Point(727, 482);
            this.pictureBoxULA08.Name = "pictureBoxULA08";
            this.pictureBoxULA08.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA08.TabIndex = 68;
            this.pictureBoxULA08.TabStop = false;
            // 
            // pictureBoxDLB07
            // 
            this.pictureBoxDLB07.Location = new System.Drawing.Point(727, 422);
            this.pictureBoxDLB07.Name = "pictureBoxDLB07";
            this.pictureBoxDLB07.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB07.TabIndex = 67;
            this.pictureBoxDLB07.TabStop = false;
            // 
            // pictureBoxULA07
            // 
            this.pictureBoxULA07.Location = new System.Drawing.Point(727, 382);
            this.pictureBoxULA07.Name = "pictureBoxULA07";
            this.pictureBoxULA07.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA07.TabIndex = 66;
            this.pictureBoxULA07.TabStop = false;
            // 
            // pictureBoxDLB06
            // 
            this.pictureBoxDLB06.Location = new System.Drawing.Point(727, 322);
            this.pictureBoxDLB06.Name = "pictureBoxDLB06";
            this.pictureBoxDLB06.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB06.TabIndex = 65;
            this.pictureBoxDLB06.TabStop = false;
            // 
            // pictureBoxULA06
            // 
            this.pictureBoxULA06.Location = new System.Drawing.Point(727, 282);
            this.pictureBoxULA06.Name = "pictureBoxULA06";
            this.pictureBoxULA06.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA06.TabIndex = 64;
            this.pictureBoxULA06.TabStop = false;
            // 
            // pictureBoxDLB05
            // 
            this.pictureBoxDLB05.Location = new System.Drawing.Point(727, 222);
            this.pictureBoxDLB05.Name = "pictureBoxDLB05";
            this.pictureBoxDLB05.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB05.TabIndex = 63;
            this.pictureBoxDLB05.TabStop = false;
            // 
            // pictureBoxULA05
            // 
            this.pictureBoxULA05.Location = new System.Drawing.Point(727, 182);
            this.pictureBoxULA05.Name = "pictureBoxULA05";
            this.pictureBoxULA05.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA05.TabIndex = 62;
            this.pictureBoxULA05.TabStop = false;
            // 
            // labelNombre16
            // 
            this.labelNombre16.AutoSize = true;
            this.labelNombre16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre16.Location = new System.Drawing.Point(803, 537);
            this.labelNombre16.Name = "labelNombre16";
            this.labelNombre16.Size = new System.Drawing.Size(59, 20);
            this.labelNombre16.TabIndex = 77;
            this.labelNombre16.Text = "Slot 16";
            this.labelNombre16.UseMnemonic = false;
            // 
            // labelNombre15
            // 
            this.labelNombre15.AutoSize = true;
            this.labelNombre15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre15.Location = new System.Drawing.Point(803, 482);
            this.labelNombre15.Name = "labelNombre15";
            this.labelNombre15.Size = new System.Drawing.Size(59, 20);
            this.labelNombre15.TabIndex = 76;
            this.labelNombre15.Text = "Slot 15";
            this.labelNombre15.UseMnemonic = false;
            // 
            // labelNombre14
            // 
            this.labelNombre14.AutoSize = true;
            this.labelNombre14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre14.Location = new System.Drawing.Point(803, 437);
            this.labelNombre14.Name = "labelNombre14";
            this.labelNombre14.Size = new System.Drawing.Size(59, 20);
            this.labelNombre14.TabIndex = 75;
            this.labelNombre14.Text = "Slot 14";
            this.labelNombre14.UseMnemonic = false;
            // 
            // labelNombre13
            // 
            this.labelNombre13.AutoSize = true;
            this.labelNombre13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre13.Location = new System.Drawing.Point(803, 382);
            this.labelNombre13.Name = "labelNombre13";
            this.labelNombre13.Size = new System.Drawing.Size(59, 20);
            this.labelNombre13.TabIndex = 74;
            this.labelNombre13.Text = "Slot 13";
            this.labelNombre13.UseMnemonic = false;
            // 
            // labelNombre12
            // 
            this.labelNombre12.AutoSize = true;
            this.labelNombre12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre12.Location = new System.Drawing.Point(803, 337);
            this.labelNombre12.Name = "labelNombre12";
            this.labelNombre12.Size = new System.Drawing.Size(59, 20);
            this.labelNombre12.TabIndex = 73;
            this.labelNombre12.Text = "Slot 12";
            this.labelNombre12.UseMnemonic = false;
            // 
            // labelNombre11
            // 
            this.labelNombre11.AutoSize = true;
            this.labelNombre11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre11.Location = new System.Drawing.Point(803, 282);
            this.labelNombre11.Name = "labelNombre11";
            this.labelNombre11.Size = new System.Drawing.Size(59, 20);
            this.labelNombre11.TabIndex = 72;
            this.labelNombre11.Text = "Slot 11";
            this.labelNombre11.UseMnemonic = false;
            // 
            // labelNombre10
            // 
            this.labelNombre10.AutoSize = true;
            this.labelNombre10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre10.Location = new System.Drawing.Point(803, 237);
            this.labelNombre10.Name = "labelNombre10";
            this.labelNombre10.Size = new System.Drawing.Size(59, 20);
            this.labelNombre10.TabIndex = 71;
            this.labelNombre10.Text = "Slot 10";
            this.labelNombre10.UseMnemonic = false;
            // 
            // labelNombre9
            // 
            this.labelNombre9.AutoSize = true;
            this.labelNombre9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre9.Location = new System.Drawing.Point(803, 182);
            this.labelNombre9.Name = "labelNombre9";
            this.labelNombre9.Size = new System.Drawing.Size(50, 20);
            this.labelNombre9.TabIndex = 70;
            this.labelNombre9.Text = "Slot 9";
            this.labelNombre9.UseMnemonic = false;
            // 
            // labelNombreCombate
            // 
            this.labelNombreCombate.AutoSize = true;
            this.labelNombreCombate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombreCombate.Location = new System.Drawing.Point(364, 102);
            this.labelNombreCombate.Name = "labelNombreCombate";
            this.labelNombreCombate.Size = new System.Drawing.Size(274, 24);
            this.labelNombreCombate.TabIndex = 78;
            this.labelNombreCombate.Text = "Match: Someone vs Somebody";
            this.labelNombreCombate.UseMnemonic = false;
            // 
            // labelShigi
            // 
            this.labelShigi.AutoSize = true;
            this.labelShigi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShigi.Location = new System.Drawing.Point(497, 309);
            this.labelShigi.MaximumSize = new System.Drawing.Size(90, 40);
            this.labelShigi.Name = "labelShigi";
            this.labelShigi.Size = new System.Drawing.Size(49, 20);
            this.labelShigi.TabIndex = 79;
            this.labelShigi.Text = "Sigui";
            // 
            // pictureBoxYSLineA16
            // 
            this.pictureBoxYSLineA16.Location = new System.Drawing.Point(414, 332);
            this.pictureBoxYSLineA16.Name = "pictureBoxYSLineA16";
            this.pictureBoxYSLineA16.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxYSLineA16.TabIndex = 82;
            this.pictureBoxYSLineA16.TabStop = false;
            // 
            // pictureBoxYRLineB16
            // 
            this.pictureBoxYRLineB16.Location = new System.Drawing.Point(484, 332);
            this.pictureBoxYRLineB16.Name = "pictureBoxYRLineB16";
            this.pictureBoxYRLineB16.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxYRLineB16.TabIndex = 83;
            this.pictureBoxYRLineB16.TabStop = false;
            // 
            // pictureBoxSVRLineC16
            // 
            this.pictureBoxSVRLineC16.Location = new System.Drawing.Point(414, 352);
            this.pictureBoxSVRLineC16.Name = "pictureBoxSVRLineC16";
            this.pictureBoxSVRLineC16.Size = new System.Drawing.Size(70, 20);
            this.pictureBoxSVRLineC16.TabIndex = 84;
            this.pictureBoxSVRLineC16.TabStop = false;
            // 
            // FormTorneo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.pictureBoxSVRLineC16);
            this.Controls.Add(this.pictureBoxYRLineB16);
            this.Controls.Add(this.pictureBoxYSLineA16);
            this.Controls.Add(this.labelShigi);
            this.Controls.Add(this.labelNombreCombate);
            this.Controls.Add(this.labelNombre16);
            this.Controls.Add(this.labelNombre15);
            this.Controls.Add(this.labelNombre14);
            this.Controls.Add(this.labelNombre13);
            this.Controls.Add(this.labelNombre12);
            this.Controls.Add(this.labelNombre11);
            this.Controls.Add(this.labelNombre10);
            this.Controls.Add(this.labelNombre9);
            this.Controls.Add(this.pictureBoxDLB08);
            this.Controls.Add(this.pictureBoxULA08);
            this.Controls.Add(this.pictureBoxDLB07);
            this.Controls.Add(this.pictureBoxULA07);
            this.Controls.Add(this.pictureBoxDLB06);
            this.Controls.Add(this.pictureBoxULA06);
            this.Controls.Add(this.pictureBoxDLB05);
            this.Controls.Add(this.pictureBoxULA05);
            this.Controls.Add(this.pictureBoxSVLLineB12);
            this.Controls.Add(this.pictureBoxSVLLineA12);
            this.Controls.Add(this.pictureBoxSVLLineB11);
            this.Controls.Add(this.pictureBoxSVLLineA11);
            this.Controls.Add(this.pictureBoxDLB12);
            this.Controls.Add(this.pictureBoxULA12);
            this.Controls.Add(this.pictureBoxDLB11);
            this.Controls.Add(this.pictureBoxULA11);
            this.Controls.Add(this.pictureBoxQVLLineB14);
            this.Controls.Add(this.pictureBoxQVLLineA14);
            this.Controls.Add(this.pictureBoxSVLLineB14);
            this.Controls.Add(this.pictureBoxSVLLineA14);
            this.Controls.Add(this.pictureBoxVLLineB14);
            this.Controls.Add(this.pictureBoxVLLineA14);
            this.Controls.Add(this.pictureBoxDLB14);
            this.Controls.Add(this.pictureBoxULA14);
            this.Controls.Add(this.pictureBoxHLineB15);
            this.Controls.Add(this.pictureBoxSVRLineB10);
            this.Controls.Add(this.pictureBoxSVRLineA10);
            this.Controls.Add(this.pictureBoxSVRLineB09);
            this.Controls.Add(this.pictureBoxSVRLineA09);
            this.Controls.Add(this.pictureBoxQVRLineB13);
            this.Controls.Add(this.pictureBoxQVRLineA13);
            this.Controls.Add(this.pictureBoxSVRLineB13);
            this.Controls.Add(this.pictureBoxSVRLineA13);
            this.Controls.Add(this.pictureBoxCross15);
            this.Controls.Add(this.pictureBoxHLineA15);
            this.Controls.Add(this.pictureBoxVRLineB13);
            this.Controls.Add(this.pictureBoxVRLineA13);
            this.Controls.Add(this.pictureBoxDRB13);
            this.Controls.Add(this.pictureBoxURA13);
            this.Controls.Add(this.pictureBoxDRB10);
            this.Controls.Add(this.pictureBoxURA10);
            this.Controls.Add(this.pictureBoxDRB09);
            this.Controls.Add(this.pictureBoxURA09);
            this.Controls.Add(this.pictureBoxDRB04);
            this.Controls.Add(this.pictureBoxURA04);
            this.Controls.Add(this.pictureBoxDRB03);
            this.Controls.Add(this.pictureBoxURA03);
            this.Controls.Add(this.pictureBoxDRB02);
            this.Controls.Add(this.pictureBoxURA02);
            this.Controls.Add(this.pictureBoxDRB01);
            this.Controls.Add(this.pictureBoxURA01);
            this.Controls.Add(this.labelNombre8);
            this.Controls.Add(this.labelNombre7);
            this.Controls.Add(this.labelNombre6);
            this.Controls.Add(this.labelNombre5);
            this.Controls.Add(this.labelNombre4);
            this.Controls.Add(this.labelNombre3);
            this.Controls.Add(this.labelNombre2);
            this.Controls.Add(this.labelNombre1);
            this.Controls.Add(this.labelAldra);
            this.Controls.Add(this.labelTorneo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormTorneo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormTorneo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTorneo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineA13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineB13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHLineA15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCross15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineA13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineB13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineA13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineB13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineA09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineB09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineA10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineB10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHLineB15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineB14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineA14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineB14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineA14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLLineB14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLLineA14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineB12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineA12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineB11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVLLineA11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYSLineA16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYRLineB16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSVRLineC16)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTorneo;
        private System.Windows.Forms.Label labelAldra;
        private System.Windows.Forms.Label labelNombre1;
        private System.Windows.Forms.Label labelNombre2;
        private System.Windows.Forms.Label labelNombre3;
        private System.Windows.Forms.Label labelNombre4;
        private System.Windows.Forms.Label labelNombre5;
        private System.Windows.Forms.Label labelNombre6;
        private System.Windows.Forms.Label labelNombre7;
        private System.Windows.Forms.Label labelNombre8;
        private System.Windows.Forms.PictureBox pictureBoxURA01;
        private System.Windows.Forms.PictureBox pictureBoxDRB01;
        private System.Windows.Forms.PictureBox pictureBoxDRB02;
        private System.Windows.Forms.PictureBox pictureBoxURA02;
        private System.Windows.Forms.PictureBox pictureBoxDRB03;
        private System.Windows.Forms.PictureBox pictureBoxURA03;
        private System.Windows.Forms.PictureBox pictureBoxDRB04;
        private System.Windows.Forms.PictureBox pictureBoxURA04;
        private System.Windows.Forms.PictureBox pictureBoxURA09;
        private System.Windows.Forms.PictureBox pictureBoxDRB09;
        private System.Windows.Forms.PictureBox pictureBoxURA10;
        private System.Windows.Forms.PictureBox pictureBoxDRB10;
        private System.Windows.Forms.PictureBox pictureBoxURA13;
        private System.Windows.Forms.PictureBox pictureBoxDRB13;
        private System.Windows.Forms.PictureBox pictureBoxVRLineA13;
        private System.Windows.Forms.PictureBox pictureBoxVRLineB13;
        private System.Windows.Forms.PictureBox pictureBoxHLineA15;
        private System.Windows.Forms.PictureBox pictureBoxCross15;
        private System.Windows.Forms.PictureBox pictureBoxSVRLineA13;
        private System.Windows.Forms.PictureBox pictureBoxSVRLineB13;
        private System.Windows.Forms.PictureBox pictureBoxQVRLineA13;
        private System.Windows.Forms.PictureBox pictureBoxQVRLineB13;
        private System.Windows.Forms.PictureBox pictureBoxSVRLineA09;
        private System.Windows.Forms.PictureBox pictureBoxSVRLineB09;
        private System.Windows.Forms.PictureBox pictureBoxSVRLineA10;
        private System.Windows.Forms.PictureBox pictureBoxSVRLineB10;
        private System.Windows.Forms.PictureBox pictureBoxHLineB15;
        private System.Windows.Forms.PictureBox pictureBoxQVLLineB14;
        private System.Windows.Forms.PictureBox pictureBoxQVLLineA14;
        private System.Windows.Forms.PictureBox pictureBoxSVLLineB14;
        private System.Windows.Forms.PictureBox pictureBoxSVLLineA14;
        private System.Windows.Forms.PictureBox pictureBoxVLLineB14;
        private System.Windows.Forms.PictureBox pictureBoxVLLineA14;
        private System.Windows.Forms.PictureBox pictureBoxDLB14;
        private System.Windows.Forms.PictureBox pictureBoxULA14;
        private System.Windows.Forms.PictureBox pictureBoxSVLLineB12;
        private System.Windows.Forms.PictureBox pictureBoxSVLLineA12;
        private System.Windows.Forms.PictureBox pictureBoxSVLLineB11;
        private System.Windows.Forms.PictureBox pictureBoxSVLLineA11;
        private System.Windows.Forms.PictureBox pictureBoxDLB12;
        private System.Windows.Forms.PictureBox pictureBoxULA12;
        private System.Windows.Forms.PictureBox pictureBoxDLB11;
        private System.Windows.Forms.PictureBox pictureBoxULA11;
        private System.Windows.Forms.PictureBox pictureBoxDLB08;
        private System.Windows.Forms.PictureBox pictureBoxULA08;
        private System.Windows.Forms.PictureBox pictureBoxDLB07;
        private System.Windows.Forms.PictureBox pictureBoxULA07;
        private System.Windows.Forms.PictureBox pictureBoxDLB06;
        private System.Windows.Forms.PictureBox pictureBoxULA06;
        private System.Windows.Forms.PictureBox pictureBoxDLB05;
        private System.Windows.Forms.PictureBox pictureBoxULA05;
        private System.Windows.Forms.Label labelNombre16;
        private System.Windows.Forms.Label labelNombre15;
        private System.Windows.Forms.Label labelNombre14;
        private System.Windows.Forms.Label labelNombre13;
        private System.Windows.Forms.Label labelNombre12;
        private System.Windows.Forms.Label labelNombre11;
        private System.Windows.Forms.Label labelNombre10;
        private System.Windows.Forms.Label labelNombre9;
        private System.Windows.Forms.Label labelNombreCombate;
        private System.Windows.Forms.Label labelShigi;
        private System.Windows.Forms.PictureBox pictureBoxYSLineA16;
        private System.Windows.Forms.PictureBox pictureBoxYRLineB16;
        private System.Windows.Forms.PictureBox pictureBoxSVRLineC16;
    }
}
