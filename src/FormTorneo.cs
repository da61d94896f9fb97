/*
 * Shows the tournament bracket between matches and then launches the next battle. The constructor
 * copies the caller's bracket state, which is the slot names, teams, per-match results and
 * winners, and in tag mode draws the teams at the start. It then fills the labels, runs state 0 of
 * CambiaEstado and starts a 3-second timer. Each tick advances estadoTorneo. State 0 shows the
 * bracket as it stood after the last match, state 1 announces the current match, and state 2 opens
 * FormBatalla and closes this form. PintaArbol picks every bracket image from the digits and
 * letters at the end of each PictureBox name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.Drawing;

namespace QBBattle
{
    public partial class FormTorneo : Form
    {
        #region Propiedades

        /// <summary>
        /// Base folder; every bracket image is loaded from ruta + "/graphics/...".
        /// </summary>
        private string           ruta;
        private string[]         participantes;
        private string[]         personajesJuego;
        /// <summary>
        /// Two character names per bracket slot, 18 slots: 0 to 15 are the first round and 16 and
        /// 17 are the boss match. Only column 0 reaches a battle unless the parent's mode is 14.
        /// </summary>
        private string[,]        componenteEquipos;
        /// <summary>
        /// One entry per match index 0 to 16: 1 means side A won, 2 means side B won. PintaArbol
        /// treats any other value as no winner yet.
        /// </summary>
        private int[]            resultados;
        /// <summary>
        /// Index of the match about to be played. 0 to 7 are the first round, 8 to 14 the later
        /// rounds, 15 the boss match, 16 the final and 17 the end. It sits one lower while state 0
        /// is on screen.
        /// </summary>
        private int              combate;
        /// <summary>
        /// Winner name per match index. Match 8 pairs ganadores[0] and [1], and so on up to the
        /// final, which pairs ganadores[14] and [15].
        /// </summary>
        private string[]         ganadores;
        private string[]         nombreParejas;
        private string[]         editParejas;
        /// <summary>
        /// Indexed as [group, pair, field]: fields 0 and 1 are the two members and field 2 is the
        /// pair's name. Entries whose member 0 is null are skipped everywhere.
        /// </summary>
        private string[,,]       playerParejas;
        private string[,]        finalParejas;
        /// <summary>
        /// Indices into nombreParejas still free to draw; only the first totalGrupos entries are
        /// valid.
        /// </summary>
        private int[]            gruposPosibles;
        /// <summary>
        /// Indices into editParejas still free to draw; only the first totalEdits entries are
        /// valid.
        /// </summary>
        private int[]            editPosibles;
        private int              totalGrupos;
        private int              totalEdits;
        /// <summary>
        /// Set by PonCombate and read by EmpiezaSiguienteCombate to find the two fighters' slots.
        /// </summary>
        private string           luchador1;
        private string           luchador2;
        private System.Timers.Timer temporizador;
        /// <summary>
        /// 0 shows the last result, 1 shows the upcoming match, 2 starts it. Each timer tick adds
        /// one.
        /// </summary>
        private int              estadoTorneo;
        private int              antiguoX;
        private int              antiguoY;
        private int              nuevoAmplitud;
        private int              nuevoAltura;
        private Random           aleatorio;
        private int              modoJuego;
        private int              maximoPersonajes;
        /// <summary>
        /// Scanned up to its first null, so the array must hold a null after its last name.
        /// </summary>
        private string[]         bannedPersonajes;

        #endregion

        #region Constructor

        /// <summary>
        /// misCombate is the match to play next. The caller's arrays must hold at least 300
        /// characters, 18 slots and 17 results and winners, because every copy loop indexes them
        /// without bounds checks.
        /// </summary>
        public FormTorneo(string miRuta, string[] personajes, string[] misParticipantes, 
                          string[,] misComponentes, int[] misResultados, int miCombate, 
                          string[] misGanadores, int nuevoX, int nuevoY, int modo,
                          string[] misEdits, string[,,] misPlayers, string[,] misFinales,
                          string[] bannedChars)
        {
            InitializeComponent();

            this.ruta = miRuta;
            this.maximoPersonajes = 300;
            personajesJuego = new string[maximoPersonajes];
            // Copies exactly 300 entries. Later code relies on a null among them to know how many
            // characters are real.
            for(int i=0;i<maximoPersonajes;i++) personajesJuego[i]=personajes[i];

            // All 18 slots are copied raw first. The loop below then overwrites slots 0 to 15
            // through CambiaNombre, so the boss slots 16 and 17 keep the caller's spelling.
            participantes = new string[18];
            componenteEquipos  = new string[18,2];
            for(int i=0;i<18;i++)
            {
                participantes[i] = misParticipantes[i];
                for(int j=0;j<2;j++)
                    componenteEquipos[i, j] = misComponentes[i, j];
            }
            // Sized 17, one entry per match index 0 to 16.
            resultados = new int[17];
            ganadores = new string[17];
            nombreParejas = new string[maximoPersonajes];
            gruposPosibles = new int[maximoPersonajes];
            // Kept by reference, not copied.
            bannedPersonajes = bannedChars;
            modoJuego = modo;

            Libreria.Book libro = new Libreria.Book();

            for (int i = 0; i < 16; i++)
            {
                participantes[i] = libro.CambiaNombre(misParticipantes[i]);
                resultados[i] = misResultados[i];
                ganadores[i] = misGanadores[i];
            }
            // Index 16 falls outside the 16-slot loop above, so it is copied separately.
            resultados[16] = misResultados[16];
            ganadores[16] = misGanadores[16];

            combate = miCombate;
            // Kept by reference: NombraParejas reads editParejas by index and needs at least 16
            // entries.
            editParejas = misEdits;
            playerParejas = misPlayers;
            finalParejas = misFinales;
            estadoTorneo = 0;

            temporizador = new System.Timers.Timer();
            temporizador.Interval = 3000;
            // Elapsed is marshalled onto this form's thread, so OnTimedEvent can touch labels and
            // images directly.
            temporizador.SynchronizingObject = this;
            temporizador.Elapsed += new
                System.Timers.ElapsedEventHandler(OnTimedEvent);
            temporizador.Stop();
            // Seeded with the current millisecond, a value from 0 to 999.
            aleatorio = new Random(DateTime.Now.Millisecond);

            if (modoJuego == 14) labelTorneo.Text = "QUEEN'S BLADE TAG TOURNAMENT";

            // Teams are drawn only before the first match of a tag tournament. Later screens reuse
            // the slots the caller passes back.
            if (combate == 0 && modoJuego == 14)
            {
                this.BuscaParejas();
                this.NombraParejas();
            }

            // Order matters here. Labels are filled first, state 0 then decrements combate and
            // paints the bracket, the resize shifts every control, and only then does the timer
            // start.
            this.PonNombres();
            this.CambiaEstado();
            this.CambiaTamanyo(nuevoX, nuevoY);
            temporizador.Start(); 

        }
        #endregion


        #region Metodos

        /// <summary>
        /// Builds the banner text for the current value of combate and records the two fighters.
        /// For -1 and 17 it sets only the text, so luchador1 and luchador2 keep their earlier
        /// values.
        /// </summary>
        private void PonCombate()
        {
            string mensaje = "";

            Libreria.Book libro = new Libreria.Book();

            // Reached only in state 0 on the first screen, when combate starts at 0 and has been
            // decremented.
            if (combate == -1) {
                mensaje = "Starting the tournament...";
            }
            // First round: match c pairs slots 2c and 2c+1; for example match 3 pairs slots 6 and
            // 7.
            if (combate == 0)
            {
                luchador1 = participantes[0];
                luchador2 = participantes[1]; 
                mensaje = "1st Match: " + libro.CambiaNombre(participantes[0]) + " vs " + libro.CambiaNombre(participantes[1]);
            }
            if (combate == 1)
            {
                luchador1 = participantes[2];
                luchador2 = participantes[3]; 
                mensaje = "2nd Match: " + libro.CambiaNombre(participantes[2]) + " vs " + libro.CambiaNombre(participantes[3]);
            }
            if (combate == 2)
            {
                luchador1 = participantes[4];
                luchador2 = participantes[5];
                mensaje = "3rd Match: " + libro.CambiaNombre(participantes[4]) + " vs " + libro.CambiaNombre(participantes[5]);
            }
            if (combate == 3)
            {
                luchador1 = participantes[6];
                luchador2 = participantes[7];
                mensaje = "4th Match: " + libro.CambiaNombre(participantes[6]) + " vs " + libro.CambiaNombre(participantes[7]);
            }
            if (combate == 4)
            {
                luchador1 = participantes[8];
                luchador2 = participantes[9];
                mensaje = "5th Match: " + libro.CambiaNombre(participantes[8]) + " vs " + libro.CambiaNombre(participantes[9]);
            }
            if (combate == 5)
            {
                luchador1 = participantes[10];
                luchador2 = participantes[11];
                mensaje = "6th Match: " + libro.CambiaNombre(participantes[10]) + " vs " + libro.CambiaNombre(participantes[11]);
            }
            if (combate == 6)
            {
                luchador1 = participantes[12];
                luchador2 = participantes[13];
                mensaje = "7th Match: " + libro.CambiaNombre(participantes[12]) + " vs " + libro.CambiaNombre(participantes[13]);
            }
            if (combate == 7)
            {
                luchador1 = participantes[14];
                luchador2 = participantes[15];
                mensaje = "8th Match: " + libro.CambiaNombre(participantes[14]) + " vs " + libro.CambiaNombre(participantes[15]);
            }
            // Later rounds take winners in pairs: match c pairs ganadores[2(c-8)] and
            // ganadores[2(c-8)+1]. For example, match 12 pairs the winners of matches 8 and 9.
            if (combate == 8)
            {
                luchador1 = ganadores[0];
                luchador2 = ganadores[1];
                mensaje = "9th Match: " + libro.CambiaNombre(ganadores[0]) + " vs " + libro.CambiaNombre(ganadores[1]);
            }
            if (combate == 9)
            {
                luchador1 = ganadores[2];
                luchador2 = ganadores[3];
                mensaje = "10th Match: " + libro.CambiaNombre(ganadores[2]) + " vs " + libro.CambiaNombre(ganadores[3]);
            }
            if (combate == 10)
            {
                luchador1 = ganadores[4];
                luchador2 = ganadores[5];
                mensaje = "11th Match: " + libro.CambiaNombre(ganadores[4]) + " vs " + libro.CambiaNombre(ganadores[5]);
            }
            if (combate == 11)
            {
                luchador1 = ganadores[6];
                luchador2 = ganadores[7];
                mensaje = "12th Match: " + libro.CambiaNombre(ganadores[6]) + " vs " + libro.CambiaNombre(ganadores[7]);
            }
            if (combate == 12)
            {
                luchador1 = ganadores[8];
                luchador2 = ganadores[9];
                mensaje = "13th Match: " + libro.CambiaNombre(ganadores[8]) + " vs " + libro.CambiaNombre(ganadores[9]);
            }
            if (combate == 13)
            {
                luchador1 = ganadores[10];
                luchador2 = ganadores[11];
                mensaje = "14th Match: " + libro.CambiaNombre(ganadores[10]) + " vs " + libro.CambiaNombre(ganadores[11]);
            }
            if (combate == 14)
            {
                luchador1 = ganadores[12];
                luchador2 = ganadores[13];
                mensaje = "15th Match: " + libro.CambiaNombre(ganadores[12]) + " vs " + libro.CambiaNombre(ganadores[13]);
            }
            // The boss match uses the two reserved slots rather than any winner. Its winner,
            // stored in ganadores[15], meets the winner of match 14 in the final.
            if (combate == 15)
            {
                luchador1 = participantes[16];
                luchador2 = participantes[17];
                mensaje = "Boss Match: " + libro.CambiaNombre(participantes[16]) + " vs " + libro.CambiaNombre(participantes[17]);
            }
            if (combate == 16)
            {
                luchador1 = ganadores[14];
                luchador2 = ganadores[15];
                mensaje = "Last Match: " + libro.CambiaNombre(ganadores[14]) + " vs " + libro.CambiaNombre(ganadores[15]);
            }
            // ganadores[16] is the final's winner.
            if (combate == 17)
                mensaje = "End of the tournament. Winner: " + libro.CambiaNombre(ganadores[16]);

            labelNombreCombate.Text = mensaje;
        }

        /// <summary>
        /// Puts slot names on the 18 labels. It must run only once per form, because the left
        /// column is moved relative to its current position.
        /// </summary>
        private void PonNombres()
        {
            // Setting Text resizes the AutoSize label. The left labels are then moved so their
            // right edge stays at X + 50. For example, a label at X 102 that becomes 80 wide moves
            // to X 72, which keeps its right edge at 152.
            labelNombre1.Text = participantes[0];
            labelNombre1.Location = new Point(labelNombre1.Location.X + 50 - labelNombre1.Size.Width,
                                              labelNombre1.Location.Y);
            labelNombre2.Text = participantes[1];
            labelNombre2.Location = new Point(labelNombre2.Location.X + 50 - labelNombre2.Size.Width,
                                              labelNombre2.Location.Y);
            labelNombre3.Text = participantes[2];
            labelNombre3.Location = new Point(labelNombre3.Location.X + 50 - labelNombre3.Size.Width,
                                              labelNombre3.Location.Y);
            labelNombre4.Text = participantes[3];
            labelNombre4.Location = new Point(labelNombre4.Location.X + 50 - labelNombre4.Size.Width,
                                              labelNombre4.Location.Y);
            labelNombre5.Text = participantes[4];
            labelNombre5.Location = new Point(labelNombre5.Location.X + 50 - labelNombre5.Size.Width,
                                              labelNombre5.Location.Y);
            labelNombre6.Text = participantes[5];
            labelNombre6.Location = new Point(labelNombre6.Location.X + 50 - labelNombre6.Size.Width,
                                              labelNombre6.Location.Y);
            labelNombre7.Text = participantes[6];
            labelNombre7.Location = new Point(labelNombre7.Location.X + 50 - labelNombre7.Size.Width,
                                              labelNombre7.Location.Y);
            labelNombre8.Text = participantes[7];
            labelNombre8.Location = new Point(labelNombre8.Location.X + 50 - labelNombre8.Size.Width,
                                              labelNombre8.Location.Y);

            // The right column keeps its designer X, so its names grow rightwards from X 803.
            labelNombre9.Text = participantes[8];
            labelNombre10.Text = participantes[9];
            labelNombre11.Text = participantes[10];
            labelNombre12.Text = participantes[11];
            labelNombre13.Text = participantes[12];
            labelNombre14.Text = participantes[13];
            labelNombre15.Text = participantes[14];
            labelNombre16.Text = participantes[15];

            labelAldra.Text = participantes[16];
            labelShigi.Text = participantes[17];
            // Tag mode raises both boss labels by 30 pixels.
            if (modoJuego == 14)
            {
                labelAldra.Location = new Point(labelAldra.Location.X, labelAldra.Location.Y - 30);
                labelShigi.Location = new Point(labelShigi.Location.X, labelShigi.Location.Y - 30);
            }
        }

        /// <summary>
        /// Sets ImageLocation on every PictureBox on the form. Each name must end in a side letter
        /// and a two-digit match number, or int.Parse throws.
        /// </summary>
        private void PintaArbol()
        {
            string sufijo;
            int combateActual,codigoFlag,vencedor;
            string direccionImg;

            foreach (Control miControl in this.Controls)
            {
                if (miControl is PictureBox)
                {
                    // For example, "pictureBoxDRB09" gives "B09": side B (vencedor 2), match
                    // number 9, combateActual 8, and a codigoFlag of DevuelveFlagCombate(9, 2) =
                    // 2.
                    sufijo = miControl.Name.Substring(miControl.Name.Length-3);
                    vencedor = 2;
                    // Any letter other than A, including the C of SVRLineC16, counts as side B.
                    if (sufijo.Substring(0, 1) == "A") vencedor = 1;
                    combateActual = int.Parse(sufijo.Substring(1)) - 1;
                    // The flag is the value of combate from which this piece shows its "3" image.
                    codigoFlag = this.DevuelveFlagCombate(combateActual + 1, vencedor);

                    // Corner and Y pieces have three looks: the base image, the "3" image once
                    // combate reaches the flag, and the "2" image once resultados marks this side
                    // as the winner. The "2" check comes last, so a decided match wins over the
                    // flag.
                    if (miControl.Name.StartsWith("pictureBoxUR"))
                    {
                        direccionImg = ruta + "/graphics/tour-ur.jpg";
                        if (combate >= codigoFlag) direccionImg = ruta + "/graphics/tour-ur3.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-ur2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                        
                    }
                    if (miControl.Name.StartsWith("pictureBoxDR"))
                    {
                        direccionImg = ruta + "/graphics/tour-dr.jpg";
                        if (combate >= codigoFlag) direccionImg = ruta + "/graphics/tour-dr3.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-dr2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxUL"))
                    {
                        direccionImg = ruta + "/graphics/tour-ul.jpg";
                        if (combate >= codigoFlag) direccionImg = ruta + "/graphics/tour-ul3.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-ul2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxDL"))
                    {
                        direccionImg = ruta + "/graphics/tour-dl.jpg";
                        if (combate >= codigoFlag) direccionImg = ruta + "/graphics/tour-dl3.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-dl2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxYSLine"))
                    {
                        direccionImg = ruta + "/graphics/tour-ysline.jpg";
                        if (combate >= codigoFlag) direccionImg = ruta + "/graphics/tour-ysline3.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-ysline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxYRLine"))
                    {
                        direccionImg = ruta + "/graphics/tour-yrline.jpg";
                        if (combate >= codigoFlag) direccionImg = ruta + "/graphics/tour-yrline3.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-yrline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    // Straight line pieces have only the base and "2" looks; codigoFlag is ignored
                    // for them.
                    if (miControl.Name.StartsWith("pictureBoxVRLine"))
                    {
                        direccionImg = ruta + "/graphics/tour-vrline.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-vrline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    // The C16 piece is excluded by name here and handled by its own branch at the
                    // end of the loop.
                    if (miControl.Name.StartsWith("pictureBoxSVRLine") && miControl.Name != "pictureBoxSVRLineC16")
                    {
                        direccionImg = ruta + "/graphics/tour-svrline.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-svrline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxQVRLine"))
                    {
                        direccionImg = ruta + "/graphics/tour-qvrline.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-qvrline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxVLLine"))
                    {
                        direccionImg = ruta + "/graphics/tour-vlline.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-vlline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxSVLLine"))
                    {
                        direccionImg = ruta + "/graphics/tour-svlline.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-svlline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxQVLLine"))
                    {
                        direccionImg = ruta + "/graphics/tour-qvlline.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-qvlline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    if (miControl.Name.StartsWith("pictureBoxHLine"))
                    {
                        direccionImg = ruta + "/graphics/tour-hline.jpg";
                        if (resultados[combateActual] == vencedor) direccionImg = ruta + "/graphics/tour-hline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    // The centre cross shows which side of match 15 won: "2a" for side A and "2b"
                    // for side B.
                    if (miControl.Name.StartsWith("pictureBoxCross"))
                    {
                        direccionImg = ruta + "/graphics/tour-cross.jpg";
                        if (resultados[combateActual] == 1) direccionImg = ruta + "/graphics/tour-cross2a.jpg";
                        if (resultados[combateActual] == 2) direccionImg = ruta + "/graphics/tour-cross2b.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }
                    // This piece is left out of the SVRLine branch above: a second ImageLocation
                    // while the first load runs throws on Mono. It lights as soon as the boss
                    // match is over (combate above 15).
                    if (miControl.Name == "pictureBoxSVRLineC16")
                    {
                        direccionImg = ruta + "/graphics/tour-svrline.jpg";
                        if (combate>15) direccionImg = ruta + "/graphics/tour-svrline2.jpg";
                        ((PictureBox)miControl).ImageLocation = direccionImg;
                    }

                }
            }
        }

        /// <summary>
        /// Maps a match number (1-based) and side to the combate value from which PintaArbol shows
        /// the "3" image. Numbers 1 to 8 give their own index. For 9 to 14, side A gives 2(n-9)+1
        /// and side B gives 2(n-9)+2; for example, match 13 gives 9 for A and 10 for B, the indices
        /// right after matches 8 and 9. Number 16 gives 15, and any other input gives 0.
        /// </summary>
        private int DevuelveFlagCombate(int siguiente,int vencedor)
        {
            int devuelve=0;

            if (vencedor == 1)
            {
                if (siguiente == 1) devuelve = 0;
                if (siguiente == 2) devuelve = 1;
                if (siguiente == 3) devuelve = 2;
                if (siguiente == 4) devuelve = 3;
                if (siguiente == 5) devuelve = 4;
                if (siguiente == 6) devuelve = 5;
                if (siguiente == 7) devuelve = 6;
                if (siguiente == 8) devuelve = 7;
                if (siguiente == 9) devuelve = 1;
                if (siguiente == 10) devuelve = 3;
                if (siguiente == 11) devuelve = 5;
                if (siguiente == 12) devuelve = 7;
                if (siguiente == 13) devuelve = 9;
                if (siguiente == 14) devuelve = 11;
                if (siguiente == 16) devuelve = 15;
            }
            if (vencedor == 2)
            {
                if (siguiente == 1) devuelve = 0;
                if (siguiente == 2) devuelve = 1;
                if (siguiente == 3) devuelve = 2;
                if (siguiente == 4) devuelve = 3;
                if (siguiente == 5) devuelve = 4;
                if (siguiente == 6) devuelve = 5;
                if (siguiente == 7) devuelve = 6;
                if (siguiente == 8) devuelve = 7;
                if (siguiente == 9) devuelve = 2;
                if (siguiente == 10) devuelve = 4;
                if (siguiente == 11) devuelve = 6;
                if (siguiente == 12) devuelve = 8;
                if (siguiente == 13) devuelve = 10;
                if (siguiente == 14) devuelve = 12;
                if (siguiente == 16) devuelve = 15;
            }

            return devuelve;
        }

        /// <summary>
        /// Opens the battle for luchador1 against luchador2 and closes this form. MdiParent must be
        /// a FormPrincipal by the time state 2 arrives.
        /// </summary>
        private void EmpiezaSiguienteCombate()
        {
            // The bracket drawn for the first match is passed to the parent before anything else.
            if (combate == 0)
            {
                ((FormPrincipal)MdiParent).GuardaTagTournament(participantes, componenteEquipos);
            }

            int dificultad = ((FormPrincipal)MdiParent).dificultad;
            // Slot 0 is the human side. Side 1 is CPU-driven unless luchador1 is slot 0's name,
            // which PonCombate gives it on the path 0, 8, 12, 14, 16. The boss match is always CPU
            // against CPU, and side 2 is always CPU.
            bool cpuControl1 = !string.Equals(luchador1, participantes[0], StringComparison.OrdinalIgnoreCase);
            if (combate == 15) cpuControl1 = true;
            bool cpuControl2 = true;

            int numeroPersonajes = 1;
            // The team size comes from the parent's mode, not from modoJuego.
            int tipoModo = ((FormPrincipal)MdiParent).DevuelveModo();
            if (tipoModo == 14) numeroPersonajes = 2;

            string[,] personajesParticipantes = new string[2,numeroPersonajes];
            int[] participa = new int[2];

            // Fighters are found again by name, ignoring case: the bracket names were capitalised
            // on loading, the winners' names come as drawn. If two slots share a name, the later
            // slot wins. A name that is not found leaves index 0.
            for (int j = 0; j < 18; j++)
            {
                // Both tests run on every j, so a name that matches both fighters sets both
                // indices.
                if(string.Equals(participantes[j], luchador1, StringComparison.OrdinalIgnoreCase)) participa[0]=j;
                if(string.Equals(participantes[j], luchador2, StringComparison.OrdinalIgnoreCase)) participa[1]=j;
            }

            // Copies each fighter's team row, so only column 0 is used outside mode 14.
            for (int i = 0; i < 2; i++)
            {
                for(int j=0;j<numeroPersonajes;j++)
                        personajesParticipantes[i, j] = componenteEquipos[participa[i],j];
            }

            ((FormPrincipal)MdiParent).EmpiezaReproductor("Battle",personajesParticipantes[1,0]);

            // Window size and quick-select setting are read from the parent and passed to the
            // battle form.
            int altura = ((FormPrincipal)MdiParent).AlturaAumentada();
            int anchura = ((FormPrincipal)MdiParent).AnchuraAumentada();
            int quickSelect = ((FormPrincipal)MdiParent).DevuelveQuickSelect();

            FormBatalla Batalla = new FormBatalla(personajesParticipantes, numeroPersonajes, dificultad,
                                         anchura,altura, tipoModo,false,null);
            Batalla.MdiParent = this.MdiParent;
            Batalla.SetEnemy(cpuControl1,cpuControl2);
            Batalla.SetQuickSelect(quickSelect);
            Batalla.Show();
            // Closing raises FormClosing, which stops the timer.
            Close();
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Stops the timer before changing state, so a slow state change or a MessageBox cannot
        /// overlap another tick. It restarts only for states 0 and 1, and never once the tournament
        /// is over.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            temporizador.Stop();
            estadoTorneo++;
            this.CambiaEstado();
            if(combate!=17 && estadoTorneo<2) temporizador.Start();
        }

        /// <summary>
        /// Chained states. State 0 and state 1 undo each other's change to combate, so after both
        /// the bracket shows the match number the caller passed.
        /// </summary>
        private void CambiaEstado()
        {
            if (estadoTorneo == 0)
            {
                // Steps back one match so the banner and bracket first show the previous result;
                // for example, 9 becomes 8 for the first screen.
                combate--;
                this.PonCombate();
                this.PintaArbol();
            }
            if (estadoTorneo == 1)
            {
                combate++;
                this.PonCombate();
                this.PintaArbol();
                // 17 means the final has been played.
                if (combate == 17)
                {
                    temporizador.Stop();
                    // The player wins only by winning as side A in every match on slot 0's path:
                    // indices 0, 8, 12, 14 and the final 16.
                    if((resultados[0] == 1 && resultados[8] == 1 && resultados[12] == 1 
                        && resultados[14] == 1 && resultados[16]==1))
                    {
                        MessageBox.Show("Congratulations!\r\nYou won the Queen's Blade Tournament!");
                    }
                    else MessageBox.Show("You lost.\r\nBetter luck next time!");
                    ((FormPrincipal)MdiParent).ComienzaJuego();
                }

            }
            // Reached only when combate is not 17, because the timer is not restarted at the end.
            if (estadoTorneo == 2)
            {
                this.EmpiezaSiguienteCombate();
            }
            
        }

        /// <summary>
        /// Draws the tag teams into slots 0 to 15. Slot 0 is named after its team, slots 1 to 15
        /// come from known pairs and then from edit names, and slots 1 to 15 are finally shuffled.
        /// </summary>
        private void NombraParejas()
        {
            int parejaFinal = -1;
            // Rebuilds both pools, because this method removes entries from them as it draws.
            this.BuscaParejas();

            string parejaFinalNombre = "";
            // The index is a running count of non-null pairs, the same indexing BuscaParejas gives
            // nombreParejas.
            parejaFinal = this.IdentificaPareja(0);
            if (parejaFinal != -1)
            {
                parejaFinalNombre = nombreParejas[parejaFinal];
            }
            else
            {
                // Next(15) gives an index from 0 to 14 among the edit names.
                parejaFinalNombre = editParejas[aleatorio.Next(15)];
            }

            participantes[0] = parejaFinalNombre;

            int i = 0;
            int pareja;
            // Removes every pair named like slot 0 or either boss. The tail is shifted down one
            // place, and i is not advanced after a removal, so the entry that moves into i is
            // checked too.
            while (i < totalGrupos)
            {
                if (nombreParejas[gruposPosibles[i]] == participantes[0] ||
                    nombreParejas[gruposPosibles[i]] == participantes[16] ||
                    nombreParejas[gruposPosibles[i]] == participantes[17])
                {
                    pareja = i; ;
                    for (;pareja < totalGrupos - 1; pareja++)
                    {
                        gruposPosibles[pareja] = gruposPosibles[pareja + 1];
                    }
                    totalGrupos--;
                }
                else i++;
            }

            // If slot 0 took an edit name, that name is also removed from the edit pool.
            if (parejaFinal == -1)
            {
                for (int j = 0; j < 16; j++)
                {
                    if (participantes[0] == editParejas[editPosibles[j]])
                    {
                        pareja = j; ;
                        for (; pareja < totalEdits - 1; pareja++)
                        {
                            editPosibles[pareja] = editPosibles[pareja + 1];
                        }
                        totalEdits--;
                    }
                }
            }

            // k becomes the count of entries before the first null, so random characters are drawn
            // from indices 0 to k-1. The loop needs a null within the 300 entries.
            int k = 0;
            while (personajesJuego[k] != null) k++;

            for (int j=1; j < 16; j++)
            {
                // Known pairs are used while any remain. After that, the slots draw edit names.
                if (totalGrupos > 0 && modoJuego==14)
                {
                    pareja = aleatorio.Next(totalGrupos);
                    participantes[j] = nombreParejas[gruposPosibles[pareja]];
                    // The team is looked up by pair name, and its member order is then flipped at
                    // random.
                    AsignaGrupo(gruposPosibles[pareja], j);
                    BarajaParejas(j);
                    for (; pareja < totalGrupos - 1; pareja++)
                    {
                        gruposPosibles[pareja] = gruposPosibles[pareja + 1];
                    }
                    totalGrupos--;
                }
                else
                {
                    pareja = aleatorio.Next(totalEdits);
                    participantes[j] = editParejas[editPosibles[pareja]];
                    for (int v = 0; v < 2; v++)
                    {
                        bool estaBanneado = false;
                        int m = 0;
                        while (bannedPersonajes[m] != null)
                        {
                            if (bannedPersonajes[m] == componenteEquipos[j, v])
                            {
                                estaBanneado = true;
                            }
                            m++;
                        }
                        if (componenteEquipos[j, v] == null)
                        {
                            estaBanneado = true;
                        }
                        if (estaBanneado)
                        {                            
                            this.componenteEquipos[j, v] = this.personajesJuego[aleatorio.Next(k)];
                        }
                    }
                    for (; pareja < totalEdits - 1; pareja++)
                    {
                        editPosibles[pareja] = editPosibles[pareja + 1];
                    }
                    totalEdits--;
                }
            }
            
            // Runs after every slot is filled, so names and teams are shuffled together.
            this.BarajaParejas();
        }

        /// <summary>
        /// 60 random swaps among slots 1 to 15. Slot 0 and the boss slots 16 and 17 never move. A
        /// swap exchanges the name and both team members, so each name keeps its team.
        /// </summary>
        private void BarajaParejas()
        {
            for (int i = 0; i < 60; i++)
            {
                int parejaA = aleatorio.Next(15) + 1;
                int parejaB = aleatorio.Next(15) + 1;

                if (parejaA != parejaB)
                {
                    string participanteG = participantes[parejaA];
                    participantes[parejaA] = participantes[parejaB];
                    participantes[parejaB] = participanteG;
                    for (int j = 0; j < 2; j++)
                    {
                        participanteG = componenteEquipos[parejaA, j];
                        componenteEquipos[parejaA, j] = componenteEquipos[parejaB, j];
                        componenteEquipos[parejaB, j] = participanteG;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the running index, counting only non-null pairs, of the last pair whose two
        /// members match slot 0's team in either order. It returns -1 if none match.
        /// </summary>
        private int IdentificaPareja(int participante)
        {
            int parejaFinal = -1;
            int grupos = 0;

            for (int grupo = 0; grupo < playerParejas.GetUpperBound(0) + 1; grupo++)
            {
                for (int pareja = 0; pareja < playerParejas.GetUpperBound(1) + 1; pareja++)
                {
                    if (playerParejas[grupo, pareja, 0] != null)
                    {
                        // grupos is incremented before the test, so grupos - 1 is the index
                        // BuscaParejas gave this pair in nombreParejas. Later matches overwrite
                        // earlier ones.
                        grupos++;
                        if (this.FormaPareja(playerParejas[grupo, pareja, 0],
                                          playerParejas[grupo, pareja, 1],
                                          0)) parejaFinal = grupos - 1;
                    }
                }
            }


            return parejaFinal;
        }

        /// <summary>
        /// Fills a slot's team from the pair whose name equals nombreParejas[numeroEquipo]. If
        /// several pairs share the name, the last one found is used. If none matches, both members
        /// become empty strings.
        /// </summary>
        private void AsignaGrupo(int numeroEquipo,int participante)
        {
            string nombre1 = "";
            string nombre2 = "";

            for (int grupo = 0; grupo < playerParejas.GetUpperBound(0) + 1; grupo++)
            {
                for (int pareja = 0; pareja < playerParejas.GetUpperBound(1) + 1; pareja++)
                {
                    if (playerParejas[grupo, pareja, 0] != null)
                    {
                        if (nombreParejas[numeroEquipo] == playerParejas[grupo, pareja, 2])
                        {
                            nombre1 = playerParejas[grupo, pareja, 0];
                            nombre2 = playerParejas[grupo, pareja, 1];
                        }
                    }
                }
            }
            componenteEquipos[participante, 0] = nombre1;
            componenteEquipos[participante, 1] = nombre2;
        }

        /// <summary>
        /// nombreParejas[n] holds the nth pair's name and gruposPosibles lists the pairs whose two
        /// members are both present in personajesJuego. It also
        /// resets the sixteen edit names to all available. This method must run again before each
        /// draw because NombraParejas consumes both lists.
        /// </summary>
        private void BuscaParejas()
        {
            int numeroPareja = 0;
            int totalParejas = 0;

            // Walks the pairs in the same order as IdentificaPareja and AsignaGrupo, skipping null
            // entries, so a running index means the same pair in all three. At most 300 pairs fit.
            for (int grupo = 0; grupo < playerParejas.GetUpperBound(0) + 1; grupo++)
            {
                for (int pareja = 0; pareja < playerParejas.GetUpperBound(1) + 1; pareja++)
                {
                    if (playerParejas[grupo, pareja, 0] != null)
                    {
                        nombreParejas[totalParejas] = playerParejas[grupo, pareja, 2];
                        // Only pairs whose two members are both among the game's characters become
                        // drawable. Their names are still recorded, so the indices stay aligned.
                        if (personajesJuego.Contains(playerParejas[grupo, pareja, 0]) &&
                            personajesJuego.Contains(playerParejas[grupo, pareja, 1]))
                        {
                            gruposPosibles[numeroPareja] = totalParejas;
                            numeroPareja++;
                        }
                        totalParejas++;
                    }
                }
            }
            totalGrupos = numeroPareja;
            // A fresh array, so edit names removed in an earlier draw are available again.
            editPosibles = new int[16];
            for (int c = 0; c < 16; c++)
            {
                editPosibles[c] = c;
            }
            totalEdits = 16;
        }

        /// <summary>
        /// Flips a fair coin 10 times and swaps the slot's two members on each head. The order ends
        /// up swapped when the number of heads is odd.
        /// </summary>
        private void BarajaParejas(int participante)
        {

            for (int i = 0; i < 10; i++)
            {
                int cambiar = aleatorio.Next(2);

                if (cambiar == 1)
                {
                    string participanteG = componenteEquipos[participante, 0];
                    componenteEquipos[participante, 0] = componenteEquipos[participante, 1];
                    componenteEquipos[participante, 1] = participanteG;
                }
            }
        }

        /// <summary>
        /// True when each name equals either member of the slot's team, in any order. Each name is
        /// checked on its own, so a pair that lists the same name twice matches any team containing
        /// that name.
        /// </summary>
        private bool FormaPareja(string nombre1, string nombre2, int participante)
        {
            bool encontrada = false;

            if (componenteEquipos[participante, 0] == nombre1 || componenteEquipos[participante, 1] == nombre1)
            {
                if (componenteEquipos[participante, 0] == nombre2 || componenteEquipos[participante, 1] == nombre2)
                {
                    encontrada = true;
                }
            }
            return encontrada;
        }

        private void FormTorneo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the ticks so no further Elapsed call reaches CambiaEstado after the form
            // closes.
            temporizador.Stop();
        }
        #endregion

        #region Cosas de Tamaño

        /// <summary>
        /// Grows the form by nuevoX and nuevoY and moves every control by half that growth, which
        /// keeps the bracket centred. For example, 200 and 101 move each control 100 right and 50
        /// down, because the integer division drops the odd pixel.
        /// </summary>
        public void CambiaTamanyo(int nuevoX, int nuevoY)
        {
            antiguoX = this.Width;
            antiguoY = this.Height;
            this.Width += nuevoX;
            this.Height += nuevoY;
            nuevoAmplitud = nuevoX;
            nuevoAltura = nuevoY;

            foreach (Control miControl in this.Controls)
            {
                miControl.Location = new Point(miControl.Location.X + nuevoAmplitud / 2,
                                               miControl.Location.Y + nuevoAltura / 2);

            }


        }
        #endregion

    }
}
