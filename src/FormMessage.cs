/*
 * Shows a message dialog that closes itself after a set number of milliseconds, with a button that
 * pauses and resumes the countdown. The constructor fills the labels, centres them and starts the
 * timer. The timer's Elapsed handler stops it and closes the form. Closing the form by any route
 * also stops it.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace QBBattle
{
    public partial class FormMessage : Form
    {
        private System.Timers.Timer temporizador;
        private bool pausa;

        public FormMessage(string mensaje1, string mensaje2, string mensaje3, int duration, int modo = 0)
        {
            InitializeComponent();
            labelChar1.Text = mensaje1;
            if (mensaje2 != "")
                labelChar2.Text = mensaje2;
            else
                labelChar2.Visible = false;
            // Añadido porque no centraba el texto
            labelChar1.Location = new Point((this.Width - labelChar1.Width) / 2, labelChar1.Location.Y);
            labelChar2.Location = new Point((this.Width - labelChar2.Width) / 2, labelChar2.Location.Y);
            // With no second message, the first line takes over the second row, at Y 60 instead of
            // 23.
            if (mensaje2 == "")
                labelChar1.Location = new Point(labelChar1.Location.X, labelChar2.Location.Y);
            labelSwitch.Text = mensaje3;
            if (modo == 1)
            {
                this.Text = "Save Message";
                // Mode 1 blanks both resume lines, so a save message doesn't say the match will
                // resume.
                labelResume1.Text = "";
                labelResume2.Text = "";
            }

            temporizador = new System.Timers.Timer();
            // Interval is in milliseconds and must be positive, so a duration of zero or less
            // throws here.
            temporizador.Interval = duration;
            // Raises Elapsed on the form's own thread, so Close may be called from the handler.
            temporizador.SynchronizingObject = this;
            // Como la mayoría de los eventos del Timer, el evento Elapsed tiene que estar conectado a un controlador de eventos para que sea útil.
            temporizador.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            temporizador.Start();
            pausa = false;
        }

        // Maneja el evento Elapsed del reloj
        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Stops the timer, which would otherwise keep raising Elapsed every interval.
            temporizador.Stop();
            Termina();
        }

        private void Termina()
        {
            Close();
        }

        private void FormMessageTag_FormClosing(object sender, FormClosingEventArgs e)
        {
            temporizador.Stop();
        }

        // Evento click de buttonConfirm
        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            if (!pausa)
            {
                temporizador.Stop();
                buttonConfirm.Text = "Resume";
                this.Text = "Battle message (paused)";
            }
            else
            {
                // Restarting counts a full interval again, not the time left before the pause.
                temporizador.Start();
                buttonConfirm.Text = "Pause";
                this.Text = "Battle message";
            }
            pausa = !pausa;
        }
    }
}
