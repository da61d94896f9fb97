/*
 * Loads the ranking from the start of save.dat, shows it and, after a lost battle, inserts the new
 * score in memory. The constructor reads the file, places the score, fills the labels and then
 * grows the form. The name text box covers the new row's name label. Only buttonSigue_Click writes
 * the file, then hands control back to FormPrincipal according to modo.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QBBattle
{
    /// <summary>
    /// Shows the five best scores kept at the head of save.dat: five entries of (player name,
    /// character, score). After a lost battle (origen 1) the player's score, the total XP of
    /// player 1's fighters, takes its place in the list when it ranks, under the name typed in,
    /// and the game goes on as the battle would have after the loss.
    /// </summary>
    public partial class FormRanking : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelRanking;
        private Label labelPuntuacion;
        /// <summary>
        /// Each array holds one label per row, indexed 0-4 like nombres, personajes and puntos.
        /// </summary>
        private Label[] posicionLabels;
        private Label[] nombreLabels;
        private Label[] personajeLabels;
        private Label[] puntosLabels;
        private TextBox textBoxNombre;
        private Button buttonSigue;

        private string ruta;
        private string personaje;
        /// <summary>
        /// Chooses which FormPrincipal method buttonSigue_Click calls after a loss.
        /// </summary>
        private int modo;
        private int recupera;
        /// <summary>
        /// With 1 the new score is placed and saved; with any other value the form only shows the
        /// list and closes.
        /// </summary>
        private int origen;
        private int puntuacion;
        /// <summary>
        /// Row the new score takes, 0-4; 5 when it does not rank or nothing is entered.
        /// </summary>
        private int posicion;
        private string[] nombres;
        private string[] personajes;
        private int[] puntos;
        /// <summary>
        /// What follows the five head entries in save.dat, kept byte for byte.
        /// </summary>
        private byte[] resto;

        /// <summary>
        /// These keep the last size changes passed to CambiaTamanyo.
        /// </summary>
        private int nuevoAmplitud;
        private int nuevoAltura;

        public FormRanking(string ruta, string personaje, int[,] experienciaTotal, int dAncho, int dAlto, int modo, int recupera, int origen)
        {
            InitializeComponent();
            this.ruta = ruta;
            this.personaje = personaje;
            this.modo = modo;
            this.recupera = recupera;
            this.origen = origen;
            LeeRanking();
            posicion = 5;
            if (origen == 1)
            {
                puntuacion = 0;
                // Sums row 0 of experienciaTotal, player 1, over every fighter column.
                for (int i = 0; i < experienciaTotal.GetLength(1); i++)
                    puntuacion += experienciaTotal[0, i];
                // A tie stays below the score already there.
                while (posicion > 0 && puntuacion > puntos[posicion - 1])
                    posicion--;
                // Rows from posicion down shift one place and the last row drops off. For example,
                // with scores 900, 700, 500, 300, 100 and a new score of 600, posicion ends at 2,
                // 500 moves to row 3, 300 moves to row 4, 100 is lost, and 600 fills row 2.
                if (posicion < 5)
                {
                    for (int i = 4; i > posicion; i--)
                    {
                        nombres[i] = nombres[i - 1];
                        personajes[i] = personajes[i - 1];
                        puntos[i] = puntos[i - 1];
                    }
                    // The name stays blank until GuardaRanking copies in the typed text.
                    nombres[posicion] = "";
                    personajes[posicion] = personaje;
                    puntos[posicion] = puntuacion;
                }
                labelPuntuacion.Text = personaje + ": " + puntuacion + " XP";
                labelPuntuacion.Visible = true;
                buttonSigue.Text = "Continue";
            }
            MuestraRanking();
            CambiaTamanyo(dAncho, dAlto);
        }

        /// <summary>
        /// Reads the five head entries of save.dat and keeps the rest of the file.
        /// </summary>
        private void LeeRanking()
        {
            nombres = new string[5];
            personajes = new string[5];
            puntos = new int[5];
            byte[] datos = File.ReadAllBytes(ruta + "save.dat");
            MemoryStream memoria = new MemoryStream(datos);
            BinaryReader lector = new BinaryReader(memoria);
            // ReadString reads the length-prefixed strings that BinaryWriter.Write(string)
            // produces in GuardaRanking, so both methods must keep the field order name,
            // character, score.
            for (int i = 0; i < 5; i++)
            {
                nombres[i] = lector.ReadString();
                personajes[i] = lector.ReadString();
                puntos[i] = lector.ReadInt32();
            }
            // After the five entries the stream position is where the other records begin; they
            // are copied unchanged.
            resto = new byte[datos.Length - memoria.Position];
            Array.Copy(datos, memoria.Position, resto, 0, resto.Length);
            lector.Close();
        }

        /// <summary>
        /// Writes the head back with the new entry under the typed name, followed by the records
        /// that came after it.
        /// </summary>
        private void GuardaRanking()
        {
            nombres[posicion] = textBoxNombre.Text;
            // FileMode.Create replaces the whole file, so resto must be written after the head or
            // those records are lost.
            FileStream fichero = new FileStream(ruta + "save.dat", FileMode.Create);
            BinaryWriter escritor = new BinaryWriter(fichero);
            for (int i = 0; i < 5; i++)
            {
                escritor.Write(nombres[i]);
                escritor.Write(personajes[i]);
                escritor.Write(puntos[i]);
            }
            escritor.Write(resto);
            escritor.Close();
            fichero.Close();
        }

        private void MuestraRanking()
        {
            for (int i = 0; i < 5; i++)
            {
                nombreLabels[i].Text = nombres[i];
                personajeLabels[i].Text = personajes[i];
                puntosLabels[i].Text = puntos[i].ToString();
                posicionLabels[i].ForeColor = Color.Black;
                personajeLabels[i].ForeColor = Color.Black;
                puntosLabels[i].ForeColor = Color.Black;
            }
            // The new row is drawn in red and its name label is swapped for the text box at the
            // same spot.
            if (posicion < 5)
            {
                nombreLabels[posicion].Visible = false;
                textBoxNombre.Location = nombreLabels[posicion].Location;
                textBoxNombre.Visible = true;
                posicionLabels[posicion].ForeColor = Color.Red;
                personajeLabels[posicion].ForeColor = Color.Red;
                puntosLabels[posicion].ForeColor = Color.Red;
                textBoxNombre.Focus();
            }
        }

        private void buttonSigue_Click(object sender, EventArgs e)
        {
            if (origen != 1)
            {
                Close();
                return;
            }
            // If the score did not rank or no name was typed, the file is left as it was and the
            // shifted list in memory is dropped.
            if (posicion < 5 && textBoxNombre.Text != "")
                GuardaRanking();
            // The cast requires this form to be shown as an MDI child of FormPrincipal.
            FormPrincipal principal = (FormPrincipal)MdiParent;
            switch (modo)
            {
                // Modes 18, 5, 6 and 7 resume their own flow; any other value restarts through
                // ComienzaJuego.
                case 18:
                    principal.ContinuaHistoria(personaje.ToLower(), 1);
                    break;
                case 5:
                    principal.NuevoCombateArcade(true);
                    break;
                case 6:
                    principal.NuevoCombateChallenge(true);
                    break;
                case 7:
                    principal.SigueTeamBattle(1, recupera);
                    break;
                default:
                    principal.ComienzaJuego();
                    break;
            }
        }

        /// <summary>
        /// Arguments are amounts added to the size; every control moves by half of them.
        /// </summary>
        public void CambiaTamanyo(int nuevoX, int nuevoY)
        {
            // Adding 200 to the width moves every control 100 to the right, which keeps the layout
            // centred. Odd amounts round down, so 201 also gives 100.
            Width += nuevoX;
            Height += nuevoY;
            nuevoAmplitud = nuevoX;
            nuevoAltura = nuevoY;
            foreach (Control c in Controls)
            {
                c.Location = new Point(c.Location.X + nuevoAmplitud / 2, c.Location.Y + nuevoAltura / 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The five rows are placed at y = 200 + 60 * i, and all their labels share one bold
        /// 14-point font.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelRanking = new Label();
            this.labelPuntuacion = new Label();
            this.textBoxNombre = new TextBox();
            this.buttonSigue = new Button();
            this.posicionLabels = new Label[5];
            this.nombreLabels = new Label[5];
            this.personajeLabels = new Label[5];
            this.puntosLabels = new Label[5];
            this.SuspendLayout();
            Font letra = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // 
            // labelRanking
            // 
            this.labelRanking.AutoSize = true;
            this.labelRanking.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelRanking.Location = new Point(420, 100);
            this.labelRanking.Name = "labelRanking";
            this.labelRanking.Text = "Ranking";
            this.Controls.Add(this.labelRanking);
            // 
            // filas del ranking
            // 
            for (int i = 0; i < 5; i++)
            {
                int y = 200 + i * 60;
                this.posicionLabels[i] = new Label();
                this.nombreLabels[i] = new Label();
                this.personajeLabels[i] = new Label();
                this.puntosLabels[i] = new Label();
                this.posicionLabels[i].Location = new Point(200, y);
                this.nombreLabels[i].Location = new Point(260, y);
                this.personajeLabels[i].Location = new Point(520, y);
                this.puntosLabels[i].Location = new Point(760, y);
                this.posicionLabels[i].Text = (i + 1) + ".";
                this.posicionLabels[i].Name = "labelPosicion" + (i + 1);
                this.nombreLabels[i].Name = "labelNombre" + (i + 1);
                this.personajeLabels[i].Name = "labelPersonaje" + (i + 1);
                this.puntosLabels[i].Name = "labelPuntos" + (i + 1);
                foreach (Label etiqueta in new Label[] { this.posicionLabels[i], this.nombreLabels[i], this.personajeLabels[i], this.puntosLabels[i] })
                {
                    etiqueta.AutoSize = true;
                    etiqueta.Font = letra;
                    etiqueta.UseMnemonic = false;
                    this.Controls.Add(etiqueta);
                }
            }
            // 
            // textBoxNombre
            // 
            this.textBoxNombre.Font = letra;
            this.textBoxNombre.MaxLength = 14;
            this.textBoxNombre.Name = "textBoxNombre";
            this.textBoxNombre.Size = new Size(220, 29);
            this.textBoxNombre.Visible = false;
            this.Controls.Add(this.textBoxNombre);
            // 
            // labelPuntuacion
            // 
            this.labelPuntuacion.AutoSize = true;
            this.labelPuntuacion.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelPuntuacion.Location = new Point(260, 520);
            this.labelPuntuacion.Name = "labelPuntuacion";
            this.labelPuntuacion.UseMnemonic = false;
            this.labelPuntuacion.Visible = false;
            this.Controls.Add(this.labelPuntuacion);
            // 
            // buttonSigue
            // 
            this.buttonSigue.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonSigue.Location = new Point(420, 580);
            this.buttonSigue.Name = "buttonSigue";
            this.buttonSigue.Size = new Size(140, 40);
            this.buttonSigue.Text = "Back";
            this.buttonSigue.UseVisualStyleBackColor = true;
            this.buttonSigue.Click += new EventHandler(this.buttonSigue_Click);
            this.Controls.Add(this.buttonSigue);
            // 
            // FormRanking
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(980, 720);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRanking";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormRanking";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
