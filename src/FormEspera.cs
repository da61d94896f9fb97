using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace QBBattle
{
    /// <summary>
    /// Espera mientras el rival escoge los ataques del combate.
    /// </summary>
    public class FormEspera : Form
    {
        /// <summary>
        /// Container for the buttons and icons.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// FormBatalla father.
        /// </summary>
        private FormBatalla formpadre;

        /// <summary>
        /// Método constructor.
        /// </summary>
        public FormEspera(FormBatalla miPadre)
        {
            InitializeComponent();
            formpadre = miPadre;
        }
        
        /// <summary>
        /// Compruebe que la variable se ha quitado del FormBatalla.
        /// </summary>
        private void Comprueba()
        {   
            // Runs on the UI thread inside Shown, so the dialog stays unresponsive while
            // FormBatalla holds its online lock; the lock must be cleared from another thread or
            // this loop never ends.
            while (formpadre.GetLockOnline())
            {
                // Polls every 100 ms rather than blocking on a signal, so a lock release is
                // noticed up to 100 ms late.
                Thread.Sleep(100);
            }            
            // Closing here ends ShowDialog for the caller once the lock is gone.
            this.Close();
        }        

        /// <summary>
        /// Compruebe todo el tiempo.
        /// </summary>
        private void FormEspera_Shown(object sender, EventArgs e)
        {
            Comprueba();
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
            this.SuspendLayout();
            // 
            // FormEspera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 303);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEspera";
            this.Text = "FormEspera";
            this.Shown += new System.EventHandler(this.FormEspera_Shown);
            this.ResumeLayout(false);
        }
    }
}
