/*
 * Shows a modal chooser of up to four options, each tagged with an integer weapon value. The
 * constructor uses the mode to set the prompt labels and up to two accepted values. An option is
 * enabled only if its tag equals one of those values. Confirming or closing the window runs one
 * check, which maps the checked option to a DialogResult (Abort, Retry, Cancel or Ignore for
 * options one to four) and blocks closing while nothing is checked, so the caller reads the choice
 * from the dialog result.
 */
using System;
using System.Windows.Forms;

namespace QBBattle
{
    public partial class FormPregunta : Form
    {
        public FormPregunta(int afectado, int pregunta,
            string texto1, int arma1,
            string texto2, int arma2,
            string texto3, int arma3,
            int modo,
            string texto4 = "", int arma4 = -1)
        {
            InitializeComponent();

            // Both accepted values start at 0, so modes 0 and 1, and any unlisted mode, enable
            // only options tagged 0.
            int valorAceptado1 = 0, valorAceptado2 = 0;

            //por defecto la opcion 4 esta invisible y se vuelve visible sólo si es necesario
            radioButtonEleccion4.Visible = false;
            // A non-empty texto4 shows option four here, but the accepted-value check below can
            // hide it again.
            if (texto4 != "")
                radioButtonEleccion4.Visible = true;

            if (modo == 0) //descartar
            {
                this.labelMensaje1.Text = "You disarmed player " + afectado + ".";
                this.labelMensaje2.Text = "Choose a weapon to be";
                this.labelMensaje3.Text = "discarded: ";
            }

            if (modo == 1)
            {
                this.labelMensaje1.Visible = false;
                this.labelMensaje2.Text = "Choose an option: ";
                this.labelMensaje3.Visible = false;

                if (texto3 == "")
                    this.radioButtonEleccion3.Visible = false;
            }

            if (modo == 2) //escoger un arma del dessarmed
            {
                this.labelMensaje1.Visible = false;
                this.labelMensaje2.Text = "Choose a weapon to be";
                this.labelMensaje3.Text = "picked up: ";

                // Mode 2 accepts only tag 1; for example arma1 = 1 and arma2 = 0 enables option
                // one and disables option two.
                valorAceptado1 = 1; valorAceptado2 = 1;
            }

            if (modo == 3)
            {
                this.labelMensaje1.Visible = false;
                this.labelMensaje2.Text = "Select a weapon to use: ";
                this.labelMensaje3.Visible = false;
                valorAceptado1 = 0;
                valorAceptado2 = 5; // Para que nunca coincida

                this.radioButtonEleccion3.Visible = false;
            }

            if (modo == 4)
            {
                this.labelMensaje1.Visible = false;
                this.labelMensaje2.Text = "Choose an option: ";
                this.labelMensaje3.Visible = false;

                if (texto3 == "")
                    this.radioButtonEleccion3.Visible = false;

                // valorAceptado2 keeps its initial 0, so 0 is the only accepted value.
                valorAceptado1 = 0;
            }

            this.Text = "Select player " + pregunta;
            // A rejected option one or two stays visible but disabled, while a rejected option
            // three or four is hidden instead.
            if ((arma1 == valorAceptado1) || (arma1 == valorAceptado2))
            {
                this.radioButtonEleccion1.Text = texto1;
                this.radioButtonEleccion1.Enabled = true;
            }
            else
            {
                this.radioButtonEleccion1.Enabled = false;
            }
            if ((arma2 == valorAceptado1) || (arma2 == valorAceptado2))
            {
                this.radioButtonEleccion2.Text = texto2;
                this.radioButtonEleccion2.Enabled = true;
            }
            else
            {
                this.radioButtonEleccion2.Enabled = false;
            }
            if ((arma3 == valorAceptado1) || (arma3 == valorAceptado2))
            {
                this.radioButtonEleccion3.Text = texto3;
                this.radioButtonEleccion3.Enabled = true;
            }
            else
            {
                this.radioButtonEleccion3.Visible = false;
            }
            // arma4 defaults to -1, which no mode accepts, so option four stays hidden unless a
            // fourth tag is passed, even when texto4 is set.
            if ((arma4 == valorAceptado1) || (arma4 == valorAceptado2))
            {
                this.radioButtonEleccion4.Text = texto4;
                this.radioButtonEleccion4.Enabled = true;
            }
            else
            {
                this.radioButtonEleccion4.Visible = false;
            }
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            // CompruebaSeleccion returns true only when nothing is checked, so Close runs only
            // after a choice, and FormClosing then checks again.
            if (!CompruebaSeleccion())
                this.Close();
        }

        private void FormPregunta_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling while nothing is checked keeps the window open, even when it is closed
            // from its title bar, until an option is chosen.
            e.Cancel = CompruebaSeleccion();
        }

        /// <summary>
        /// Returns true and shows a message when no option is checked. Otherwise it returns false
        /// and stores the option in DialogResult; setting DialogResult on a modal form also starts
        /// closing it.
        /// </summary>
        private bool CompruebaSeleccion()
        {
            bool seleccion = false;

            if (this.radioButtonEleccion1.Checked)
                DialogResult = System.Windows.Forms.DialogResult.Abort;

            else
                if (this.radioButtonEleccion2.Checked)
                    DialogResult = System.Windows.Forms.DialogResult.Retry;

                else
                    if (this.radioButtonEleccion3.Checked)
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;

                    else
                        if (this.radioButtonEleccion4.Checked)
                            DialogResult = System.Windows.Forms.DialogResult.Ignore;

                        else
                        {
                            seleccion = true;
                            MessageBox.Show("Choose one weapon to discard.");
                        }

            return seleccion;
        }
    }
}
