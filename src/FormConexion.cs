/*
 * Lets the player enter the rival's address and two ports, then tries to connect every half second
 * until it works or the dialog closes. The Connect handler checks the fields, has FormPrincipal
 * listen on the receive port and starts the timer. Each tick calls FormPrincipal.ConectarSocket.
 * On success the fields are saved to online.cfg and the form closes; closing without a connection
 * sends -2 as the port.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace QBBattle
{
    /// <summary>
    /// Pide la dirección del rival y los dos puertos, escucha en el puerto propio y conecta con
    /// el rival hasta que responde.
    /// </summary>
    public class FormConexion : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelDireccion;
        private Label labelRecibe;
        private Label labelManda;
        private Label labelEstado;
        private TextBox textBoxDireccion;
        private TextBox textBoxRecibe;
        private TextBox textBoxManda;
        private Button buttonConectar;
        private Button buttonCancelar;
        private Timer temporizador;

        private FormPrincipal principal;
        private string rutaConfiguracion;
        private IPEndPoint rival;
        private bool conectado;

        /// <summary>
        /// The sender socket is the principal's field, which ConectarSocket connects.
        /// </summary>
        public FormConexion(string ruta, ref Socket mandador, FormPrincipal principal)
        {
            InitializeComponent();
            this.principal = principal;
            // Last values used, kept as "address|receive port|send port"; by default this machine.
            rutaConfiguracion = ruta + "online.cfg";
            if (File.Exists(rutaConfiguracion))
            {
                string[] valores = File.ReadAllText(rutaConfiguracion).Trim().Split('|');
                // A file that does not split into exactly three parts is ignored and the defaults
                // stay.
                if (valores.Length == 3)
                {
                    textBoxDireccion.Text = valores[0];
                    textBoxRecibe.Text = valores[1];
                    textBoxManda.Text = valores[2];
                }
            }
        }

        private void buttonConectar_Click(object sender, EventArgs e)
        {
            IPAddress direccion;
            int puertoRecibe, puertoManda;
            // Text that is not a number, or a port outside 1-65535 such as 70000, stops here
            // before anything listens.
            if (!IPAddress.TryParse(textBoxDireccion.Text.Trim(), out direccion)
                || !int.TryParse(textBoxRecibe.Text, out puertoRecibe) || puertoRecibe < 1 || puertoRecibe > 65535
                || !int.TryParse(textBoxManda.Text, out puertoManda) || puertoManda < 1 || puertoManda > 65535)
            {
                MessageBox.Show("Write an IP address and two ports (1-65535)");
                return;
            }
            // The send port must be the port the rival listens on.
            rival = new IPEndPoint(direccion, puertoManda);
            // The receiver starts listening here; the rival connects to it the same way.
            principal.SetAddressPort(direccion.ToString(), puertoRecibe);
            // The fields are locked while the timer retries, so the values saved on success are
            // the ones used.
            textBoxDireccion.Enabled = textBoxRecibe.Enabled = textBoxManda.Enabled = false;
            buttonConectar.Enabled = false;
            labelEstado.Text = "Waiting for the rival...";
            temporizador.Start();
        }

        // Tries to connect every half second until the rival listens.
        private void temporizador_Tick(object sender, EventArgs e)
        {
            try
            {
                // Kept in conectado so FormClosing can tell a success from a cancel.
                conectado = principal.ConectarSocket(rival);
            }
            catch (SocketException)
            {
                // A failed attempt is tried again on the next tick; only SocketException is
                // caught.
                return;
            }
            if (conectado)
            {
                temporizador.Stop();
                File.WriteAllText(rutaConfiguracion, textBoxDireccion.Text.Trim() + "|" + textBoxRecibe.Text + "|" + textBoxManda.Text);
                Close();
            }
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Closing without a connection tells the workers and the menu handler to give up.
        private void FormConexion_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops further ticks once the form is closing, whatever the reason.
            temporizador.Stop();
            if (!conectado)
                principal.SetAddressPort(textBoxDireccion.Text, -2);
        }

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
            this.components = new System.ComponentModel.Container();
            this.labelDireccion = new Label();
            this.labelRecibe = new Label();
            this.labelManda = new Label();
            this.labelEstado = new Label();
            this.textBoxDireccion = new TextBox();
            this.textBoxRecibe = new TextBox();
            this.textBoxManda = new TextBox();
            this.buttonConectar = new Button();
            this.buttonCancelar = new Button();
            this.temporizador = new Timer(this.components);
            this.SuspendLayout();
            this.labelDireccion.AutoSize = true;
            this.labelDireccion.Location = new System.Drawing.Point(20, 23);
            this.labelDireccion.Text = "Rival's IP address:";
            this.textBoxDireccion.Location = new System.Drawing.Point(150, 20);
            this.textBoxDireccion.Size = new System.Drawing.Size(110, 20);
            this.textBoxDireccion.Text = "127.0.0.1";
            this.labelRecibe.AutoSize = true;
            this.labelRecibe.Location = new System.Drawing.Point(20, 53);
            this.labelRecibe.Text = "Your port (receive):";
            this.textBoxRecibe.Location = new System.Drawing.Point(150, 50);
            this.textBoxRecibe.Size = new System.Drawing.Size(110, 20);
            this.textBoxRecibe.Text = "5001";
            this.labelManda.AutoSize = true;
            this.labelManda.Location = new System.Drawing.Point(20, 83);
            this.labelManda.Text = "Rival's port (send):";
            this.textBoxManda.Location = new System.Drawing.Point(150, 80);
            this.textBoxManda.Size = new System.Drawing.Size(110, 20);
            this.textBoxManda.Text = "5002";
            this.labelEstado.AutoSize = true;
            this.labelEstado.Location = new System.Drawing.Point(20, 113);
            this.labelEstado.Text = "";
            this.buttonConectar.Location = new System.Drawing.Point(60, 140);
            this.buttonConectar.Size = new System.Drawing.Size(75, 23);
            this.buttonConectar.Text = "Connect";
            this.buttonConectar.UseVisualStyleBackColor = true;
            this.buttonConectar.Click += new EventHandler(this.buttonConectar_Click);
            this.buttonCancelar.Location = new System.Drawing.Point(150, 140);
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.Text = "Cancel";
            this.buttonCancelar.UseVisualStyleBackColor = true;
            this.buttonCancelar.Click += new EventHandler(this.buttonCancelar_Click);
            this.temporizador.Interval = 500;
            this.temporizador.Tick += new EventHandler(this.temporizador_Tick);
            this.AcceptButton = this.buttonConectar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 180);
            this.Controls.Add(this.labelDireccion);
            this.Controls.Add(this.textBoxDireccion);
            this.Controls.Add(this.labelRecibe);
            this.Controls.Add(this.textBoxRecibe);
            this.Controls.Add(this.labelManda);
            this.Controls.Add(this.textBoxManda);
            this.Controls.Add(this.labelEstado);
            this.Controls.Add(this.buttonConectar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConexion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Online connection";
            this.FormClosing += new FormClosingEventHandler(this.FormConexion_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
