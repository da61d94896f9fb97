/*
 * A modal dialog: the constructor seeds the slider and label, then each slider move updates the
 * label and, if a player was given, its volume.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Org.Mentalis.Multimedia;

namespace QBBattle
{
    /// <summary>
    /// Sets the music volume on a scale of 0 to 10; each step is 100 of the player's 0-1000
    /// Volume, which is changed as the slider moves. valor is the starting step when there is no
    /// player.
    /// </summary>
    public partial class FormVolumen : Form
    {
        private TrackBar trackBarVolumen;
        private Label labelVolumen;
        private Button buttonAceptar;
        private MediaFile reproductor;

        public FormVolumen(int valor, string ruta, MediaFile reproductor)
        {
            InitializeComponent();
            this.reproductor = reproductor;
            // With a player, its current volume overrides valor, so 740 rounds to step 7.
            if (reproductor != null)
                valor = (int)Math.Round(reproductor.Volume / 100.0);
            // valor must lie in 0-10, or the TrackBar throws.
            trackBarVolumen.Value = valor;
            labelVolumen.Text = valor.ToString();
            // Subscribed after the first value is set, so seeding the slider never writes the
            // volume back.
            this.trackBarVolumen.ValueChanged += new EventHandler(this.trackBarVolumen_ValueChanged);
        }

        private void trackBarVolumen_ValueChanged(object sender, EventArgs e)
        {
            labelVolumen.Text = trackBarVolumen.Value.ToString();
            if (reproductor != null)
                reproductor.Volume = trackBarVolumen.Value * 100;
        }

        private void InitializeComponent()
        {
            this.trackBarVolumen = new TrackBar();
            this.labelVolumen = new Label();
            this.buttonAceptar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumen)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBarVolumen
            // 
            this.trackBarVolumen.LargeChange = 2;
            this.trackBarVolumen.Location = new Point(20, 20);
            this.trackBarVolumen.Maximum = 10;
            this.trackBarVolumen.Name = "trackBarVolumen";
            this.trackBarVolumen.Size = new Size(220, 45);
            // 
            // labelVolumen
            // 
            this.labelVolumen.AutoSize = true;
            this.labelVolumen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelVolumen.Location = new Point(255, 25);
            this.labelVolumen.Name = "labelVolumen";
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.DialogResult = DialogResult.OK;
            this.buttonAceptar.Location = new Point(105, 75);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new Size(90, 28);
            this.buttonAceptar.Text = "OK";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            // 
            // FormVolumen
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 115);
            this.Controls.Add(this.trackBarVolumen);
            this.Controls.Add(this.labelVolumen);
            this.Controls.Add(this.buttonAceptar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVolumen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Volume";
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
