/*
 * Shows one entry from a list of trials in a fixed dialog, and lets the player start it, retry it,
 * move on or browse other entries before closing. The constructor records which entry the dialog
 * is for and its result code, sets the buttons for that state, and calls refrescarTexto.
 * refrescarTexto reads the title and body at auxPosicion and writes them into the rich text box
 * through ponerTitulos and ponerTexto. The body uses a small tag markup split on '<', where each
 * tag chooses colours and fonts before its text is appended. The arrow buttons move auxPosicion
 * and redraw, the other buttons close the form with a DialogResult, and obtenerPosicion reports
 * the entry on screen at that moment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QBBattle
{
    public class FormTutorial : Form
    {
        private RichTextBox richTextBoxMission;
        private Button buttonGo;
        private Button buttonNextMission;
        private Button buttonPrevMission;
        private Button buttonRetry;
        private Button buttonNextTrial;
        private Label labelCleared;
        private Label labelFailed;
        private Button buttonChangeTrial;

        /// <summary>
        /// Index of the trial this dialog was opened for; the result code in completado applies
        /// only to this entry.
        /// </summary>
        private int miPosicion;
        /// <summary>
        /// Index of the entry currently shown; the arrow buttons move it between 0 and
        /// totalCompletados, and obtenerPosicion returns it.
        /// </summary>
        private int auxPosicion;
        /// <summary>
        /// Highest index the forward arrow may reach; the arrow is hidden once auxPosicion gets
        /// there.
        /// </summary>
        private int totalCompletados;
        /// <summary>
        /// One row per entry: column 0 is the title read by ponerTitulos and column 1 the tagged
        /// body read by ponerTexto. It needs rows for every index from 0 up to totalCompletados.
        /// </summary>
        private string[,] pruebas;
        /// <summary>
        /// Result code for miPosicion: "S" gives the cleared state, "N" the failed state, and any
        /// other value shows the Start button.
        /// </summary>
        private string completado;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTutorial));
            this.richTextBoxMission = new System.Windows.Forms.RichTextBox();
            this.buttonGo = new System.Windows.Forms.Button();
            this.buttonNextMission = new System.Windows.Forms.Button();
            this.buttonPrevMission = new System.Windows.Forms.Button();
            this.buttonRetry = new System.Windows.Forms.Button();
            this.buttonNextTrial = new System.Windows.Forms.Button();
            this.labelCleared = new System.Windows.Forms.Label();
            this.labelFailed = new System.Windows.Forms.Label();
            this.buttonChangeTrial = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBoxMission
            // 
            this.richTextBoxMission.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxMission.Location = new System.Drawing.Point(73, 29);
            this.richTextBoxMission.Name = "richTextBoxMission";
            this.richTextBoxMission.ReadOnly = true;
            this.richTextBoxMission.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.richTextBoxMission.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBoxMission.Size = new System.Drawing.Size(398, 267);
            this.richTextBoxMission.TabIndex = 0;
            this.richTextBoxMission.Text = "";
            // 
            // buttonGo
            // 
            this.buttonGo.Location = new System.Drawing.Point(224, 367);
            this.buttonGo.Name = "buttonGo";
            this.buttonGo.Size = new System.Drawing.Size(119, 34);
            this.buttonGo.TabIndex = 1;
            this.buttonGo.Text = "Start!";
            this.buttonGo.UseVisualStyleBackColor = true;
            this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
            // 
            // buttonNextMission
            // 
            this.buttonNextMission.Location = new System.Drawing.Point(503, 144);
            this.buttonNextMission.Name = "buttonNextMission";
            this.buttonNextMission.Size = new System.Drawing.Size(37, 23);
            this.buttonNextMission.TabIndex = 2;
            this.buttonNextMission.Text = ">";
            this.buttonNextMission.UseVisualStyleBackColor = true;
            this.buttonNextMission.Visible = false;
            this.buttonNextMission.Click += new System.EventHandler(this.buttonNextMission_Click);
            // 
            // buttonPrevMission
            // 
            this.buttonPrevMission.Location = new System.Drawing.Point(8, 144);
            this.buttonPrevMission.Name = "buttonPrevMission";
            this.buttonPrevMission.Size = new System.Drawing.Size(37, 23);
            this.buttonPrevMission.TabIndex = 3;
            this.buttonPrevMission.Text = "<";
            this.buttonPrevMission.UseVisualStyleBackColor = true;
            this.buttonPrevMission.Visible = false;
            this.buttonPrevMission.Click += new System.EventHandler(this.buttonPrevMission_Click);
            // 
            // buttonRetry
            // 
            this.buttonRetry.Location = new System.Drawing.Point(143, 367);
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.Size = new System.Drawing.Size(119, 34);
            this.buttonRetry.TabIndex = 4;
            this.buttonRetry.Text = "Retry Trial";
            this.buttonRetry.UseVisualStyleBackColor = true;
            this.buttonRetry.Visible = false;
            this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // buttonNextTrial
            // 
            this.buttonNextTrial.Location = new System.Drawing.Point(303, 367);
            this.buttonNextTrial.Name = "buttonNextTrial";
            this.buttonNextTrial.Size = new System.Drawing.Size(119, 34);
            this.buttonNextTrial.TabIndex = 5;
            this.buttonNextTrial.Text = "Next Trial";
            this.buttonNextTrial.UseVisualStyleBackColor = true;
            this.buttonNextTrial.Visible = false;
            this.buttonNextTrial.Click += new System.EventHandler(this.buttonNextTrial_Click);
            // 
            // labelCleared
            // 
            this.labelCleared.AutoSize = true;
            this.labelCleared.BackColor = System.Drawing.Color.White;
            this.labelCleared.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCleared.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.labelCleared.Location = new System.Drawing.Point(218, 312);
            this.labelCleared.Name = "labelCleared";
            this.labelCleared.Size = new System.Drawing.Size(137, 37);
            this.labelCleared.TabIndex = 6;
            this.labelCleared.Text = "Cleared!";
            this.labelCleared.Visible = false;
            // 
            // labelFailed
            // 
            this.labelFailed.AutoSize = true;
            this.labelFailed.BackColor = System.Drawing.Color.White;
            this.labelFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFailed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFailed.Location = new System.Drawing.Point(221, 310);
            this.labelFailed.Name = "labelFailed";
            this.labelFailed.Size = new System.Drawing.Size(131, 37);
            this.labelFailed.TabIndex = 7;
            this.labelFailed.Text = "Failed...";
            this.labelFailed.Visible = false;
            // 
            // buttonChangeTrial
            // 
            this.buttonChangeTrial.Location = new System.Drawing.Point(224, 367);
            this.buttonChangeTrial.Name = "buttonChangeTrial";
            this.buttonChangeTrial.Size = new System.Drawing.Size(119, 34);
            this.buttonChangeTrial.TabIndex = 8;
            this.buttonChangeTrial.Text = "Change Trial";
            this.buttonChangeTrial.UseVisualStyleBackColor = true;
            this.buttonChangeTrial.Visible = false;
            this.buttonChangeTrial.Click += new System.EventHandler(this.buttonChangeTrial_Click);
            // 
            // FormTutorial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 419);
            this.Controls.Add(this.buttonChangeTrial);
            this.Controls.Add(this.labelFailed);
            this.Controls.Add(this.labelCleared);
            this.Controls.Add(this.buttonNextTrial);
            this.Controls.Add(this.buttonRetry);
            this.Controls.Add(this.buttonPrevMission);
            this.Controls.Add(this.buttonNextMission);
            this.Controls.Add(this.buttonGo);
            this.Controls.Add(this.richTextBoxMission);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTutorial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trial";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion //Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        
        public FormTutorial(string[,] trials, int posicion, int completaPosicion, string cleared = "")
        {
            InitializeComponent();

            // Both start at the opening index; only auxPosicion changes afterwards.
            miPosicion = posicion;
            auxPosicion = posicion;
            pruebas = trials;
            totalCompletados = completaPosicion;
            completado = cleared;

            buttonGo.Visible = true;
            buttonGo.Select();
            // Cleared: Start gives way to Retry and Next Trial, and focus moves to Next Trial.
            if ("S".Equals(cleared))
            {
                buttonNextTrial.Visible = true;
                buttonGo.Visible = false;
                buttonRetry.Visible = true;
                buttonNextTrial.Select();

                labelCleared.Visible = true;
            }
            // Failed: only Retry is offered, and it takes the focus.
            if ("N".Equals(cleared))
            {
                buttonNextTrial.Visible = false;
                buttonGo.Visible = false;
                buttonRetry.Visible = true;
                buttonRetry.Select();

                labelFailed.Visible = true;
            }
            // The arrows depend only on position: back from any entry after the first, forward
            // while miPosicion is below totalCompletados.
            if (miPosicion > 0)
            {
                buttonPrevMission.Visible = true;
            }
            if (miPosicion < totalCompletados)
            {
                buttonNextMission.Visible = true;
            }

            // auxPosicion equals miPosicion here, so the result colouring from completado applies
            // to the first view.
            refrescarTexto(completado);
        }

        /// <summary>
        /// Redraws the box from scratch for auxPosicion. Only "S" changes the body colour (to
        /// MediumVioletRed), and callers pass the result code only when miPosicion is on screen.
        /// </summary>
        private void refrescarTexto(string cleared = null)
        {
            richTextBoxMission.Clear();
            string auxTitle = pruebas[auxPosicion, 0];
            ponerTitulos(auxTitle);

            string auxText = pruebas[auxPosicion, 1];
            ponerTexto(auxText, cleared);
        }

        private void ponerTitulos(string title)
        {
            string textoTitle = title;

            bool condicionTrial = false;
            // A title containing '.' is treated as numbered: its first space-separated word, minus
            // its first and last characters, becomes the caption. For "(1.2) Intro" the word
            // "(1.2)" gives "Trial 1.2" and leaves " Intro". A word shorter than two characters
            // makes Substring throw, and Replace removes every copy of the word in the title.
            if (title.Contains(".")) // es quest
            {
                string numeroTrial = title.Split(' ')[0];
                string tituloVentana = "Trial " + numeroTrial.Substring(1, numeroTrial.Length - 2);
                Text = tituloVentana;
                textoTitle = title.Replace(numeroTrial, "");
            }
            else // es vs
            {
                // Any other title has its <X> and </X> tags stripped, gets the caption "Trial: "
                // plus the title minus its first character, and is drawn in dark red instead of
                // dark blue.
                if (textoTitle.Contains("<X>"))
                {
                    textoTitle = textoTitle.Replace("<X>", "");
                    textoTitle = textoTitle.Replace("</X>", "");
                }

                string tituloVentana = "Trial: " + textoTitle.Substring(1);
                Text = tituloVentana;
                condicionTrial = true;
            }

            // titulo
            richTextBoxMission.SelectionFont = new Font("Microsoft Sans Serif", 20);
            if (condicionTrial)
            {
                richTextBoxMission.SelectionColor = Color.DarkRed;
            }
            else
            {
                richTextBoxMission.SelectionColor = Color.DarkBlue;
            }
            
            // Both branches leave a leading character that is dropped here, so an empty remainder
            // makes Substring throw. Because the font and colour were set with the caret at the
            // end, the appended title takes them.
            richTextBoxMission.AppendText(textoTitle.Substring(1));
            richTextBoxMission.AppendText(Environment.NewLine);
            richTextBoxMission.AppendText(Environment.NewLine);
        }

        private void ponerTexto(string text, string cleared)
        {
            string texto = text;
            int cuantasTab = 0;

            // Splitting on '<' leaves each piece starting with its tag name and '>', then the text
            // up to the next tag; the first piece is the text before any tag. For
            // "Hi<O>Slash</O><t>x</t> " the pieces are "Hi", "O>Slash", "/O>", "t>x" and "/t> ".
            // Each piece chooses its formatting, then the single AppendText at the end of the loop
            // writes it.
            string[] dondeParar = texto.Split('<');

            Color background = Color.Black;
            Color color = Color.Black;
            // Both variables always hold the same value; closing tags and plain text return to it.
            if ("S".Equals(cleared))
            {
                color = Color.MediumVioletRed;
                background = Color.MediumVioletRed;
            }

            for (int i = 0; i < dondeParar.Length; i++)
            {
                // Set by box, closing and t> pieces so they use Century 12 instead of the Sans
                // Serif 14 body font.
                bool condicionInMission = false;
                string auxPegar = "";

                string textoParcial = dondeParar[i];

                #region cajas

                // A piece starting " ->" has every " -> " removed and is written in the body
                // colour.
                if (dondeParar[i].StartsWith(" ->"))
                { // alignamiento a -> (a veces se usa)
                    auxPegar = textoParcial.Replace(" -> ", "");
                    richTextBoxMission.SelectionColor = color;
                }

                // ** caja **
                else if (dondeParar[i].StartsWith("O>"))
                {
                    // ataque
                    richTextBoxMission.AppendText(Environment.NewLine);

                    // Box opening: a newline starts the row, the tag becomes a leading space, and
                    // the resulting length goes into cuantasTab for the padding after the next t>
                    // piece. The other box letters below follow the same steps with their own back
                    // colour.
                    auxPegar = textoParcial.Replace("O>", " ");
                    cuantasTab = auxPegar.Length;
                    condicionInMission = true;
                    richTextBoxMission.SelectionBackColor = Color.Orange;
                    richTextBoxMission.SelectionColor = Color.Black;
                }
                else if (dondeParar[i].StartsWith("/O>"))
                {
                    // Closing tags write a single space and leave the box back colour set, so the
                    // highlight runs on through the following t> piece. Any text after the closing
                    // tag in this piece is not written.
                    condicionInMission = true;
                    auxPegar = " ";
                    richTextBoxMission.SelectionColor = color;
                }

                // defensa / anulado (bloqueo)
                else if (dondeParar[i].StartsWith("D>"))
                {
                    richTextBoxMission.AppendText(Environment.NewLine);
                    auxPegar = textoParcial.Replace("D>", " ");
                    cuantasTab = auxPegar.Length;
                    condicionInMission = true;
                    richTextBoxMission.SelectionBackColor = Color.Red;
                    richTextBoxMission.SelectionColor = Color.Black;
                }
                else if (dondeParar[i].StartsWith("/D>"))
                {
                    condicionInMission = true;
                    auxPegar = " ";
                    richTextBoxMission.SelectionColor = color;
                }

                // debilidad / especial (critico)
                else if (dondeParar[i].StartsWith("U>"))
                {
                    richTextBoxMission.AppendText(Environment.NewLine);
                    auxPegar = textoParcial.Replace("U>", " ");
                    cuantasTab = auxPegar.Length;
                    condicionInMission = true;
                    richTextBoxMission.SelectionBackColor = Color.LightBlue;
                    richTextBoxMission.SelectionColor = Color.Black;
                }
                else if (dondeParar[i].StartsWith("/U>"))
                {
                    condicionInMission = true;
                    auxPegar = " ";
                    richTextBoxMission.SelectionColor = color;
                }

                else if (dondeParar[i].StartsWith("G>"))
                { // ganancia bp
                    richTextBoxMission.AppendText(Environment.NewLine);
                    auxPegar = textoParcial.Replace("G>", " ");
                    cuantasTab = auxPegar.Length;
                    condicionInMission = true;
                    richTextBoxMission.SelectionBackColor = Color.LightGreen;
                    richTextBoxMission.SelectionColor = Color.Black;
                }
                else if (dondeParar[i].StartsWith("/G>"))
                {
                    condicionInMission = true;
                    auxPegar = " ";
                    richTextBoxMission.SelectionColor = color;
                }

                // inmunidad (escudo)
                else if (dondeParar[i].StartsWith("Y>"))
                {
                    richTextBoxMission.AppendText(Environment.NewLine);
                    auxPegar = textoParcial.Replace("Y>", " ");
                    cuantasTab = auxPegar.Length;
                    condicionInMission = true;
                    richTextBoxMission.SelectionBackColor = Color.Yellow;
                    richTextBoxMission.SelectionColor = Color.Black;
                }
                else if (dondeParar[i].StartsWith("/Y>"))
                {
                    condicionInMission = true;
                    auxPegar = " ";
                    richTextBoxMission.SelectionColor = color;
                }
                // resistencia (mitad)
                else if (dondeParar[i].StartsWith("K>"))
                {
                    richTextBoxMission.AppendText(Environment.NewLine);
                    auxPegar = textoParcial.Replace("K>", " ");
                    cuantasTab = auxPegar.Length;
                    condicionInMission = true;
                    // K is the only box drawn with white text on black.
                    richTextBoxMission.SelectionBackColor = Color.Black;
                    richTextBoxMission.SelectionColor = Color.White;
                }
                else if (dondeParar[i].StartsWith("/K>"))
                {
                    condicionInMission = true;
                    auxPegar = " ";
                    richTextBoxMission.SelectionColor = color;
                }
                // texto rapido o para acortarlo
                else if (dondeParar[i].StartsWith("W>"))
                {
                    richTextBoxMission.AppendText(Environment.NewLine);
                    auxPegar = textoParcial.Replace("W>", " ");
                    cuantasTab = auxPegar.Length;
                    condicionInMission = true;
                    richTextBoxMission.SelectionBackColor = Color.White;
                    richTextBoxMission.SelectionColor = Color.Black;
                }
                else if (dondeParar[i].StartsWith("/W>"))
                {
                    condicionInMission = true;
                    auxPegar = " ";
                    richTextBoxMission.SelectionColor = color;
                }

                // bp
                else if (dondeParar[i].StartsWith("B>"))
                {
                    richTextBoxMission.AppendText(Environment.NewLine);
                    auxPegar = textoParcial.Replace("B>", " ");
                    cuantasTab = auxPegar.Length;
                    condicionInMission = true;
                    richTextBoxMission.SelectionBackColor = Color.RosyBrown;
                    richTextBoxMission.SelectionColor = Color.Black;
                }
                else if (dondeParar[i].StartsWith("/B>"))
                {
                    condicionInMission = true;
                    auxPegar = " ";
                    richTextBoxMission.SelectionColor = color;
                }

                #endregion

                // ** tabulacion **
                else if (dondeParar[i].StartsWith("t>"))
                {
                    condicionInMission = true;
                    // Wraps the detail in parentheses and pads it with 60 minus cuantasTab spaces.
                    // cuantasTab comes from the last box opened in this body and is 0 if none was
                    // opened.
                    auxPegar = textoParcial.Replace("t>", "(");
                    auxPegar += ")";
                    auxPegar += devuelveTabulaciones(cuantasTab);
                    richTextBoxMission.SelectionColor = Color.Black;
                }
                else if (dondeParar[i].StartsWith("/t>"))
                {
                    // Only "/t> " with its trailing space is removed; if anything remains, a
                    // newline goes before it. Resetting the back colour here is what ends a box
                    // highlight.
                    auxPegar = textoParcial.Replace("/t> ", "");
                    if (!auxPegar.Equals(""))
                    {
                        richTextBoxMission.AppendText(Environment.NewLine);
                    }
                    richTextBoxMission.SelectionBackColor = SystemColors.Control;
                    richTextBoxMission.SelectionColor = color;
                }
                // gris
                else if (dondeParar[i].StartsWith("a>"))
                {
                    // Grey text on the control colour until the matching /a>, which returns to the
                    // body colour.
                    auxPegar = textoParcial.Replace("a>", "");
                    richTextBoxMission.SelectionBackColor = SystemColors.Control;
                    richTextBoxMission.SelectionColor = Color.Gray;
                }
                else if (dondeParar[i].StartsWith("/a>"))
                {
                    auxPegar = textoParcial.Replace("/a>", "");
                    richTextBoxMission.SelectionBackColor = SystemColors.Control;
                    richTextBoxMission.SelectionColor = color;
                }
                else
                {
                    // Plain text takes the colour chosen above. It is black unless cleared is
                    // "S", when it is MediumVioletRed.
                    auxPegar = textoParcial;
                    richTextBoxMission.SelectionColor = background;
                }

                // fuente
                if (condicionInMission)
                {
                    richTextBoxMission.SelectionFont = new Font("Century", 12);
                }
                else
                {
                    richTextBoxMission.SelectionFont = new Font("Microsoft Sans Serif", 14);
                }   
                richTextBoxMission.AppendText(auxPegar);
            }
        }

        /// <summary>
        /// Returns 60 minus tamanio spaces, added one at a time: tamanio 7 gives 53 spaces, and 60
        /// or more gives an empty string.
        /// </summary>
        private string devuelveTabulaciones(int tamanio)
        {
            string vacio = "";
            for (int i = tamanio; i < 60; i++)
            {
                vacio += " ";
            }
            return vacio;
        }

        private void buttonGo_Click(object sender, EventArgs e)
        {
            // Start is the only button that closes with DialogResult None; the others report
            // Retry, OK or Abort.
            DialogResult = DialogResult.None;
            Close();
        }

        private void buttonRetry_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void buttonNextTrial_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonNextMission_Click(object sender, EventArgs e)
        {
            // Forward arrow. The result colouring and result buttons return only when this lands
            // on miPosicion; any other entry shows Change Trial instead.
            auxPosicion++;
            string cleared = null;
            if (auxPosicion == miPosicion)
            {
                cleared = completado;
            }
            refrescarTexto(cleared);
            
            buttonPrevMission.Visible = true;
            buttonNextMission.Visible = true;
            buttonRetry.Visible = false;
            buttonNextTrial.Visible = false;
            buttonChangeTrial.Select();
            buttonChangeTrial.Visible = true;
            if (auxPosicion == miPosicion)
            {
                buttonChangeTrial.Visible = false;
                buttonGo.Select();
                buttonGo.Visible = true;

                // With a non-empty result code, Retry replaces Start: "N" shows Failed without
                // Next Trial, and "S" shows Cleared with it.
                if (!"".Equals(completado))
                {
                    buttonGo.Visible = false;
                    buttonRetry.Visible = true;
                    buttonNextTrial.Select();
                    if ("N".Equals(completado))
                    {
                        labelFailed.Visible = true;
                        buttonNextTrial.Visible = false;
                    }
                    if ("S".Equals(completado))
                    {
                        labelCleared.Visible = true;
                        buttonNextTrial.Visible = true;
                    }
                }
            }
            // Hiding the arrow at totalCompletados keeps this button from moving auxPosicion past
            // it.
            if (auxPosicion == totalCompletados)
            {
                buttonNextMission.Visible = false;
            }
        }

        private void buttonPrevMission_Click(object sender, EventArgs e)
        {
            // Back arrow. It always redraws without a result code and hides Retry, Next Trial and
            // both labels, so returning to miPosicion this way shows Start rather than the result
            // state.
            auxPosicion--;
            refrescarTexto();
            buttonGo.Visible = false;
            buttonNextMission.Visible = true;
            buttonChangeTrial.Visible = true;
            buttonChangeTrial.Select();

            if (auxPosicion == 0)
            {
                // Hidden at 0 so this button never takes auxPosicion below zero.
                buttonPrevMission.Visible = false;
            }
            if (auxPosicion == miPosicion)
            {
                buttonChangeTrial.Visible = false;
                buttonGo.Visible = true;
                buttonGo.Select();
            }

            buttonNextTrial.Visible = false;
            buttonRetry.Visible = false;
            labelCleared.Visible = false;
            labelFailed.Visible = false;
        }

        private void buttonChangeTrial_Click(object sender, EventArgs e)
        {
            // Change Trial is visible only while an entry other than miPosicion is on screen, and
            // it closes with Abort.
            DialogResult = DialogResult.Abort;
            Close();
        }

        public int obtenerPosicion()
        {
            // After browsing with the arrows this can differ from the index the dialog was opened
            // with.
            return auxPosicion;
        }
    }
}
