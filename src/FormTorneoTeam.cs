/*
 * Shows a nine-team bracket for a team tournament, draws the teams when it opens on the first
 * match, and after two timed steps hands the next match to the parent form. On that first entry
 * the constructor builds the pool of three-member groups whose members all exist in the game, and
 * names the player's team. It then picks a boss for slot 8 and fills slots 1 to 7 from groups or
 * edit teams before shuffling them. A three-second timer runs on the form's thread and moves
 * estadoTorneo from 0 to 2: the bracket is first drawn one match back, then at the current match,
 * and then the battle starts through the MDI parent. PintaArbol reads each bracket picture's name
 * suffix to find its match and side, and colours it from resultados and combate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace QBBattle
{
    /// <summary>
    /// Holds all tournament state in parallel arrays indexed by slot (0 to 8) or by match (0 to 7);
    /// slot 0 is the player's team and slot 8 the boss, and each instance runs one display cycle
    /// before starting a battle or ending the tournament.
    /// </summary>
    public class FormTorneoTeam : Form
    {
        private string ruta;
        private string[] participantes;
        /// <summary>
        /// Members per slot as [slot, member], 9 by 3; rows stay paired with participantes, so any
        /// reordering must move both together.
        /// </summary>
        private string[,] componenteEquipos;
        /// <summary>
        /// Winner side per match index: 1 for the first-named fighter, 2 for the second; PintaArbol
        /// and the win check compare against exactly these values.
        /// </summary>
        private int[] resultados;
        /// <summary>
        /// Index of the match about to be played (0 to 7), or 8 once the final result is in; the
        /// first display step lowers it by one, so 0 passes through -1 and shows the opening
        /// message.
        /// </summary>
        private int combate;
        /// <summary>
        /// Name of the winner of each match index; matches 4 to 7 take their fighters from here.
        /// </summary>
        private string[] ganadores;
        private string[] personajesJuego;
        private string[] nombreEquipos;
        private string[] editEquipos;
        /// <summary>
        /// Group table scanned as [i, j, k, field]: fields 0 to 2 are members and 3 is the group
        /// name; entries whose first member is null are skipped, and the order of the non-null ones
        /// defines the group index used in nombreEquipos.
        /// </summary>
        private string[,,,] playerEquipos;
        /// <summary>
        /// Boss candidates, one per row until a row whose first member is null: columns 0 to 2 are
        /// members and column 4 holds a group index parsed with int.Parse.
        /// </summary>
        private string[,] finalEquipos;
        /// <summary>
        /// Group indices still free to draw; only the first totalGrupos entries are valid.
        /// </summary>
        private int[] gruposPosibles;
        /// <summary>
        /// Indices into editEquipos still free to draw; only the first totalEdits entries are
        /// valid.
        /// </summary>
        private int[] editPosibles;
        private int totalGrupos;
        private int totalEdits;
        private string luchador1;
        private string luchador2;
        private System.Timers.Timer temporizador;
        /// <summary>
        /// Display step: 0 shows the bracket one match back, 1 shows the current match, 2 starts
        /// the battle.
        /// </summary>
        private int estadoTorneo;
        private int antiguoX;
        private int antiguoY;
        private int nuevoAmplitud;
        private int nuevoAltura;
        private Random aleatorio;
        private int modoJuego;
        private int maximoPersonajes;
        private string jefeSolo;
        /// <summary>
        /// Read until the first null entry, so the array needs a null after its last name.
        /// </summary>
        private string[] bannedPersonajes;
        private System.ComponentModel.IContainer components = null;
        private Label labelNombreCombate;
        private PictureBox pictureBoxHLineB07;
        private PictureBox pictureBoxCross07;
        private PictureBox pictureBoxHLineA07;
        private PictureBox pictureBoxDRB05;
        private PictureBox pictureBoxURA05;
        private PictureBox pictureBoxDRB02;
        private PictureBox pictureBoxURA02;
        private PictureBox pictureBoxDRB01;
        private PictureBox pictureBoxURA01;
        private Label labelNombre4;
        private Label labelNombre3;
        private Label labelNombre2;
        private Label labelNombre1;
        private Label labelBoss;
        private Label labelTorneo;
        private PictureBox pictureBoxVRLineA05;
        private PictureBox pictureBoxVRLineB05;
        private PictureBox pictureBoxQVRLineA05;
        private PictureBox pictureBoxQVRLineB05;
        private PictureBox pictureBoxVRLineC08;
        private PictureBox pictureBoxQVLLineB06;
        private PictureBox pictureBoxQVLLineA06;
        private PictureBox pictureBoxVLLineB06;
        private PictureBox pictureBoxVLLineA06;
        private PictureBox pictureBoxDLB06;
        private PictureBox pictureBoxULA06;
        private PictureBox pictureBoxDLB04;
        private PictureBox pictureBoxULA04;
        private PictureBox pictureBoxDLB03;
        private PictureBox pictureBoxULA03;
        private Label labelNombre8;
        private Label labelNombre7;
        private Label labelNombre6;
        private Label labelNombre5;
        private PictureBox pictureBoxQVRLineB01;
        private PictureBox pictureBoxQVRLineA01;
        private PictureBox pictureBoxQVRLineA02;
        private PictureBox pictureBoxQVRLineB02;
        private PictureBox pictureBoxQVLLineA03;
        private PictureBox pictureBoxQVLLineB03;
        private PictureBox pictureBoxQVLLineA04;
        private PictureBox pictureBoxQVLLineB04;

        /// <summary>
        /// Copies the inputs into fixed-size buffers (300 characters, 9 slots of 3, 17 results and
        /// winners), so personajes must hold at least 300 entries, misParticipantes and
        /// misComponentes 9 rows, and misResultados and misGanadores 17, or the copy throws.
        /// </summary>
        public FormTorneoTeam(string miRuta, string[] personajes, string[] misParticipantes, string[,] misComponentes, int[] misResultados, int miCombate, string[] misGanadores, int nuevoX, int nuevoY, int modo, string[] misEdits, string[,,,] misPlayers, string[,] misFinales, string jefeColdDrake, string[] bannedChars)
        {
            this.InitializeComponent();
            ruta = miRuta;
            maximoPersonajes = 300;
            personajesJuego = new string[maximoPersonajes];
            for (int i = 0; i < maximoPersonajes; i++)
            {
                personajesJuego[i] = personajes[i];
            }
            participantes = new string[9];
            componenteEquipos = new string[9, 3];
            for (int i = 0; i < 9; i++)
            {
                participantes[i] = misParticipantes[i];
                for (int j = 0; j < 3; j++)
                {
                    componenteEquipos[i, j] = misComponentes[i, j];
                }
            }
            resultados = new int[17];
            ganadores = new string[17];
            nombreEquipos = new string[maximoPersonajes];
            gruposPosibles = new int[maximoPersonajes];
            bannedPersonajes = bannedChars;
            modoJuego = modo;
            for (int i = 0; i < 16; i++)
            {
                resultados[i] = misResultados[i];
                ganadores[i] = misGanadores[i];
            }
            resultados[16] = misResultados[16];
            ganadores[16] = misGanadores[16];
            combate = miCombate;
            editEquipos = misEdits;
            playerEquipos = misPlayers;
            finalEquipos = misFinales;
            jefeSolo = jefeColdDrake;

            estadoTorneo = 0;
            temporizador = new System.Timers.Timer();
            temporizador.Interval = 3000;
            // Raises Elapsed on the form's thread, so OnTimedEvent can update labels, pictures and
            // the MDI parent directly.
            temporizador.SynchronizingObject = this;
            temporizador.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimedEvent);
            temporizador.Stop();
            
            aleatorio = new Random(DateTime.Now.Millisecond);

            // Mode 12 only changes the title here; its boss is set in NombraEquipos.
            if (modoJuego == 12) labelTorneo.Text = "LOST WORLDS' DRAKE TOURNAMENT";
            
            // Teams are drawn only when the form opens for the first match; on later entries the
            // participants and members passed in are used as they are.
            if (combate == 0)
            {
                BuscaGrupos();
                NombraEquipos(); 
            }
                
            // Names are placed before CambiaTamanyo so the alignment in PonNombres works from the
            // designer positions, and the later shift moves labels and pictures together.
            PonNombres();
            // Runs step 0 at once: combate drops by one and the bracket is drawn as it stood
            // before this match. With miCombate 3, the form first shows the 3rd match (combate 2),
            // then three seconds later the 4th.
            CambiaEstado();
            
            CambiaTamanyo(nuevoX, nuevoY);

            // The first tick comes three seconds after the form is built.
            temporizador.Start();
        }

        /// <summary>
        /// Sets the two fighters and the caption from combate: 0 to 3 pair slots 0-1, 2-3, 4-5 and
        /// 6-7; 4 and 5 pair the winners of matches 0-1 and 2-3; 6 pairs winners 4 and 5; 7 pits
        /// the winner of 6 against the boss in slot 8. For -1 and 8 the fighters keep their earlier
        /// values and only the caption changes.
        /// </summary>
        private void PonCombate()
        {
            string texto = "";
            Libreria.Book libro = new Libreria.Book();
            if (combate == -1)
            {
                texto = "Starting the tournament...";
            }
            if (combate == 0)
            {
                luchador1 = participantes[0];
                luchador2 = participantes[1];
                texto = "1st Match: " + libro.CambiaNombre(participantes[0]) + " vs " + libro.CambiaNombre(participantes[1]);
            }
            if (combate == 1)
            {
                luchador1 = participantes[2];
                luchador2 = participantes[3];
                texto = "2nd Match: " + libro.CambiaNombre(participantes[2]) + " vs " + libro.CambiaNombre(participantes[3]);
            }
            if (combate == 2)
            {
                luchador1 = participantes[4];
                luchador2 = participantes[5];
                texto = "3rd Match: " + libro.CambiaNombre(participantes[4]) + " vs " + libro.CambiaNombre(participantes[5]);
            }
            if (combate == 3)
            {
                luchador1 = participantes[6];
                luchador2 = participantes[7];
                texto = "4th Match: " + libro.CambiaNombre(participantes[6]) + " vs " + libro.CambiaNombre(participantes[7]);
            }
            if (combate == 4)
            {
                luchador1 = ganadores[0];
                luchador2 = ganadores[1];
                texto = "5th Match: " + libro.CambiaNombre(ganadores[0]) + " vs " + libro.CambiaNombre(ganadores[1]);
            }
            if (combate == 5)
            {
                luchador1 = ganadores[2];
                luchador2 = ganadores[3];
                texto = "6th Match: " + libro.CambiaNombre(ganadores[2]) + " vs " + libro.CambiaNombre(ganadores[3]);
            }
            if (combate == 6)
            {
                luchador1 = ganadores[4];
                luchador2 = ganadores[5];
                texto = "7th Match: " + libro.CambiaNombre(ganadores[4]) + " vs " + libro.CambiaNombre(ganadores[5]);
            }
            if (combate == 7)
            {
                luchador1 = ganadores[6];
                luchador2 = participantes[8];
                texto = "Last Match: " + libro.CambiaNombre(ganadores[6]) + " vs " + libro.CambiaNombre(participantes[8]);
            }
            if (combate == 8) texto = "End of the tournament. Winner: " + libro.CambiaNombre(ganadores[7]);
            labelNombreCombate.Text = texto;
        }

        private void PonNombres()
        {
            // Left-side labels 1 to 4 are right-aligned so their right edge sits 50 px past the
            // designer X, using the AutoSize width after the text is set: a 120 px label at X 135
            // moves to X 65 and ends at 185.
            labelNombre1.Text = participantes[0];
            labelNombre1.Location = new Point(labelNombre1.Location.X + 50 - labelNombre1.Size.Width, labelNombre1.Location.Y);
            labelNombre2.Text = participantes[1];
            labelNombre2.Location = new Point(labelNombre2.Location.X + 50 - labelNombre2.Size.Width, labelNombre2.Location.Y);
            labelNombre3.Text = participantes[2];
            labelNombre3.Location = new Point(labelNombre3.Location.X + 50 - labelNombre3.Size.Width, labelNombre3.Location.Y);
            labelNombre4.Text = participantes[3];
            labelNombre4.Location = new Point(labelNombre4.Location.X + 50 - labelNombre4.Size.Width, labelNombre4.Location.Y);
            // Right-side labels 5 to 8 keep their designer X, so their text grows rightward.
            labelNombre5.Text = participantes[4];
            labelNombre6.Text = participantes[5];
            labelNombre7.Text = participantes[6];
            labelNombre8.Text = participantes[7];
            labelBoss.Text = participantes[8];
            // Centres the boss name on the 70 px wide cross picture: with the cross at X 421 and a
            // 98 px label, X becomes 421 + 35 - 49 = 407.
            labelBoss.Location = new Point(pictureBoxCross07.Location.X + 35 - labelBoss.Size.Width / 2, labelBoss.Location.Y);
        }

        /// <summary>
        /// Chooses an image for every picture from its name alone, so each PictureBox name must end
        /// in a letter followed by two digits (for instance URA05) or int.Parse throws; labels are
        /// skipped.
        /// </summary>
        private void PintaArbol()
        {
            foreach (Control control in this.Controls)
            {
                if (control is PictureBox)
                {
                    // For pictureBoxURA05 the suffix is A05: side 1 (A) and match index 4. Any
                    // letter other than A gives side 2, so Cross07, with suffix s07, maps to side
                    // 2 and index 6.
                    string sufijo = control.Name.Substring(control.Name.Length - 3);
                    int vencedor = 2;
                    if (sufijo.Substring(0, 1) == "A") vencedor = 1;
                    int posicion = int.Parse(sufijo.Substring(1)) - 1;
                    // With URA05 this is DevuelveFlagCombate(5, 1) = 1, so that line changes once
                    // combate reaches 1.
                    int siguiente = DevuelveFlagCombate(posicion + 1, vencedor);           // Para el color de la caja del combate siguiente
                    
                    string nombreImagen;
                    if (control.Name.StartsWith("pictureBoxUR"))
                    {
                        nombreImagen = ruta + "/graphics/tour-ur.jpg";
                        // The image ending in 3 applies once combate has reached the step from
                        // DevuelveFlagCombate; the winner image on the next line is checked after
                        // it and overrides it.
                        if (combate >= siguiente) { nombreImagen = ruta + "/graphics/tour-ur3.jpg"; }
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-ur2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxDR"))
                    {
                        nombreImagen = ruta + "/graphics/tour-dr.jpg";
                        if (combate >= siguiente) { nombreImagen = ruta + "/graphics/tour-dr3.jpg"; }
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-dr2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxUL"))
                    {
                        nombreImagen = ruta + "/graphics/tour-ul.jpg";
                        if (combate >= siguiente) { nombreImagen = ruta + "/graphics/tour-ul3.jpg"; }
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-ul2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxDL"))
                    {
                        nombreImagen = ruta + "/graphics/tour-dl.jpg";
                        if (combate >= siguiente) { nombreImagen = ruta + "/graphics/tour-dl3.jpg"; }
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-dl2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxYSLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-ysline.jpg";
                        if (combate >= siguiente) { nombreImagen = ruta + "/graphics/tour-ysline3.jpg"; }
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-ysline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxYRLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-yrline.jpg";
                        if (combate >= siguiente) { nombreImagen = ruta + "/graphics/tour-yrline3.jpg"; }
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-yrline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    // Vertical and horizontal connectors depend only on the result of their own
                    // match, not on combate.
                    if (control.Name.StartsWith("pictureBoxVRLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-vrline.jpg";
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-vrline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxSVRLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-svrline.jpg";
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-svrline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxQVRLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-qvrline.jpg";
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-qvrline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxVLLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-vlline.jpg";
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-vlline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxSVLLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-svlline.jpg";
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-svlline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxQVLLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-qvlline.jpg";
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-qvlline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name.StartsWith("pictureBoxHLine"))
                    {
                        nombreImagen = ruta + "/graphics/tour-hline.jpg";
                        if (resultados[posicion] == vencedor) nombreImagen = ruta + "/graphics/tour-hline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    // The cross shows which side won its match: 1 and 2 pick separate images, and
                    // any other value keeps the plain one.
                    if (control.Name.StartsWith("pictureBoxCross"))
                    {
                        nombreImagen = ruta + "/graphics/tour-cross.jpg";
                        if (resultados[posicion] == 1) nombreImagen = ruta + "/graphics/tour-cross2a.jpg";
                        if (resultados[posicion] == 2) nombreImagen = ruta + "/graphics/tour-cross2b.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                    if (control.Name == "pictureBoxSVRLineC16")  // Esta viene del perdedor de la final del torneo de campeones
                    {
                        nombreImagen = ruta + "/graphics/tour-svrline.jpg";
                        if (combate > 15) nombreImagen = ruta + "/graphics/tour-svrline2.jpg";
                        ((PictureBox)control).ImageLocation = nombreImagen;
                    }
                }
            }
        }

        /// <summary>
        /// Returns, for a 1-based match number and a side, the combate value from which that side's
        /// incoming line is drawn. For matches 1 to 4 it is the match's own index; for later ones
        /// it is the index of the feeding match plus one. Match 6 side B comes from match index 3
        /// (winners[3]), so it returns 4. Numbers outside 1 to 8 return 0.
        /// </summary>
        private int DevuelveFlagCombate(int siguiente, int vencedor)
        {
            int retorno = 0;
            if (vencedor == 1)
            {
                if (siguiente == 1) retorno = 0;
                if (siguiente == 2) retorno = 1;
                if (siguiente == 3) retorno = 2;
                if (siguiente == 4) retorno = 3;
                if (siguiente == 5) retorno = 1;
                if (siguiente == 6) retorno = 3;
                if (siguiente == 7) retorno = 5;
                if (siguiente == 8) retorno = 7;
            }
            if (vencedor == 2)
            {
                if (siguiente == 1) retorno = 0;
                if (siguiente == 2) retorno = 1;
                if (siguiente == 3) retorno = 2;
                if (siguiente == 4) retorno = 3;
                if (siguiente == 5) retorno = 2;
                if (siguiente == 6) retorno = 4;
                if (siguiente == 7) retorno = 6;
                if (siguiente == 8) retorno = 7;
            }
            return retorno;
        }

        /// <summary>
        /// Builds the 3 by 2 line-up for the current pair and passes it to the MDI parent, which
        /// must be a FormPrincipal or the casts throw.
        /// </summary>
        private void EmpiezaSiguienteCombate()
        {
            if (combate == 0)
            {
                // El guardado de estos equipos es para pasarles al final por si eligen la opción del revancha de la semifinal
                ((FormPrincipal)MdiParent).GuardaTeamTournament(participantes, componenteEquipos);
            }
            // equipo is [member, side]: column 0 holds luchador1's three members, column 1 those
            // of luchador2.
            string[,] equipo = new string[3, 2];
            int[] participante = new int[2];
            bool primerJugador = false;
            // The player's slot 0 sits on side A of match 0, and its winner always feeds side A of
            // matches 4, 6 and 7, so luchador1 equals participantes[0] exactly while the player is
            // still fighting.
            if (luchador1 == participantes[0]) primerJugador = true;
            if (combate == 7) primerJugador = true;    // Esto es para el Boss (lo dejo en el mismo orden que el torneo para no tener en cuenta ese orden)
            for (int i = 0; i < 9; i++) // Esto los termina alienando para que quede todo correcto (los ordena correctamente)
            {
                // Matching is by name: if two slots share a name the later slot is used, and a
                // name found nowhere leaves index 0.
                if (participantes[i] == luchador1) participante[0] = i;
                if (participantes[i] == luchador2) participante[1] = i;
            }
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    equipo[i, j] = componenteEquipos[participante[j], i];
                }
            }
            ((FormPrincipal)MdiParent).GuardaNombresEquipos(luchador1, luchador2);
            ((FormPrincipal)MdiParent).NuevoTeamBattle(equipo, primerJugador, false);
        }

        /// <summary>
        /// Stops first so ticks cannot overlap, advances one step, and restarts only while
        /// estadoTorneo is below 2 and the tournament has not ended; once step 2 starts a battle
        /// the timer stays off.
        /// </summary>
        private void OnTimedEvent(System.Object source, System.Timers.ElapsedEventArgs e)
        {
            temporizador.Stop();
            estadoTorneo++;
            CambiaEstado();
            if (combate != 8)
            {
                if (estadoTorneo < 2) temporizador.Start();
            }
        }

        private void CambiaEstado()
        {
            if (estadoTorneo == 0)
            {
                // Step 0 lowers combate so the bracket shows the state before the coming match;
                // step 1 adds the one back, returning combate to the constructor's value.
                combate -= 1;
                PonCombate();
                PintaArbol();
            }
            if (estadoTorneo == 1)
            {
                combate += 1;
                PonCombate();
                PintaArbol();
                // combate 8 means the final result is known: no battle starts, the timer is
                // stopped and control goes back to the parent's game start.
                if (combate == 8)
                {
                    temporizador.Stop();
                    // Si ganaste el torneo
                    if (resultados[0] == 1 && resultados[4] == 1 && resultados[6] == 1 && resultados[7] == 1)
                    {
                        // The player must have won side A of matches 0, 4, 6 and 7, the only path
                        // from slot 0 to the title.
                        MessageBox.Show("Congratulations!\r\nYou won the Queen's Blade Team Tournament!");
                    }
                    else MessageBox.Show("You lost.\r\nBetter luck next time!");
                    ((FormPrincipal)MdiParent).ComienzaJuego();
                }
            }
            if (estadoTorneo == 2)
            {
                EmpiezaSiguienteCombate();
            }
        }


        private void FormTorneo_FormClosing(object sender, FormClosingEventArgs e)
        {
            temporizador.Stop();
        }

        /// <summary>
        /// Grows the form by nuevoX by nuevoY and shifts every control by half of each, keeping the
        /// designed layout centred: nuevoX 200 moves every control 100 px right, and odd values
        /// round down, so 201 also moves 100.
        /// </summary>
        public void CambiaTamanyo(int nuevoX, int nuevoY)
        {
            antiguoX = this.Width;
            antiguoY = this.Height;
            this.Width = this.Width + nuevoX;
            this.Height = this.Height + nuevoY;
            nuevoAmplitud = nuevoX;
            nuevoAltura = nuevoY;
            foreach (Control control in this.Controls)
            {
                control.Location = new Point(control.Location.X + nuevoAmplitud / 2, control.Location.Y + nuevoAltura / 2);
            }
        }

        /// <summary>
        /// Draws the whole bracket. It names the player's team from its members and picks the boss
        /// (in mode 9 from finalEquipos, in mode 12 the single boss), removes both from the group
        /// pool, then fills slots 1 to 7 and shuffles them. It resets the pools through BuscaGrupos
        /// first, so it does not depend on earlier removals.
        /// </summary>
        private void NombraEquipos()
        {
            int yo = 0;
            int boss = 0;

            string team;

            BuscaGrupos();      // Elige los grupos que puede haber en este modo

            // El primero suele ser un grupo fijo, si es un edit, elige un nombre de edit al azar
            team = "";
            // yo is the 1-based order of the player's group among the non-null groups, or 0 when
            // slot 0's members match none; that order equals the index in nombreEquipos plus one.
            yo = IdentificaGrupo(0);
            if (yo != 0)
            {
                team = nombreEquipos[yo - 1];
            }
            else
            {
                // With no matching group, a random name among the first eight edit teams is used,
                // so editEquipos needs at least eight entries.
                team = editEquipos[aleatorio.Next(8)];
            }
            participantes[0] = team;

            // El último suele ser el equipo del jefe, si el modo lo permite
            int[] randomBoss = new int[500];
            int totalBoss = 0;
            if (modoJuego == 9)
            {
                int i = 0;
                // Rows are read until a null first member, so finalEquipos needs a terminating
                // null row within its bounds.
                while (finalEquipos[i, 0] != null)
                {
                    // A boss row counts only if all three of its members exist in this game's
                    // character list.
                    if (personajesJuego.Contains(finalEquipos[i, 0]) && personajesJuego.Contains(finalEquipos[i, 1]) && personajesJuego.Contains(finalEquipos[i, 2]))
                    {
                        randomBoss[totalBoss] = int.Parse(finalEquipos[i, 4]);
                        totalBoss++;
                    }
                    i++;
                }
                if (totalBoss > 0)
                {
                    if (totalBoss > 1)
                    {
                        // With several candidates, entries equal to the player's group index (yo -
                        // 1) are dropped; a lone candidate is kept even if it matches.
                        for (int j = 0; j < totalBoss; j++)
                        {
                            if (randomBoss[j] == yo - 1)
                            {
                                for (int k = j; k < totalBoss - 1; k++) randomBoss[k] = randomBoss[k + 1];
                                totalBoss--;
                            }
                        }
                    }
                    // Next(totalBoss) returns 0 to totalBoss - 1; the value drawn is a group index
                    // into nombreEquipos, and that group's members are copied into slot 8 and
                    // shuffled.
                    boss = randomBoss[aleatorio.Next(totalBoss)];
                    participantes[8] = nombreEquipos[boss];
                    AsignaGrupo(boss, 8);
                    BarajaEquipos(8);
                }
                else
                {
                    // With no valid boss row only a message is shown, and slot 8 keeps what the
                    // constructor copied in.
                    MessageBox.Show("Wrong");
                }
            }
            // Si el combate es el Cold Drake...
            if (modoJuego == 12)
            {
                Libreria.Book libro = new Libreria.Book();
                // Slot 8 gets the displayed form of jefeSolo as its name, and only its member 1 is
                // set; members 0 and 2 keep the values passed in.
                participantes[8] = libro.CambiaNombre(jefeSolo);
                componenteEquipos[8, 1] = jefeSolo;
            }

            // Eliminar los grupos usados del array
            for (int i = 0; i < totalGrupos; i++)
            {
                // gruposPosibles and boss are 0-based and yo is 1-based. When boss is still 0,
                // group 0 matches too.
                if (gruposPosibles[i] == boss || gruposPosibles[i] == yo - 1)
                {
                    for (int j = i; j < totalGrupos - 1; j++)
                    {
                        gruposPosibles[j] = gruposPosibles[j + 1];
                    }
                    totalGrupos--;
                    // i-- rechecks the entry just shifted into position i, so adjacent matches are
                    // also removed.
                    i--;
                }
            }
            if (yo == 0)
            {
                for (int i = 0; i < 8; i++) // Quito el elegido de los posibles edit
                {
                    // Runs right after BuscaGrupos reset the pool, so all eight edit indices are
                    // present; the shift removes the one whose name was drawn for slot 0.
                    if (participantes[0] == editEquipos[editPosibles[i]])
                    {
                        for (int j = i; j < totalEdits - 1; j++)
                        {
                            editPosibles[j] = editPosibles[j + 1];
                        }
                        totalEdits--;
                    }
                }
            }

            // Counts the leading non-null names in personajesJuego; the random replacements below
            // are drawn only from this range.
            int maximoNumeroJugadores = 0;
            while (personajesJuego[maximoNumeroJugadores] != null) maximoNumeroJugadores++;

            for (int i = 1; i < 8; i++)
            {
                int random;
                // Only mode 9 draws real groups; other modes, or mode 9 once the pool is empty,
                // use edit teams. With eight edits and at most eight slots using them, slots 0 to
                // 7 never get the same edit twice.
                if (totalGrupos > 0 && modoJuego == 9)
                {
                    random = aleatorio.Next(totalGrupos);
                    participantes[i] = nombreEquipos[gruposPosibles[random]];
                    AsignaGrupo(gruposPosibles[random], i);
                    BarajaEquipos(i);
                    for (int j = random; j < totalGrupos - 1; j++)
                    {
                        gruposPosibles[j] = gruposPosibles[j + 1];
                    }
                    totalGrupos--;
                }
                else
                {
                    random = aleatorio.Next(totalEdits);
                    // An edit slot takes only its name here; its members are the ones already in
                    // componenteEquipos for that slot, and the loop below replaces the banned or
                    // null ones.
                    participantes[i] = editEquipos[editPosibles[random]];
                    int miEdit = editPosibles[random];

                    // Sustituye al azar los personajes prohibidos o vacíos
                    for (int j = 0; j < 3; j++)
                    {
                        bool cambioEquipo = false;
                        int k = 0;
                        while (bannedPersonajes[k] != null) // OJO que estos sí que están en el modo....
                        {
                            if (bannedPersonajes[k] == componenteEquipos[i, j]) { cambioEquipo = true; }
                            k++;
                        }
                        if (componenteEquipos[i, j] == null) cambioEquipo = true;
                        // Each banned or null member is replaced by a random name from the first
                        // maximoNumeroJugadores entries of personajesJuego.
                        if (cambioEquipo) { componenteEquipos[i, j] = personajesJuego[aleatorio.Next(maximoNumeroJugadores)]; }
                    }

                    // Removes the used edit index by shifting the tail left, so the first
                    // totalEdits entries stay the free ones.
                    for (int j = random; j < totalEdits - 1; j++)
                    {
                        editPosibles[j] = editPosibles[j + 1];
                    }
                    totalEdits--;
                }
            }
            
            // Shuffles slots 1 to 7 last, so a team's bracket position does not follow the order
            // in which it was drawn.
            BarajaGrupos();
        }

        /// <summary>
        /// Makes 20 random swaps among slots 1 to 7 (Next(7) + 1), so slots 0 and 8 never move.
        /// Each swap moves a name and its three members together, keeping the rows paired; draws of
        /// the same slot are skipped.
        /// </summary>
        private void BarajaGrupos()
        {
            for (int i = 0; i < 20; i++)
            {
                int unPersonaje = aleatorio.Next(7) + 1;
                int otroPersonaje = aleatorio.Next(7) + 1;
                if (unPersonaje != otroPersonaje)
                {
                    string nombreParticipante = participantes[unPersonaje];
                    participantes[unPersonaje] = participantes[otroPersonaje];
                    participantes[otroPersonaje] = nombreParticipante;
                    for (int j = 0; j < 3; j++)
                    {
                        nombreParticipante = componenteEquipos[unPersonaje, j];
                        componenteEquipos[unPersonaje, j] = componenteEquipos[otroPersonaje, j];
                        componenteEquipos[otroPersonaje, j] = nombreParticipante;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the group table in the same order as BuscaGrupos, counting non-null groups from 1.
        /// It returns the count of the last group whose three members match slot 0 in any order, or
        /// 0 when none matches.
        /// </summary>
        private int IdentificaGrupo(int participante)
        {
            int yo = 0;
            int numeroEquipo = 0;

            for (int i = 0; i < playerEquipos.GetUpperBound(0) + 1; i++)
            {
                for (int j = 0; j < playerEquipos.GetUpperBound(1) + 1; j++)
                {
                    for (int k = 0; k < playerEquipos.GetUpperBound(2) + 1; k++)
                    {
                        if (playerEquipos[i, j, k, 0] != null)
                        {
                            numeroEquipo++;
                            if (FormaGrupo(playerEquipos[i, j, k, 0], playerEquipos[i, j, k, 1], playerEquipos[i, j, k, 2], 0)) yo = numeroEquipo;
                        }
                    }
                }
            }
            return yo;
        }

        /// <summary>
        /// Copies into the slot the members of the group whose name equals
        /// nombreEquipos[numeroEquipo]; the last match in scan order wins, and with no match the
        /// three members become empty strings.
        /// </summary>
        private void AsignaGrupo(int numeroEquipo, int participante)
        {
            string persona1 = "";
            string persona2 = "";
            string persona3 = "";
            for (int i = 0; i < playerEquipos.GetUpperBound(0) + 1; i++)
            {
                for (int j = 0; j < playerEquipos.GetUpperBound(1) + 1; j++)
                {
                    for (int k = 0; k < playerEquipos.GetUpperBound(2) + 1; k++)
                    {
                        if (playerEquipos[i, j, k, 0] != null)
                        {
                            if (nombreEquipos[numeroEquipo] == playerEquipos[i, j, k, 3])
                            {
                                persona1 = playerEquipos[i, j, k, 0];
                                persona2 = playerEquipos[i, j, k, 1];
                                persona3 = playerEquipos[i, j, k, 2];
                            }
                        }
                    }
                }
            }
            componenteEquipos[participante, 0] = persona1;
            componenteEquipos[participante, 1] = persona2;
            componenteEquipos[participante, 2] = persona3;
        }

        /// <summary>
        /// Stores the name of every group in scan order and lists in gruposPosibles those whose
        /// three members are all in the game's character list. It also resets the edit pool to
        /// indices 0 to 7, so calling it again undoes earlier removals.
        /// </summary>
        private void BuscaGrupos()
        {
            int totalPosibles = 0;
            int numeroEquipo = 0;
            for (int i = 0; i < playerEquipos.GetUpperBound(0) + 1; i++)
            {
                for (int j = 0; j < playerEquipos.GetUpperBound(1) + 1; j++)
                {
                    for (int k = 0; k < playerEquipos.GetUpperBound(2) + 1; k++)
                    {
                        if (playerEquipos[i, j, k, 0] != null)
                        {
                            // numeroEquipo counts every non-null group, valid or not, so indices
                            // line up with IdentificaGrupo's ordinal minus one; nombreEquipos and
                            // gruposPosibles hold at most 300 groups.
                            nombreEquipos[numeroEquipo] = playerEquipos[i, j, k, 3];
                            if (personajesJuego.Contains(playerEquipos[i, j, k, 0]) && personajesJuego.Contains(playerEquipos[i, j, k, 1]) && personajesJuego.Contains(playerEquipos[i, j, k, 2]))
                            {
                                gruposPosibles[totalPosibles] = numeroEquipo;
                                totalPosibles++;
                            }
                            numeroEquipo++;
                        }
                    }
                }
            }
            totalGrupos = totalPosibles;
            editPosibles = new int[8];
            for (int i = 0; i < 8; i++)
            {
                editPosibles[i] = i;
            }
            totalEdits = 8;
        }

        /// <summary>
        /// Makes ten random swaps among the three members of one slot: draw 0 swaps members 0 and
        /// 1, draw 1 swaps 0 and 2, and draw 2 swaps 2 and 1.
        /// </summary>
        private void BarajaEquipos(int participante)
        {
            for (int i = 0; i < 10; i++)
            {
                // The local aleatorio shadows the field, hence this.aleatorio for the generator.
                int aleatorio = this.aleatorio.Next(3);
                int primero = 0;
                int segundo = 1;
                if (aleatorio == 1) segundo = 2;
                if (aleatorio == 2) primero = 2;
                string nombreParticipante = componenteEquipos[participante, primero];
                componenteEquipos[participante, primero] = componenteEquipos[participante, segundo];
                componenteEquipos[participante, segundo] = nombreParticipante;
            }
        }

        /// <summary>
        /// True when each of the three names appears somewhere in the slot's members, in any order.
        /// Presence is checked per name, not counted, so names (A, A, B) match members (B, C, A).
        /// </summary>
        private bool FormaGrupo(string nombre1, string nombre2, string nombre3, int participante)
        {
            bool grupoCorrecto = false;
            if ((componenteEquipos[participante, 0] == nombre1 || componenteEquipos[participante, 1] == nombre1 || componenteEquipos[participante, 2] == nombre1) &&
               (componenteEquipos[participante, 0] == nombre2 || componenteEquipos[participante, 1] == nombre2 || componenteEquipos[participante, 2] == nombre2) &&
               (componenteEquipos[participante, 0] == nombre3 || componenteEquipos[participante, 1] == nombre3 || componenteEquipos[participante, 2] == nombre3))
                grupoCorrecto = true;

            return grupoCorrecto;
        }

        /// <summary>
        /// Stops the timer so no tick advances the state or starts a battle after the form closes.
        /// </summary>
        private void FormTorneoTeam_FormClosing(object sender, FormClosingEventArgs e)
        {
            temporizador.Stop();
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
        /// Lays out the bracket pictures and name labels on a 980 by 720 borderless form and wires
        /// FormClosing to FormTorneoTeam_FormClosing. PintaArbol reads the picture names, so
        /// renaming one changes the match and side it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNombreCombate = new System.Windows.Forms.Label();
            this.pictureBoxHLineB07 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCross07 = new System.Windows.Forms.PictureBox();
            this.pictureBoxHLineA07 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDRB01 = new System.Windows.Forms.PictureBox();
            this.pictureBoxURA01 = new System.Windows.Forms.PictureBox();
            this.labelNombre4 = new System.Windows.Forms.Label();
            this.labelNombre3 = new System.Windows.Forms.Label();
            this.labelNombre2 = new System.Windows.Forms.Label();
            this.labelNombre1 = new System.Windows.Forms.Label();
            this.labelBoss = new System.Windows.Forms.Label();
            this.labelTorneo = new System.Windows.Forms.Label();
            this.pictureBoxVRLineA05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVRLineB05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVRLineA05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVRLineB05 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVRLineC08 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVLLineB06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVLLineA06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVLLineB06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxVLLineA06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA06 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB04 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA04 = new System.Windows.Forms.PictureBox();
            this.pictureBoxDLB03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxULA03 = new System.Windows.Forms.PictureBox();
            this.labelNombre8 = new System.Windows.Forms.Label();
            this.labelNombre7 = new System.Windows.Forms.Label();
            this.labelNombre6 = new System.Windows.Forms.Label();
            this.labelNombre5 = new System.Windows.Forms.Label();
            this.pictureBoxQVRLineB01 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVRLineA01 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVRLineA02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVRLineB02 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVLLineA03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVLLineB03 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVLLineA04 = new System.Windows.Forms.PictureBox();
            this.pictureBoxQVLLineB04 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHLineB07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCross07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHLineA07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineA05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineB05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineA05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineB05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineC08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineB06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineA06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLLineB06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLLineA06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineB01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineA01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineA02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineB02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineA03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineB03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineA04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineB04)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNombreCombate
            // 
            this.labelNombreCombate.AutoSize = true;
            this.labelNombreCombate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombreCombate.Location = new System.Drawing.Point(316, 129);
            this.labelNombreCombate.Name = "labelNombreCombate";
            this.labelNombreCombate.Size = new System.Drawing.Size(274, 24);
            this.labelNombreCombate.TabIndex = 154;
            this.labelNombreCombate.Text = "Match: Someone vs Somebody";
            this.labelNombreCombate.UseMnemonic = false;
            // 
            // pictureBoxHLineB07
            // 
            this.pictureBoxHLineB07.Location = new System.Drawing.Point(491, 363);
            this.pictureBoxHLineB07.Name = "pictureBoxHLineB07";
            this.pictureBoxHLineB07.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxHLineB07.TabIndex = 121;
            this.pictureBoxHLineB07.TabStop = false;
            // 
            // pictureBoxCross07
            // 
            this.pictureBoxCross07.Location = new System.Drawing.Point(421, 363);
            this.pictureBoxCross07.Name = "pictureBoxCross07";
            this.pictureBoxCross07.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxCross07.TabIndex = 112;
            this.pictureBoxCross07.TabStop = false;
            // 
            // pictureBoxHLineA07
            // 
            this.pictureBoxHLineA07.Location = new System.Drawing.Point(351, 363);
            this.pictureBoxHLineA07.Name = "pictureBoxHLineA07";
            this.pictureBoxHLineA07.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxHLineA07.TabIndex = 111;
            this.pictureBoxHLineA07.TabStop = false;
            // 
            // pictureBoxDRB05
            // 
            this.pictureBoxDRB05.Location = new System.Drawing.Point(281, 413);
            this.pictureBoxDRB05.Name = "pictureBoxDRB05";
            this.pictureBoxDRB05.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB05.TabIndex = 104;
            this.pictureBoxDRB05.TabStop = false;
            // 
            // pictureBoxURA05
            // 
            this.pictureBoxURA05.Location = new System.Drawing.Point(281, 273);
            this.pictureBoxURA05.Name = "pictureBoxURA05";
            this.pictureBoxURA05.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA05.TabIndex = 103;
            this.pictureBoxURA05.TabStop = false;
            // 
            // pictureBoxDRB02
            // 
            this.pictureBoxDRB02.Location = new System.Drawing.Point(211, 452);
            this.pictureBoxDRB02.Name = "pictureBoxDRB02";
            this.pictureBoxDRB02.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB02.TabIndex = 98;
            this.pictureBoxDRB02.TabStop = false;
            // 
            // pictureBoxURA02
            // 
            this.pictureBoxURA02.Location = new System.Drawing.Point(211, 393);
            this.pictureBoxURA02.Name = "pictureBoxURA02";
            this.pictureBoxURA02.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA02.TabIndex = 97;
            this.pictureBoxURA02.TabStop = false;
            // 
            // pictureBoxDRB01
            // 
            this.pictureBoxDRB01.Location = new System.Drawing.Point(211, 293);
            this.pictureBoxDRB01.Name = "pictureBoxDRB01";
            this.pictureBoxDRB01.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDRB01.TabIndex = 96;
            this.pictureBoxDRB01.TabStop = false;
            // 
            // pictureBoxURA01
            // 
            this.pictureBoxURA01.Location = new System.Drawing.Point(211, 233);
            this.pictureBoxURA01.Name = "pictureBoxURA01";
            this.pictureBoxURA01.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxURA01.TabIndex = 95;
            this.pictureBoxURA01.TabStop = false;
            // 
            // labelNombre4
            // 
            this.labelNombre4.AutoSize = true;
            this.labelNombre4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre4.Location = new System.Drawing.Point(135, 473);
            this.labelNombre4.Name = "labelNombre4";
            this.labelNombre4.Size = new System.Drawing.Size(50, 20);
            this.labelNombre4.TabIndex = 90;
            this.labelNombre4.Text = "Slot 4";
            this.labelNombre4.UseMnemonic = false;
            // 
            // labelNombre3
            // 
            this.labelNombre3.AutoSize = true;
            this.labelNombre3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre3.Location = new System.Drawing.Point(135, 393);
            this.labelNombre3.Name = "labelNombre3";
            this.labelNombre3.Size = new System.Drawing.Size(50, 20);
            this.labelNombre3.TabIndex = 89;
            this.labelNombre3.Text = "Slot 3";
            this.labelNombre3.UseMnemonic = false;
            // 
            // labelNombre2
            // 
            this.labelNombre2.AutoSize = true;
            this.labelNombre2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre2.Location = new System.Drawing.Point(135, 313);
            this.labelNombre2.Name = "labelNombre2";
            this.labelNombre2.Size = new System.Drawing.Size(50, 20);
            this.labelNombre2.TabIndex = 88;
            this.labelNombre2.Text = "Slot 2";
            this.labelNombre2.UseMnemonic = false;
            // 
            // labelNombre1
            // 
            this.labelNombre1.AutoSize = true;
            this.labelNombre1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre1.Location = new System.Drawing.Point(135, 232);
            this.labelNombre1.Name = "labelNombre1";
            this.labelNombre1.Size = new System.Drawing.Size(50, 20);
            this.labelNombre1.TabIndex = 87;
            this.labelNombre1.Text = "Slot 1";
            this.labelNombre1.UseMnemonic = false;
            // 
            // labelBoss
            // 
            this.labelBoss.AutoSize = true;
            this.labelBoss.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBoss.Location = new System.Drawing.Point(408, 293);
            this.labelBoss.Name = "labelBoss";
            this.labelBoss.Size = new System.Drawing.Size(98, 20);
            this.labelBoss.TabIndex = 86;
            this.labelBoss.Text = "Boss Team";
            // 
            // labelTorneo
            // 
            this.labelTorneo.AutoSize = true;
            this.labelTorneo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorneo.ForeColor = System.Drawing.Color.Maroon;
            this.labelTorneo.Location = new System.Drawing.Point(192, 78);
            this.labelTorneo.Name = "labelTorneo";
            this.labelTorneo.Size = new System.Drawing.Size(541, 31);
            this.labelTorneo.TabIndex = 85;
            this.labelTorneo.Text = "QUEEN\'S BLADE TEAM TOURNAMENT";
            // 
            // pictureBoxVRLineA05
            // 
            this.pictureBoxVRLineA05.Location = new System.Drawing.Point(281, 313);
            this.pictureBoxVRLineA05.Name = "pictureBoxVRLineA05";
            this.pictureBoxVRLineA05.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVRLineA05.TabIndex = 163;
            this.pictureBoxVRLineA05.TabStop = false;
            // 
            // pictureBoxVRLineB05
            // 
            this.pictureBoxVRLineB05.Location = new System.Drawing.Point(281, 373);
            this.pictureBoxVRLineB05.Name = "pictureBoxVRLineB05";
            this.pictureBoxVRLineB05.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVRLineB05.TabIndex = 164;
            this.pictureBoxVRLineB05.TabStop = false;
            // 
            // pictureBoxQVRLineA05
            // 
            this.pictureBoxQVRLineA05.Location = new System.Drawing.Point(281, 353);
            this.pictureBoxQVRLineA05.Name = "pictureBoxQVRLineA05";
            this.pictureBoxQVRLineA05.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVRLineA05.TabIndex = 165;
            this.pictureBoxQVRLineA05.TabStop = false;
            // 
            // pictureBoxQVRLineB05
            // 
            this.pictureBoxQVRLineB05.Location = new System.Drawing.Point(281, 363);
            this.pictureBoxQVRLineB05.Name = "pictureBoxQVRLineB05";
            this.pictureBoxQVRLineB05.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVRLineB05.TabIndex = 166;
            this.pictureBoxQVRLineB05.TabStop = false;
            // 
            // pictureBoxVRLineC08
            // 
            this.pictureBoxVRLineC08.Location = new System.Drawing.Point(388, 323);
            this.pictureBoxVRLineC08.Name = "pictureBoxVRLineC08";
            this.pictureBoxVRLineC08.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVRLineC08.TabIndex = 167;
            this.pictureBoxVRLineC08.TabStop = false;
            // 
            // pictureBoxQVLLineB06
            // 
            this.pictureBoxQVLLineB06.Location = new System.Drawing.Point(561, 363);
            this.pictureBoxQVLLineB06.Name = "pictureBoxQVLLineB06";
            this.pictureBoxQVLLineB06.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVLLineB06.TabIndex = 173;
            this.pictureBoxQVLLineB06.TabStop = false;
            // 
            // pictureBoxQVLLineA06
            // 
            this.pictureBoxQVLLineA06.Location = new System.Drawing.Point(561, 353);
            this.pictureBoxQVLLineA06.Name = "pictureBoxQVLLineA06";
            this.pictureBoxQVLLineA06.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVLLineA06.TabIndex = 172;
            this.pictureBoxQVLLineA06.TabStop = false;
            // 
            // pictureBoxVLLineB06
            // 
            this.pictureBoxVLLineB06.Location = new System.Drawing.Point(561, 373);
            this.pictureBoxVLLineB06.Name = "pictureBoxVLLineB06";
            this.pictureBoxVLLineB06.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVLLineB06.TabIndex = 171;
            this.pictureBoxVLLineB06.TabStop = false;
            // 
            // pictureBoxVLLineA06
            // 
            this.pictureBoxVLLineA06.Location = new System.Drawing.Point(561, 313);
            this.pictureBoxVLLineA06.Name = "pictureBoxVLLineA06";
            this.pictureBoxVLLineA06.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxVLLineA06.TabIndex = 170;
            this.pictureBoxVLLineA06.TabStop = false;
            // 
            // pictureBoxDLB06
            // 
            this.pictureBoxDLB06.Location = new System.Drawing.Point(561, 413);
            this.pictureBoxDLB06.Name = "pictureBoxDLB06";
            this.pictureBoxDLB06.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB06.TabIndex = 169;
            this.pictureBoxDLB06.TabStop = false;
            // 
            // pictureBoxULA06
            // 
            this.pictureBoxULA06.Location = new System.Drawing.Point(561, 273);
            this.pictureBoxULA06.Name = "pictureBoxULA06";
            this.pictureBoxULA06.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA06.TabIndex = 168;
            this.pictureBoxULA06.TabStop = false;
            // 
            // pictureBoxDLB04
            // 
            this.pictureBoxDLB04.Location = new System.Drawing.Point(631, 452);
            this.pictureBoxDLB04.Name = "pictureBoxDLB04";
            this.pictureBoxDLB04.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB04.TabIndex = 177;
            this.pictureBoxDLB04.TabStop = false;
            // 
            // pictureBoxULA04
            // 
            this.pictureBoxULA04.Location = new System.Drawing.Point(631, 393);
            this.pictureBoxULA04.Name = "pictureBoxULA04";
            this.pictureBoxULA04.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA04.TabIndex = 176;
            this.pictureBoxULA04.TabStop = false;
            // 
            // pictureBoxDLB03
            // 
            this.pictureBoxDLB03.Location = new System.Drawing.Point(631, 293);
            this.pictureBoxDLB03.Name = "pictureBoxDLB03";
            this.pictureBoxDLB03.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxDLB03.TabIndex = 175;
            this.pictureBoxDLB03.TabStop = false;
            // 
            // pictureBoxULA03
            // 
            this.pictureBoxULA03.Location = new System.Drawing.Point(631, 233);
            this.pictureBoxULA03.Name = "pictureBoxULA03";
            this.pictureBoxULA03.Size = new System.Drawing.Size(70, 40);
            this.pictureBoxULA03.TabIndex = 174;
            this.pictureBoxULA03.TabStop = false;
            // 
            // labelNombre8
            // 
            this.labelNombre8.AutoSize = true;
            this.labelNombre8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre8.Location = new System.Drawing.Point(723, 473);
            this.labelNombre8.Name = "labelNombre8";
            this.labelNombre8.Size = new System.Drawing.Size(50, 20);
            this.labelNombre8.TabIndex = 185;
            this.labelNombre8.Text = "Slot 8";
            this.labelNombre8.UseMnemonic = false;
            // 
            // labelNombre7
            // 
            this.labelNombre7.AutoSize = true;
            this.labelNombre7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre7.Location = new System.Drawing.Point(723, 393);
            this.labelNombre7.Name = "labelNombre7";
            this.labelNombre7.Size = new System.Drawing.Size(50, 20);
            this.labelNombre7.TabIndex = 184;
            this.labelNombre7.Text = "Slot 7";
            this.labelNombre7.UseMnemonic = false;
            // 
            // labelNombre6
            // 
            this.labelNombre6.AutoSize = true;
            this.labelNombre6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre6.Location = new System.Drawing.Point(723, 313);
            this.labelNombre6.Name = "labelNombre6";
            this.labelNombre6.Size = new System.Drawing.Size(50, 20);
            this.labelNombre6.TabIndex = 183;
            this.labelNombre6.Text = "Slot 6";
            this.labelNombre6.UseMnemonic = false;
            // 
            // labelNombre5
            // 
            this.labelNombre5.AutoSize = true;
            this.labelNombre5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNombre5.Location = new System.Drawing.Point(723, 232);
            this.labelNombre5.Name = "labelNombre5";
            this.labelNombre5.Size = new System.Drawing.Size(50, 20);
            this.labelNombre5.TabIndex = 182;
            this.labelNombre5.Text = "Slot 5";
            this.labelNombre5.UseMnemonic = false;
            // 
            // pictureBoxQVRLineB01
            // 
            this.pictureBoxQVRLineB01.Location = new System.Drawing.Point(211, 283);
            this.pictureBoxQVRLineB01.Name = "pictureBoxQVRLineB01";
            this.pictureBoxQVRLineB01.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVRLineB01.TabIndex = 186;
            this.pictureBoxQVRLineB01.TabStop = false;
            // 
            // pictureBoxQVRLineA01
            // 
            this.pictureBoxQVRLineA01.Location = new System.Drawing.Point(211, 273);
            this.pictureBoxQVRLineA01.Name = "pictureBoxQVRLineA01";
            this.pictureBoxQVRLineA01.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVRLineA01.TabIndex = 187;
            this.pictureBoxQVRLineA01.TabStop = false;
            // 
            // pictureBoxQVRLineA02
            // 
            this.pictureBoxQVRLineA02.Location = new System.Drawing.Point(211, 432);
            this.pictureBoxQVRLineA02.Name = "pictureBoxQVRLineA02";
            this.pictureBoxQVRLineA02.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVRLineA02.TabIndex = 188;
            this.pictureBoxQVRLineA02.TabStop = false;
            // 
            // pictureBoxQVRLineB02
            // 
            this.pictureBoxQVRLineB02.Location = new System.Drawing.Point(211, 442);
            this.pictureBoxQVRLineB02.Name = "pictureBoxQVRLineB02";
            this.pictureBoxQVRLineB02.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVRLineB02.TabIndex = 189;
            this.pictureBoxQVRLineB02.TabStop = false;
            // 
            // pictureBoxQVLLineA03
            // 
            this.pictureBoxQVLLineA03.Location = new System.Drawing.Point(631, 273);
            this.pictureBoxQVLLineA03.Name = "pictureBoxQVLLineA03";
            this.pictureBoxQVLLineA03.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVLLineA03.TabIndex = 190;
            this.pictureBoxQVLLineA03.TabStop = false;
            // 
            // pictureBoxQVLLineB03
            // 
            this.pictureBoxQVLLineB03.Location = new System.Drawing.Point(631, 283);
            this.pictureBoxQVLLineB03.Name = "pictureBoxQVLLineB03";
            this.pictureBoxQVLLineB03.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVLLineB03.TabIndex = 191;
            this.pictureBoxQVLLineB03.TabStop = false;
            // 
            // pictureBoxQVLLineA04
            // 
            this.pictureBoxQVLLineA04.Location = new System.Drawing.Point(631, 432);
            this.pictureBoxQVLLineA04.Name = "pictureBoxQVLLineA04";
            this.pictureBoxQVLLineA04.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVLLineA04.TabIndex = 192;
            this.pictureBoxQVLLineA04.TabStop = false;
            // 
            // pictureBoxQVLLineB04
            // 
            this.pictureBoxQVLLineB04.Location = new System.Drawing.Point(631, 442);
            this.pictureBoxQVLLineB04.Name = "pictureBoxQVLLineB04";
            this.pictureBoxQVLLineB04.Size = new System.Drawing.Size(70, 10);
            this.pictureBoxQVLLineB04.TabIndex = 193;
            this.pictureBoxQVLLineB04.TabStop = false;
            // 
            // FormTorneoTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.pictureBoxQVLLineB04);
            this.Controls.Add(this.pictureBoxQVLLineA04);
            this.Controls.Add(this.pictureBoxQVLLineB03);
            this.Controls.Add(this.pictureBoxQVLLineA03);
            this.Controls.Add(this.pictureBoxQVRLineB02);
            this.Controls.Add(this.pictureBoxQVRLineA02);
            this.Controls.Add(this.pictureBoxQVRLineA01);
            this.Controls.Add(this.pictureBoxQVRLineB01);
            this.Controls.Add(this.labelNombre8);
            this.Controls.Add(this.labelNombre7);
            this.Controls.Add(this.labelNombre6);
            this.Controls.Add(this.labelNombre5);
            this.Controls.Add(this.pictureBoxDLB04);
            this.Controls.Add(this.pictureBoxULA04);
            this.Controls.Add(this.pictureBoxDLB03);
            this.Controls.Add(this.pictureBoxULA03);
            this.Controls.Add(this.pictureBoxQVLLineB06);
            this.Controls.Add(this.pictureBoxQVLLineA06);
            this.Controls.Add(this.pictureBoxVLLineB06);
            this.Controls.Add(this.pictureBoxVLLineA06);
            this.Controls.Add(this.pictureBoxDLB06);
            this.Controls.Add(this.pictureBoxULA06);
            this.Controls.Add(this.pictureBoxVRLineC08);
            this.Controls.Add(this.pictureBoxQVRLineB05);
            this.Controls.Add(this.pictureBoxQVRLineA05);
            this.Controls.Add(this.pictureBoxVRLineB05);
            this.Controls.Add(this.pictureBoxVRLineA05);
            this.Controls.Add(this.labelNombreCombate);
            this.Controls.Add(this.pictureBoxHLineB07);
            this.Controls.Add(this.pictureBoxCross07);
            this.Controls.Add(this.pictureBoxHLineA07);
            this.Controls.Add(this.pictureBoxDRB05);
            this.Controls.Add(this.pictureBoxURA05);
            this.Controls.Add(this.pictureBoxDRB02);
            this.Controls.Add(this.pictureBoxURA02);
            this.Controls.Add(this.pictureBoxDRB01);
            this.Controls.Add(this.pictureBoxURA01);
            this.Controls.Add(this.labelNombre4);
            this.Controls.Add(this.labelNombre3);
            this.Controls.Add(this.labelNombre2);
            this.Controls.Add(this.labelNombre1);
            this.Controls.Add(this.labelBoss);
            this.Controls.Add(this.labelTorneo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormTorneoTeam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormTorneoTeam";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTorneoTeam_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHLineB07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCross07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHLineA07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDRB01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxURA01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineA05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineB05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineA05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineB05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVRLineC08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineB06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineA06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLLineB06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLLineA06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDLB03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxULA03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineB01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineA01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineA02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVRLineB02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineA03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineB03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineA04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQVLLineB04)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
