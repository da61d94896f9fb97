/*
 * Asks the player to pick one of six colors and returns that choice through the form's
 * DialogResult. The constructor sets the wording from the player numbers, enables each color from
 * a flag array, and shows purple only for one character name. CompruebaSeleccion turns the checked
 * radio button into a DialogResult. Both the Confirm button and FormClosing call it, so the form
 * cannot close until a color is checked. The view button opens the FormLista passed in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QBBattle
{
    /// <summary>
    /// Esta clase pregunta al jugador el color que prefiere en el combate.
    /// </summary>
    public class FormPreguntaColor : Form
    {
        /// <summary>
        /// Formulario de las estadísticas del personaje.
        /// </summary>
        private FormLista formLista;

        /// <summary>
        /// El recipiente para almacenar los iconos e imágenes.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button buttonConfirm;
        private System.Windows.Forms.Label labelMensaje3;
        private System.Windows.Forms.Label labelMensaje2;
        private System.Windows.Forms.Label labelMensaje1;
        private System.Windows.Forms.GroupBox groupBoxEleccion;
        private System.Windows.Forms.RadioButton radioButtonAzul;
        private System.Windows.Forms.RadioButton radioButtonRojo;
        private System.Windows.Forms.RadioButton radioButtonNaranja;
        private System.Windows.Forms.RadioButton radioButtonPurpura;
        private System.Windows.Forms.RadioButton radioButtonVerde;
        private System.Windows.Forms.RadioButton radioButtonAmarillo;
        private System.Windows.Forms.Button buttonView;

        /// <summary>
        /// Método constructor.
        /// </summary>
        public FormPreguntaColor(bool[] puedeColor, string personaje, int jugador, int oponente, FormLista fl, int modificador)
        {
            // Required designer variable.
            this.components = null;

            InitializeComponent();
            // A modificador of 1 puts jugador in the title and asks for the opponent's color. Any
            // other value puts oponente in the title, addresses the player directly and relabels
            // the view button.
            if (modificador == 1)
            {
                this.Text = "Select player " + jugador.ToString();
                this.labelMensaje1.Text = "Select a color for player " + oponente.ToString();
            }
            else 
            {
                this.Text = "Select player " + oponente.ToString();
                this.labelMensaje1.Text = "Select a color for you";
                this.buttonView.Text = "View your sheet";
            }
            // puedeColor must hold at least six flags, indexed orange, red, blue, yellow, green,
            // purple. A shorter array throws IndexOutOfRangeException. Every radio button starts
            // disabled, so a false flag leaves that color unselectable.
            this.radioButtonNaranja.Enabled = puedeColor[0];
            this.radioButtonRojo.Enabled    = puedeColor[1];
            this.radioButtonAzul.Enabled    = puedeColor[2];
            this.radioButtonAmarillo.Enabled= puedeColor[3];
            this.radioButtonVerde.Enabled   = puedeColor[4];
            this.radioButtonPurpura.Enabled = puedeColor[5];
            // Purple is also invisible by default. Only the exact lowercase string "melpha" shows
            // it, and it still needs puedeColor[5] to be true before it can be picked.
            if (personaje == "melpha")
                this.radioButtonPurpura.Visible = true;

            this.formLista = fl;
        }

        /// <summary>
        /// Check if the user chose an option.
        /// </summary>
        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            // If a color is checked, Close raises FormClosing, which runs the same check again and
            // lets the form close.
            if (CompruebaSeleccion())
                this.Close();
        }

        /// <summary>
        /// ViewStats.
        /// </summary>
        private void buttonView_Click(object sender, EventArgs e)
        {
            // Show is non-modal, so the sheet can stay open beside this dialog.
            formLista.Show();
        }

        /// <summary>
        /// Check if the user is not trying to close the form without choosing an option.
        /// </summary>
        private void FormPreguntaColor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This cancels every close attempt, including the title bar button, until a color is
            // checked. Each refused attempt shows the message from CompruebaSeleccion.
            e.Cancel = !CompruebaSeleccion();
        }

        /// <summary>
        /// Check if the user chose an option.
        /// </summary>
        private bool CompruebaSeleccion()
        {
            bool respuesta = true;
            // Each color maps to its own DialogResult: orange Abort, red Retry, blue Cancel,
            // yellow Ignore, green No, purple OK. Whatever reads the result must use this same
            // mapping.
            if (this.radioButtonNaranja.Checked)
                this.DialogResult = DialogResult.Abort;
            else if (this.radioButtonRojo.Checked)
                this.DialogResult = DialogResult.Retry;
            else if (this.radioButtonAzul.Checked)
                this.DialogResult = DialogResult.Cancel;
            else if (this.radioButtonAmarillo.Checked)
                this.DialogResult = DialogResult.Ignore;
            else if (this.radioButtonVerde.Checked)
                this.DialogResult = DialogResult.No;
            else if (this.radioButtonPurpura.Checked)
                this.DialogResult = DialogResult.OK;
            else
            {
                respuesta = false;
                MessageBox.Show("Choose one color for the enemy to use.");
            }
            return respuesta;
        }

        /// <summary>
        /// Libera los recursos usados.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPreguntaColor));
            this.buttonConfirm = new System.Windows.Forms.Button();
            this.labelMensaje3 = new System.Windows.Forms.Label();
            this.labelMensaje2 = new System.Windows.Forms.Label();
            this.labelMensaje1 = new System.Windows.Forms.Label();
            this.groupBoxEleccion = new System.Windows.Forms.GroupBox();
            this.radioButtonPurpura = new System.Windows.Forms.RadioButton();
            this.radioButtonVerde = new System.Windows.Forms.RadioButton();
            this.radioButtonAmarillo = new System.Windows.Forms.RadioButton();
            this.radioButtonAzul = new System.Windows.Forms.RadioButton();
            this.radioButtonRojo = new System.Windows.Forms.RadioButton();
            this.radioButtonNaranja = new System.Windows.Forms.RadioButton();
            this.buttonView = new System.Windows.Forms.Button();
            this.groupBoxEleccion.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Location = new System.Drawing.Point(155, 239);
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Size = new System.Drawing.Size(75, 23);
            this.buttonConfirm.TabIndex = 9;
            this.buttonConfirm.Text = "Confirm";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // 
            // labelMensaje3
            // 
            this.labelMensaje3.AutoSize = true;
            this.labelMensaje3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMensaje3.Location = new System.Drawing.Point(27, 82);
            this.labelMensaje3.Name = "labelMensaje3";
            this.labelMensaje3.Size = new System.Drawing.Size(50, 17);
            this.labelMensaje3.TabIndex = 8;
            this.labelMensaje3.Text = "attack:";
            // 
            // labelMensaje2
            // 
            this.labelMensaje2.AutoSize = true;
            this.labelMensaje2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMensaje2.Location = new System.Drawing.Point(27, 52);
            this.labelMensaje2.Name = "labelMensaje2";
            this.labelMensaje2.Size = new System.Drawing.Size(177, 17);
            this.labelMensaje2.TabIndex = 7;
            this.labelMensaje2.Text = "to choose from for the next";
            // 
            // labelMensaje1
            // 
            this.labelMensaje1.AutoSize = true;
            this.labelMensaje1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMensaje1.Location = new System.Drawing.Point(27, 22);
            this.labelMensaje1.Name = "labelMensaje1";
            this.labelMensaje1.Size = new System.Drawing.Size(158, 17);
            this.labelMensaje1.TabIndex = 6;
            this.labelMensaje1.Text = "Select a color for player";
            // 
            // groupBoxEleccion
            // 
            this.groupBoxEleccion.Controls.Add(this.radioButtonPurpura);
            this.groupBoxEleccion.Controls.Add(this.radioButtonVerde);
            this.groupBoxEleccion.Controls.Add(this.radioButtonAmarillo);
            this.groupBoxEleccion.Controls.Add(this.radioButtonAzul);
            this.groupBoxEleccion.Controls.Add(this.radioButtonRojo);
            this.groupBoxEleccion.Controls.Add(this.radioButtonNaranja);
            this.groupBoxEleccion.Location = new System.Drawing.Point(27, 108);
            this.groupBoxEleccion.Name = "groupBoxEleccion";
            this.groupBoxEleccion.Size = new System.Drawing.Size(203, 100);
            this.groupBoxEleccion.TabIndex = 5;
            this.groupBoxEleccion.TabStop = false;
            // 
            // radioButtonPurpura
            // 
            this.radioButtonPurpura.AutoSize = true;
            this.radioButtonPurpura.Enabled = false;
            this.radioButtonPurpura.Location = new System.Drawing.Point(120, 66);
            this.radioButtonPurpura.Name = "radioButtonPurpura";
            this.radioButtonPurpura.Size = new System.Drawing.Size(55, 17);
            this.radioButtonPurpura.TabIndex = 6;
            this.radioButtonPurpura.TabStop = true;
            this.radioButtonPurpura.Text = "Purple";
            this.radioButtonPurpura.UseVisualStyleBackColor = true;
            this.radioButtonPurpura.Visible = false;
            // 
            // radioButtonVerde
            // 
            this.radioButtonVerde.AutoSize = true;
            this.radioButtonVerde.Enabled = false;
            this.radioButtonVerde.Location = new System.Drawing.Point(121, 43);
            this.radioButtonVerde.Name = "radioButtonVerde";
            this.radioButtonVerde.Size = new System.Drawing.Size(54, 17);
            this.radioButtonVerde.TabIndex = 4;
            this.radioButtonVerde.TabStop = true;
            this.radioButtonVerde.Text = "Green";
            this.radioButtonVerde.UseVisualStyleBackColor = true;
            // 
            // radioButtonAmarillo
            // 
            this.radioButtonAmarillo.AutoSize = true;
            this.radioButtonAmarillo.Enabled = false;
            this.radioButtonAmarillo.Location = new System.Drawing.Point(121, 20);
            this.radioButtonAmarillo.Name = "radioButtonAmarillo";
            this.radioButtonAmarillo.Size = new System.Drawing.Size(56, 17);
            this.radioButtonAmarillo.TabIndex = 3;
            this.radioButtonAmarillo.TabStop = true;
            this.radioButtonAmarillo.Text = "Yellow";
            this.radioButtonAmarillo.UseVisualStyleBackColor = true;
            // 
            // radioButtonAzul
            // 
            this.radioButtonAzul.AutoSize = true;
            this.radioButtonAzul.Enabled = false;
            this.radioButtonAzul.Location = new System.Drawing.Point(16, 68);
            this.radioButtonAzul.Name = "radioButtonAzul";
            this.radioButtonAzul.Size = new System.Drawing.Size(46, 17);
            this.radioButtonAzul.TabIndex = 2;
            this.radioButtonAzul.TabStop = true;
            this.radioButtonAzul.Text = "Blue";
            this.radioButtonAzul.UseVisualStyleBackColor = true;
            // 
            // radioButtonRojo
            // 
            this.radioButtonRojo.AutoSize = true;
            this.radioButtonRojo.Enabled = false;
            this.radioButtonRojo.Location = new System.Drawing.Point(16, 44);
            this.radioButtonRojo.Name = "radioButtonRojo";
            this.radioButtonRojo.Size = new System.Drawing.Size(45, 17);
            this.radioButtonRojo.TabIndex = 1;
            this.radioButtonRojo.TabStop = true;
            this.radioButtonRojo.Text = "Red";
            this.radioButtonRojo.UseVisualStyleBackColor = true;
            // 
            // radioButtonNaranja
            // 
            this.radioButtonNaranja.AutoSize = true;
            this.radioButtonNaranja.Enabled = false;
            this.radioButtonNaranja.Location = new System.Drawing.Point(16, 20);
            this.radioButtonNaranja.Name = "radioButtonNaranja";
            this.radioButtonNaranja.Size = new System.Drawing.Size(60, 17);
            this.radioButtonNaranja.TabIndex = 0;
            this.radioButtonNaranja.TabStop = true;
            this.radioButtonNaranja.Text = "Orange";
            this.radioButtonNaranja.UseVisualStyleBackColor = true;
            // 
            // buttonView
            // 
            this.buttonView.Location = new System.Drawing.Point(30, 227);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(89, 47);
            this.buttonView.TabIndex = 10;
            this.buttonView.Text = "View opponent\'s sheet";
            this.buttonView.UseVisualStyleBackColor = true;
            this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
            // 
            // FormPreguntaColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 286);
            this.Controls.Add(this.buttonView);
            this.Controls.Add(this.buttonConfirm);
            this.Controls.Add(this.labelMensaje3);
            this.Controls.Add(this.labelMensaje2);
            this.Controls.Add(this.labelMensaje1);
            this.Controls.Add(this.groupBoxEleccion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreguntaColor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select player";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPreguntaColor_FormClosing);
            this.groupBoxEleccion.ResumeLayout(false);
            this.groupBoxEleccion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
