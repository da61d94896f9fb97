/*
 * Shows a pre-battle screen for challenge mode, with the player's characters on one side and one
 * or two rivals on the other, each with experience, upgraded-move count and extra BP. The
 * constructor builds picture boxes for each side and rival, loads the player's saved stats from
 * save.dat, then a 3-second timer steps the screen through stages. Stage 0 shows the rival's stats
 * as "?". Stage 1 generates a random rival, or reuses the one passed in when continuing, and shows
 * it. Stage 2 hands the rival data to the parent form, opens the battle form and closes this one.
 * Stat arrays are indexed [side, rival], with side 0 the player and side 1 the rival.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Libreria;

namespace QBBattle
{
    /// <summary>
    /// Must be shown as an MDI child whose MdiParent is a FormPrincipal, because the stage-2 code
    /// casts MdiParent to that type.
    /// </summary>
    public class FormChallenge : Form
    {

        #region Campos
        private System.ComponentModel.IContainer components = null;
        private Label labelChallenge;
        private System.Windows.Forms.PictureBox pictureBoxPlayer1;
        private System.Windows.Forms.PictureBox pictureBoxPlayer2;
        private System.Windows.Forms.Label labelXP1;
        private System.Windows.Forms.Label labelUpgrade1;
        private System.Windows.Forms.Label labelBP1;
        private System.Windows.Forms.Label labelBP2;
        private System.Windows.Forms.Label labelUpgrade2;
        private System.Windows.Forms.Label labelXP2;
        private System.Windows.Forms.Label labelVersus;

        /// <summary>
        /// Width and height of the form before the last CambiaTamanyo call; half of each is the
        /// midpoint that decides which controls move.
        /// </summary>
        private int antiguoX;
        private int antiguoY;
        /// <summary>
        /// Growth amounts from the last CambiaTamanyo call, reused by all three of its layout
        /// passes.
        /// </summary>
        private int nuevoAmplitud;
        private int nuevoAltura;

        /// <summary>
        /// For side 0, upgradedMoves is the sum of the player's 32 upgrade counts. For side 1 it is
        /// the number of upgrades CreaNuevoRival must hand out.
        /// </summary>
        private int[,] experienciaTotal;
        private int[,] upgradedMoves;
        private int[,] extraBP;
        /// <summary>
        /// Image path for each box, [side, rival]; "." marks a box that has no picture yet, which
        /// CambiaTamanyo checks before reloading.
        /// </summary>
        private String[,] paginaDibujada;
        private String[] personaje;
        private String[] rival;
        private String ruta;

        /// <summary>
        /// Upgrade count per move, indexed [move, side, rival], with 32 moves per character.
        /// </summary>
        private int[,,] mejoras;
        /// <summary>
        /// Saved challenge round for each player character; it stays 0 when no record is found or
        /// the record is older than version 3.
        /// </summary>
        private int[] numeroRound;
        private System.Timers.Timer temporizador;
        /// <summary>
        /// Current stage, 0 to 2; CambiaEstado reads it and OnTimedEvent advances it.
        /// </summary>
        private int estadoChallenge;
        /// <summary>
        /// True when the rival's stats come from the constructor arguments, so no rival is
        /// generated and nothing is copied back to the parent.
        /// </summary>
        private bool continuando;
        private int numeroRivales;

        /// <summary>
        /// Boxes created at run time, named "pictureBoxExtra{side}-{rival}" so CambiaTamanyo can
        /// match each one to its path in paginaDibujada.
        /// </summary>
        private System.Windows.Forms.PictureBox[,] imagenPersonaje;


        #endregion

        #region Constructor
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public FormChallenge(string[] miPersonaje, string[] miRival, string rutaDirectorio, int nuevoX, int nuevoY, bool continua, int[] experienciaRival, int[,] mejorasRival, int[] rivalExtraBP, int numRivales)
        {
            // The designer controls must exist before the extra boxes are added and before any
            // label text is written.
            InitializeComponent();

            this.numeroRivales = numRivales;
            this.paginaDibujada = new String[2,numRivales];
            this.experienciaTotal = new int[2, numRivales];
            this.upgradedMoves = new int[2, numRivales];
            this.extraBP = new int[2, numRivales];
            this.mejoras = new int[32, 2, numRivales];
            this.paginaDibujada = new String[2,numRivales];
            this.imagenPersonaje = new System.Windows.Forms.PictureBox[2, numRivales];
            this.numeroRound = new int[numRivales];

            // With one rival, each side gets a single 225x300 box at the designer positions. With
            // two rivals, each side gets two 112x150 boxes 140 px apart, for example player boxes
            // at x=100 and 240 and rival boxes at x=500 and 640. Any other count leaves the boxes
            // at their default location and size.
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < numRivales; j++)
                {
                    this.imagenPersonaje[i, j] = new System.Windows.Forms.PictureBox();
                    this.imagenPersonaje[i, j].Name = "pictureBoxExtra" + i + "-" + j;
                    this.imagenPersonaje[i, j].Visible = true;
                    this.Controls.Add(this.imagenPersonaje[i, j]);

                    if (i == 0)
                    {
                        if (numRivales == 1)
                        {
                            this.imagenPersonaje[i, j].Location = new System.Drawing.Point(129, 149);
                            this.imagenPersonaje[i, j].Size = new System.Drawing.Size(225, 300);
                        }
                        if (numRivales == 2)
                        {
                            this.imagenPersonaje[i, j].Location = new System.Drawing.Point(100+140*j, 149);
                            this.imagenPersonaje[i, j].Size = new System.Drawing.Size(112, 150);
                        }
                    }
                    else
                    {
                        if (numRivales == 1)
                        {
                            this.imagenPersonaje[i, j].Location = new System.Drawing.Point(528, 149);
                            this.imagenPersonaje[i, j].Size = new System.Drawing.Size(225, 300);
                        }
                        if (numRivales == 2)
                        {
                            this.imagenPersonaje[i, j].Location = new System.Drawing.Point(500 + 140 * j, 149);
                            this.imagenPersonaje[i, j].Size = new System.Drawing.Size(112, 150);
                        }
                    }
                }
            }
            

            this.personaje = miPersonaje;
            this.ruta = rutaDirectorio;
            this.rival = miRival;
            this.continuando = continua;
            this.estadoChallenge = 0;

            // A resumed rival's experience, upgrades and extra BP come from the caller's arrays,
            // which are indexed by rival. The stage is set to 1 so the "?" placeholder stage is
            // skipped.
            if (continuando)
            {
                for (int i = 0; i < numRivales; i++)
                {
                    this.experienciaTotal[1, i] = experienciaRival[i];

                    for (int j = 0; j < 32; j++)
                    {
                        this.mejoras[j, 1, i] = mejorasRival[j, i];
                    }

                    this.extraBP[1, i] = rivalExtraBP[i];
                    this.estadoChallenge = 1;
                }
            }

            // SynchronizingObject makes Elapsed run on the form's UI thread, so the handler can
            // touch controls. The timer is started only after the layout below is done.
            this.temporizador = new System.Timers.Timer();
            this.temporizador.Interval = 3000;
            this.temporizador.SynchronizingObject = this;
            this.temporizador.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimedEvent);
            this.temporizador.Stop();
            // Player pictures come from ruta + "chars/<name>/<name>_01.jpg" and are scaled into
            // the boxes sized above.
            for (int i = 0; i < numRivales; i++)
            {
                this.paginaDibujada[0, i] = this.ruta + "chars/" + this.personaje[i] + "/" + this.personaje[i] + "_01.jpg";
                this.DibujaImagen(this.imagenPersonaje[0, i], this.paginaDibujada[0, i]);
                this.Controls.Add(this.imagenPersonaje[0, i]);
            }

            // CargaMejoras must run first, because it sets the rival's upgrade target that stage 1
            // uses. CambiaTamanyo runs after the images are drawn so it can rescale them.
            this.CargaMejoras();
            this.CambiaEstado();
            this.CambiaTamanyo(nuevoX, nuevoY);
            this.temporizador.Start();
        }
        #endregion temporizador
        /// <summary>
        /// Stops the timer, runs the next stage, and restarts the timer only while the stage is
        /// below 2. A new challenge therefore ticks twice (0→1, then 1→2), while a resumed one
        /// ticks once (1→2). Stopping first keeps a tick from arriving while the stage code is
        /// still running.
        /// </summary>
        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            this.temporizador.Stop();
            this.estadoChallenge++;
            this.CambiaEstado();
            if (this.estadoChallenge < 2)
                this.temporizador.Start();
        }

        #region MetodosPublicos
        /// <summary>
        /// Método usado para cambiar el estado de la partida entre los posibles estados del Challenge
        /// </summary>
        private void CambiaEstado()
        {
            
            // Stage 0 shows the player's stats next to "?" for the rival.
            if (this.estadoChallenge == 0)
            {
                this.PonEtiquetas();
            }
            // Stage 1 generates the rival for a new challenge, then shows its stats and pictures.
            if (this.estadoChallenge == 1)
            {
                if (!this.continuando)
                    this.CreaNuevoRival();
                this.PonEtiquetas();
            }

            // Stage 2 gives a freshly generated rival's arrays to the parent form before the
            // battle starts; a resumed rival is not copied again.
            if (this.estadoChallenge == 2)
            {
                if (!this.continuando)
                    ((FormPrincipal)this.MdiParent).CopiaRivalChallenge(this.experienciaTotal, this.mejoras, this.extraBP);

                this.EmpiezaSiguienteCombate();
            }

        }
        /// <summary>
        /// Metodo que empieza el siguiente combate y cierra la pág de Challenge
        /// </summary>
        private void EmpiezaSiguienteCombate()
        {
            //Cargamos contenido
            if (this.numeroRivales != 3)
            {
                // With three rivals this block is skipped and the form stays open.
                int diff = ((FormPrincipal)this.MdiParent).dificultad;
                bool randoms = false;
                bool allowPreferred = true;


                // Cambiamos Música
                ((FormPrincipal)this.MdiParent).EmpiezaReproductor("Battle", this.rival[0]);

                //ANCHURA ADICIONAL y A.A. DK 
                int alturaAumentada = ((FormPrincipal)this.MdiParent).AlturaAumentada();
                int anchuraAumentada = ((FormPrincipal)this.MdiParent).AnchuraAumentada();
                int quickSelect = ((FormPrincipal)this.MdiParent).DevuelveQuickSelect();

                // Names are lower-cased and laid out [side, rival] like the stat arrays before
                // being handed to the battle form.
                String[,] personajes = new String[2, this.numeroRivales];
                for (int i = 0; i < this.numeroRivales; i++)
                {
                    personajes[0, i] = this.personaje[i].ToLower();
                    personajes[1, i] = this.rival[i].ToLower();
                }

                FormBatalla batalla = new FormBatalla(personajes, 1, diff, anchuraAumentada, alturaAumentada, 6, false,null);

                // Setting MdiParent before Show makes the battle form a child of the same parent.
                batalla.MdiParent = this.MdiParent;
                batalla.SetEnemy(randoms, allowPreferred);
                batalla.SetQuickSelect(quickSelect);
                // The full upgrade and extra-BP arrays are passed, player side included.
                batalla.SetMejorasRival(this.mejoras, this.extraBP,this.numeroRivales,0);

                batalla.Show();

                // Closing raises FormClosing, which stops the timer.
                this.Close();
            }
        }
        /// <summary>
        /// Método usado para cargar las mejoras de su personaje y del rival respectivo
        /// </summary>
        private void CargaMejoras()
        {

            // Each player character is looked up in save.dat separately. A record counts as a
            // match if its name equals either converted form of the character name.
            for (int i = 0; i < this.numeroRivales; i++)
            {
                //Variables auxiliares
                String auxMejorasPersonaje = "";
                Book MisMovimientos = new Book();
                String personajeCatalogo = MisMovimientos.CambiaNombre(this.personaje[i]);
                String nombreAntiguo = MisMovimientos.ActualizaNombres(this.personaje[i]);
                bool esPersonaje = false;

                //Ponemos valores por defecto
                this.experienciaTotal[0, i] = 0;
                int auxiliar = 0;
                this.numeroRound[i] = 0;

                //Miramos el fichero para cargar ambas mejoras
                FileStream fichero;
                BinaryReader leerDatos;
                int versionFichero;

                // The save file layout as read here is five ranking entries (string, string,
                // int32) that are skipped, then character records until end of stream. Each record
                // is a name string and, if the name is not empty, a version, experience,
                // upgraded-move count, extra BP and 32 upgrade ints. Version 2 and above add a
                // string and 10 ints, and version 3 and above add a round int.
                if (File.Exists(this.ruta + "save.dat"))
                {

                    fichero = new System.IO.FileStream(this.ruta + "save.dat", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    leerDatos = new System.IO.BinaryReader(fichero);
                    for (int i1 = 0; i1 < 5; i1++)
                    {
                        String nombreRanking = leerDatos.ReadString();
                        String personajeRanking = leerDatos.ReadString();
                        int puntosRanking = leerDatos.ReadInt32();
                    }
                    // PeekChar returns -1 at the end of the stream, which ends the loop.
                    int valor = leerDatos.PeekChar();

                    while (valor != -1)
                    {

                        String personajeActual = leerDatos.ReadString();

                        // A record with an empty name has no body, so only the name is consumed.
                        if (!personajeActual.Equals(""))
                        {
                            // The loop keeps going after a match, so if several records match, the
                            // last one's values remain.
                            if (personajeActual == personajeCatalogo || personajeActual == nombreAntiguo)
                            {
                                esPersonaje = true;
                                versionFichero = leerDatos.ReadInt32();
                                //Leemos experiencia
                                this.experienciaTotal[0, i] = leerDatos.ReadInt32();
                                //Leemos movimientos mejorados
                                auxiliar = leerDatos.ReadInt32();

                                //Leemos extra BP
                                this.extraBP[0, i] = leerDatos.ReadInt32();

                                //Leemos mejoras personales
                                for (int i1 = 0; i1 < 32; i1++)
                                {
                                    this.mejoras[i1, 0, i] = leerDatos.ReadInt32();
                                }

                                if (versionFichero > 1)
                                {
                                    auxMejorasPersonaje = leerDatos.ReadString();
                                    // These ten ints are read only to move the stream past them.
                                    for (int j = 0; j < 10; j++)
                                    {
                                        auxiliar = leerDatos.ReadInt32();
                                    }
                                    if (versionFichero > 2)
                                    {
                                        this.numeroRound[i] = leerDatos.ReadInt32();
                                    }
                                }
                            }
                            else
                            {
                                //Leemos versión
                                versionFichero = leerDatos.ReadInt32();

                                //Leemos experiencia
                                int experienciaTotalLeida = leerDatos.ReadInt32();

                                //Leemos movimientos mejorados
                                int experienciaActualLeida = leerDatos.ReadInt32();

                                //Leemos extra BP
                                int saludLeida = leerDatos.ReadInt32();


                                //Leemos mejoras personales
                                for (int i1 = 0; i1 < 32; i1++)
                                {
                                    int mejoras = leerDatos.ReadInt32();
                                }

                                if (versionFichero > 1)
                                {
                                    String colorLeido = leerDatos.ReadString();
                                    for (int j = 0; j < 10; j++)
                                    {
                                        int mejoras = leerDatos.ReadInt32();
                                    }
                                    if (versionFichero > 2)
                                    {
                                        int rondaChallengeLeida = leerDatos.ReadInt32();
                                    }
                                }
                            }
                        }
                        valor = leerDatos.PeekChar();
                    }
                    leerDatos.Close();
                    fichero.Close();
                }
                //Calculo bases
                for (int i1 = 0; i1 < 32; i1++)
                {
                    // The player's upgrades keep saved values only when a record was found, and
                    // a new rival's start at zero before generation. A resumed rival keeps the
                    // upgrades passed in.
                    if (!esPersonaje)
                        this.mejoras[i1, 0, i] = 0;
                    if (!this.continuando)
                        this.mejoras[i1, 1, i] = 0;
                }
                // The player's count is the sum of all upgrade levels; for example, three moves at
                // levels 2, 1 and 1 give 4.
                this.upgradedMoves[0, i] = 0;
                for (int j = 0; j < 32; j++)
                {
                    this.upgradedMoves[0, i] += this.mejoras[j, 0, i];
                }
                // The rival's upgrade target grows with the saved round: round 0 gives 3 and round
                // 4 gives 15.
                this.upgradedMoves[1, i] = (this.numeroRound[i] + 1) * 3;
            }
        }

        /// <summary>
        /// Método que pone las etiquetas correspondientes a los personajes
        /// </summary>
        private void PonEtiquetas()
        {
            // The first rival sets each label; later rivals append " - value", so experience of
            // 120 and 80 shows as "Experience Points: 120 - 80".
            String roundes = "";
            String personajes = "";

            for (int i = 0; i < this.numeroRivales; i++)
            {
                if (i > 0)
                {
                    this.labelXP1.Text = this.labelXP1.Text + " - " + this.experienciaTotal[0, i];
                    this.labelUpgrade1.Text = this.labelUpgrade1.Text + " - " + this.upgradedMoves[0, i];
                    this.labelBP1.Text = this.labelBP1.Text + " - " + this.extraBP[0, i];
                }
                else
                {
                    this.labelXP1.Text = "Experience Points: " + this.experienciaTotal[0, i];
                    this.labelUpgrade1.Text = "Upgraded Moves: " + this.upgradedMoves[0, i];
                    this.labelBP1.Text = "Extra BP: " + this.extraBP[0, i];
                }

                // In stage 0 the rival side gets only placeholder text and a "." path, so
                // CambiaTamanyo resizes the box without loading an image.
                if (this.estadoChallenge == 0)
                {
                    this.labelChallenge.Text = "Generating new challenger...";
                    this.paginaDibujada[1, 0] = "."; //Para que no se muestre 
                    // Set once: with two rivals a second set while the first load runs throws on Mono.
                    if (i == 0)
                        this.pictureBoxPlayer2.ImageLocation = ".";
                    this.labelXP2.Text = "Experience Points: ?";
                    this.labelUpgrade2.Text = "Upgraded Moves: ?";
                    this.labelBP2.Text = "Extra BP: ?";

                }
                else
                {
                    // Round numbers are shown 1-based and joined with "-", as are the rivals'
                    // converted names. The title is written only once, at the last rival; for
                    // example, rounds 0 and 2 show "Challenge Mode Round 1-3: Vs A-B".
                    Book Libro = new Book();

                        if (i > 0)
                        {
                            roundes = roundes + "-";
                            personajes = personajes + "-";
                        }
                        roundes = roundes + (this.numeroRound[i] + 1);
                        personajes = personajes + Libro.CambiaNombre(this.rival[i]);
                        if(i == this.numeroRivales-1)
                        {
                            this.labelChallenge.Text = "Challenge Mode Round "+roundes+": Vs " + personajes;
                        }
                    // The rival's picture uses the same folder and file pattern as the player's.
                    this.paginaDibujada[1, i] = this.ruta + "chars/" + this.rival[i] + "/" + this.rival[i] + "_01.jpg";
                    this.DibujaImagen(this.imagenPersonaje[1, i], this.paginaDibujada[1, i]);

                    if (i > 0)
                    {
                        this.labelXP2.Text = this.labelXP2.Text + " - " + this.experienciaTotal[1, i];
                        this.labelUpgrade2.Text = this.labelUpgrade2.Text + " - " + this.upgradedMoves[1, i];
                        this.labelBP2.Text = this.labelBP2.Text + " - " + this.extraBP[1, i];
                    }
                    else
                    {
                        this.labelXP2.Text = "Experience Points: " + this.experienciaTotal[1, i];
                        this.labelUpgrade2.Text = "Upgraded Moves: " + this.upgradedMoves[1, i];
                        this.labelBP2.Text = "Extra BP: " + this.extraBP[1, i];
                    }
                }
            }
        }

        /// <summary>
        /// Método que genera un rival de forma aleatoria
        /// </summary>
        private void CreaNuevoRival()
        {
            // Each rival is built separately from its data/<rival>-s.txt file. The third parameter
            // from that file is the experience added per upgrade, and the move table supplies a
            // color code in column 5 and a column 4 value, where "-9" excludes the move.
            for (int i = 0; i < this.numeroRivales; i++)
            {
                extraBP[1, i] = 0;
                int dificultad;
                int[] resto;
                string[,] movimientos = new string[40, 7];
                Book auxiliar = new Book();

                //Cargamos datos de interes
                auxiliar.CargaInfo(ruta + "data/" + this.rival[i] + "-s.txt");
                resto = auxiliar.DevuelveParametros();
                dificultad = resto[2];
                movimientos = auxiliar.DevuelveMovimientos();

                //Generacion nuevo rival de forma aleatoria
                Random aleatorio = new Random(DateTime.Now.Millisecond);
                int movMejorados = 0;
                // Holds the color codes finished in the current cycle; it is cleared once all
                // eight codes are present.
                string movimientosAyudas = ""; //Empieza una cadena vacía porque no ha mejorado aún ni un movimiento
                // Indices of the current color's moves not yet upgraded in this pass, packed at
                // the front, with -1 after the last one.
                int[] listaEstado = new int[10];
                string auxColor = "";
                for (int j = 0; j < 10; j++)
                {
                    listaEstado[j] = -1;
                }
                //Empezamos la mejora de estadisticas
                while (movMejorados < this.upgradedMoves[1, i])
                {
                    int indice = 0;
                    this.experienciaTotal[1, i] = this.experienciaTotal[1, i] + dificultad;
                    //Antes de decidir el nuevo color, comprobamos las listaEstado
                    bool vacio = true;
                    for (int j = 0; j < 10; j++)
                    {
                        if (listaEstado[j] != -1) vacio = false;
                    }
                    //Si está vacío, significa que tiene permitido seleccionar color
                    if (vacio)
                    {
                        //Nos aseguramos de que el color es aleatorio y que aún no está toda la lista llena
                        string[] colores = {"O", "D", "U", "Y", "G", "W", "K", "B" };
 
                        int numeroActual = 0;
                        while ((numeroActual < 6)&&(colores[numeroActual] != ""))
                        {
                            if (this.ColorCompleto(colores[numeroActual], movimientosAyudas))
                            {
                                for (int j = numeroActual; j < 7; j++)
                                {
                                    colores[j] = colores[j + 1]; 
                                }
                                colores[7] = "";
                            }
                            else
                                numeroActual = numeroActual + 1;
                        }
                        auxColor = colores[aleatorio.Next(numeroActual)];
                        int indiceAux = 0;
                        // Only the first 32 rows of the move table are considered.
                        for (int j = 0; j < 32; j++)
                        {
                            if ((movimientos[j, 5] == auxColor)&&(movimientos[j,4]!="-9"))
                            {
                                listaEstado[indiceAux] = j;
                                indiceAux++;
                            }
                        }
                    }
                    //Calculamos el numero de "movimientos" disponibles. Lo haremos mediante un bucle
                    int iterador = 0;
                    while (listaEstado[iterador] != -1)
                        iterador++;
                    // Un color sin movimientos mejorables cuenta como completo
                    if (iterador == 0)
                    {
                        // The experience added at the start of this pass is taken back, and
                        // movMejorados is not increased, so this pass hands out no upgrade.
                        this.experienciaTotal[1, i] = this.experienciaTotal[1, i] - dificultad;
                        movimientosAyudas = movimientosAyudas + auxColor;
                        if (this.ListaCompleta(movimientosAyudas))
                            movimientosAyudas = "";
                        continue;
                    }

                    //Como sabemos cuantos se mejoran, elegimos uno de forma aleatoria
                    indice = aleatorio.Next(iterador);
                    int i2 = listaEstado[indice];

                    //mejoramos
                    this.mejoras[i2, 1, i] = this.mejoras[i2, 1, i] + 1;

                    //Recalculamos la lista de estados
                    for (int j = indice; j < 9; j++)
                    {
                        listaEstado[j] = listaEstado[j + 1];
                    }

                    //Cuando se quede la lista a cero, retornamos al inicio para seleccionar el nuevo color
                    if (listaEstado[0] == -1)
                    {
                        movimientosAyudas = movimientosAyudas + auxColor;
                        dificultad++;
                        this.extraBP[1, i] = this.extraBP[1, i] + 1;
                        //Comprobamos lista completa
                        if (this.ListaCompleta(movimientosAyudas))
                            movimientosAyudas = "";
                    }
                    movMejorados++;
                }

                // A final random bonus from 0 to dificultad-1 is added; when dificultad is 0, Next
                // returns 0.
                aleatorio = new Random(DateTime.Now.Millisecond);
                this.experienciaTotal[1, i] = this.experienciaTotal[1, i] + aleatorio.Next(dificultad);
            }
        }

        /// <summary>
        /// Método que devuelve si un color está ya en la selección o no
        /// </summary>
        /// <param name="color">color a comprobar</param>
        /// <param name="colorMejoras">colores anteriores</param>
        /// <returns>inidicador de si hay un color o no</returns>
        private bool ColorCompleto(string color, string colorMejoras)
        {
            // Compares the code with each single character of the list; an empty list gives false.
            bool resultado = false;
            for (int i = 0; i < colorMejoras.Length; i++)
            {
                if (color == colorMejoras[i].ToString())
                    resultado = true;
            }
            return resultado;
        }

        /// <summary>
        /// Método que indica si una lista está completa o no
        /// </summary>
        /// <param name="colorMejoras">lista de colores a comprobar</param>
        /// <returns>indicador de si una lista está completa o no</returns>
        private bool ListaCompleta(string colorMejoras)
        {
            // True only when every one of the eight codes appears at least once, whatever the
            // order or repeats.
            bool resultado = true;
            string[] colores = { "O", "D", "U", "Y", "G", "W", "K", "B" };
            for (int i = 0; i < 8; i++)
                resultado = resultado && (ColorCompleto(colores[i], colorMejoras));
            return resultado;
        }

        /// <summary>
        /// Método usado para cambiar el tamaño de las cajas del challenge
        /// </summary>
        /// <param name="nuevoX"> parametro para cambiar la anchura de las cajas</param>
        /// <param name="nuevoY">parametro para cambiar la altura de las cajas</param>
        public void CambiaTamanyo(int nuevoX, int nuevoY)
        {
            
            // pictureBoxPlayer1 is the size reference for every picture box; its designer size is
            // 225x300.
            int anchuraAntigua = this.pictureBoxPlayer1.Width;
            int alturaAntigua = this.pictureBoxPlayer1.Height;

            // The form grows by the given amounts, and its old size is kept as the midpoint
            // reference.
            this.antiguoX = this.Width;
            this.antiguoY = this.Height;
            this.Width += nuevoX;
            this.Height += nuevoY;

            this.nuevoAmplitud = nuevoX;
            this.nuevoAltura = nuevoY;
            String aux = ".";
            //Cambiamos el tamaño y posición de cada imagen
            foreach (Control object1 in Controls)
            {
                Control object2 = (Control)object1;

                if (object2.Name != "labelChallenge" && object2.Name != "labelVersus")
                {
                    if (object2.Name.StartsWith("pictureBox"))
                    {
                        // Boxes that already show an image are redrawn from their file at the new
                        // size. Any box name not listed here uses the path of player box [0,0].
                        if (((PictureBox)object2).Image != null)
                        {
                            aux = this.paginaDibujada[0, 0];
                            if (object2.Name == "pictureBoxExtra1-0")
                                aux = this.paginaDibujada[1, 0];
                            if (object2.Name == "pictureBoxExtra0-1")
                                aux = this.paginaDibujada[0, 1];
                            if (object2.Name == "pictureBoxExtra1-1")
                                aux = this.paginaDibujada[1, 1];
                            if (object2.Name == "pictureBoxExtra2-0")
                                aux = this.paginaDibujada[0, 2];
                            if (object2.Name == "pictureBoxExtra2-1")
                                aux = this.paginaDibujada[1, 2];
                            if (aux != ".")
                            {
                                object2.Height = alturaAntigua + this.nuevoAltura;
                                object2.Width = (alturaAntigua + this.nuevoAltura) * anchuraAntigua / alturaAntigua;
                                System.Drawing.Bitmap bm = new Bitmap(aux);
                                // The image width follows the box height and is capped at the box
                                // width. For example, a 450x600 picture in a 300x400 box becomes
                                // 300x400, while a 600x600 one is capped at 300 wide and squeezed.
                                double prueba = bm.Width * ((double)object2.Height / bm.Height);
                                int final = (int)prueba;
                                if (final > object2.Width)
                                    final = object2.Width;
                                bm = this.ResizeBitmap(bm, final, object2.Height);
                                // The box gets a clone, so the local bitmap can be disposed.
                                Image tempimage = (Image)bm.Clone();
                                ((PictureBox)object2).Image = tempimage;
                                bm.Dispose();
                            }
                            else
                            {
                                object2.Height = alturaAntigua + this.nuevoAltura;
                                object2.Width = (alturaAntigua + this.nuevoAltura) * anchuraAntigua / alturaAntigua;
                            }
                        }
                        else
                        {
                            object2.Height = alturaAntigua + this.nuevoAltura;
                            object2.Width = (alturaAntigua + this.nuevoAltura) * anchuraAntigua / alturaAntigua;
                        }
                    }

                    // Controls right of the old horizontal center shift right by half the added
                    // width. Controls below the old vertical center shift down by the full added
                    // height; for example, with a width of 980, a box at x=528 lies past 490 and
                    // moves.
                    if (object2.Location.X > this.antiguoX / 2)
                    {
                        object2.Location = new System.Drawing.Point(object2.Location.X + this.nuevoAmplitud / 2, object2.Location.Y);
                    }
                    if (object2.Location.Y > this.antiguoY / 2)
                    {
                        object2.Location = new System.Drawing.Point(object2.Location.X, object2.Location.Y + this.nuevoAltura);
                    }
                }
            }

            // This pass must follow the first one because it centers the two title labels on the
            // picture boxes' new positions. The "VS" label also drops by half the added height.
            foreach (Control object1 in Controls)
            {
                Control object2 = (Control)object1;
                if (object2.Name == "labelChallenge" || object2.Name == "labelVersus")
                {
                    if (object2.Name == "labelChallenge")
                        object2.Location = new System.Drawing.Point((this.pictureBoxPlayer1.Location.X + this.pictureBoxPlayer2.Location.X) / 2, object2.Location.Y);
                    if (object2.Name == "labelVersus")
                        object2.Location = new System.Drawing.Point((this.pictureBoxPlayer1.Location.X + this.pictureBoxPlayer1.Width + this.pictureBoxPlayer2.Location.X) / 2, object2.Location.Y + this.nuevoAltura / 2);
                }
            }

            // The stat labels move right by half the growth of the reference box, for example
            // (300-225)/2 = 37 px, so they stay centered under the boxes.
            int diferencia = this.pictureBoxPlayer1.Width - anchuraAntigua;

            foreach (Control object1 in Controls)
            {
                Control object2 = (Control)object1;

                if (!object2.Name.StartsWith("pictureBox") && object2.Name != "labelVersus" && object2.Name != "labelChallenge")
                {

                    object2.Location = new System.Drawing.Point(object2.Location.X + diferencia / 2, object2.Location.Y);
                }
            }
        }

        /// <summary>
        /// Métdo usado para reajustar el tamaño de una imagen a la de su picturebox
        /// </summary>
        /// <param name="b">Imagen original</param>
        /// <param name="nWidth">anhcura de la imagen original</param>
        /// <param name="nHeight">altura de la imagen original</param>
        /// <returns>Devuelve la imagen final</returns>
        private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            // Returns a new bitmap stretched to exactly the given size; the source bitmap is not
            // disposed here.
            Bitmap finalImage = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage(finalImage))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return finalImage;
        }

        /// <summary>
        /// Dibuja la imagen seleccionada por url en el picturebox seleccionado por parámetro.
        /// </summary>
        /// <param name="picture">PictureBox en el que pondremos la imagen</param>
        /// <param name="url">direccion de la imagen a mostrar</param>
        private void DibujaImagen(PictureBox picture, string url)
        {
            // The picture height always equals the box height, and its width is scaled to match
            // and capped at the box width. The Bitmap constructor throws if the file cannot be
            // loaded, so each shown character needs its _01.jpg.
            Bitmap bm = new Bitmap(url);
            double prueba = bm.Width * ((double)picture.Height / bm.Height);
            int final = (int) prueba;
            if (final > picture.Width)
                final = picture.Width;
            bm = this.ResizeBitmap(bm, final, picture.Height);
            Image tempimage = (Image)bm.Clone();
            picture.Image = tempimage;
            bm.Dispose();
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Método que detiene el timer al cerrar el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormChallenge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer keeps a pending tick from running stage code after the form has
            // closed.
            temporizador.Stop();
        }

        /// <summary>
        /// Método usado en la liberación de recursos
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer container; the base Form then disposes its child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region CodigoGenerado

        /// <summary>
        /// Lays the form out on a 980x720 borderless client area. The two designer picture boxes
        /// stay hidden and serve only as size and position references for CambiaTamanyo and the
        /// title centering.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelChallenge = new System.Windows.Forms.Label();
            this.pictureBoxPlayer1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPlayer2 = new System.Windows.Forms.PictureBox();
            this.labelXP1 = new System.Windows.Forms.Label();
            this.labelUpgrade1 = new System.Windows.Forms.Label();
            this.labelBP1 = new System.Windows.Forms.Label();
            this.labelBP2 = new System.Windows.Forms.Label();
            this.labelUpgrade2 = new System.Windows.Forms.Label();
            this.labelXP2 = new System.Windows.Forms.Label();
            this.labelVersus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelChallenge
            // 
            this.labelChallenge.AutoSize = true;
            this.labelChallenge.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChallenge.Location = new System.Drawing.Point(300, 57);
            this.labelChallenge.Name = "labelChallenge";
            this.labelChallenge.Size = new System.Drawing.Size(196, 20);
            this.labelChallenge.TabIndex = 34;
            this.labelChallenge.Text = "Challenge Mode Round";
            this.labelChallenge.UseMnemonic = false;
            // 
            // pictureBoxPlayer1
            // 
            this.pictureBoxPlayer1.Location = new System.Drawing.Point(129, 149);
            this.pictureBoxPlayer1.Name = "pictureBoxPlayer1";
            this.pictureBoxPlayer1.Size = new System.Drawing.Size(225, 300);
            this.pictureBoxPlayer1.TabIndex = 35;
            this.pictureBoxPlayer1.TabStop = false;
            this.pictureBoxPlayer1.Visible = false;
            // 
            // pictureBoxPlayer2
            // 
            this.pictureBoxPlayer2.Location = new System.Drawing.Point(528, 149);
            this.pictureBoxPlayer2.Name = "pictureBoxPlayer2";
            this.pictureBoxPlayer2.Size = new System.Drawing.Size(225, 300);
            this.pictureBoxPlayer2.TabIndex = 36;
            this.pictureBoxPlayer2.TabStop = false;
            this.pictureBoxPlayer2.Visible = false;
            // 
            // labelXP1
            // 
            this.labelXP1.AutoSize = true;
            this.labelXP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXP1.Location = new System.Drawing.Point(166, 480);
            this.labelXP1.Name = "labelXP1";
            this.labelXP1.Size = new System.Drawing.Size(129, 17);
            this.labelXP1.TabIndex = 37;
            this.labelXP1.Text = "Experience Points: ";
            // 
            // labelUpgrade1
            // 
            this.labelUpgrade1.AutoSize = true;
            this.labelUpgrade1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpgrade1.Location = new System.Drawing.Point(166, 510);
            this.labelUpgrade1.Name = "labelUpgrade1";
            this.labelUpgrade1.Size = new System.Drawing.Size(120, 17);
            this.labelUpgrade1.TabIndex = 38;
            this.labelUpgrade1.Text = "Upgraded moves:";
            // 
            // labelBP1
            // 
            this.labelBP1.AutoSize = true;
            this.labelBP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBP1.Location = new System.Drawing.Point(166, 540);
            this.labelBP1.Name = "labelBP1";
            this.labelBP1.Size = new System.Drawing.Size(66, 17);
            this.labelBP1.TabIndex = 39;
            this.labelBP1.Text = "Extra BP:";
            // 
            // labelBP2
            // 
            this.labelBP2.AutoSize = true;
            this.labelBP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBP2.Location = new System.Drawing.Point(571, 540);
            this.labelBP2.Name = "labelBP2";
            this.labelBP2.Size = new System.Drawing.Size(66, 17);
            this.labelBP2.TabIndex = 42;
            this.labelBP2.Text = "Extra BP:";
            // 
            // labelUpgrade2
            // 
            this.labelUpgrade2.AutoSize = true;
            this.labelUpgrade2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpgrade2.Location = new System.Drawing.Point(571, 510);
            this.labelUpgrade2.Name = "labelUpgrade2";
            this.labelUpgrade2.Size = new System.Drawing.Size(120, 17);
            this.labelUpgrade2.TabIndex = 41;
            this.labelUpgrade2.Text = "Upgraded moves:";
            // 
            // labelXP2
            // 
            this.labelXP2.AutoSize = true;
            this.labelXP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXP2.Location = new System.Drawing.Point(571, 480);
            this.labelXP2.Name = "labelXP2";
            this.labelXP2.Size = new System.Drawing.Size(129, 17);
            this.labelXP2.TabIndex = 40;
            this.labelXP2.Text = "Experience Points: ";
            // 
            // labelVersus
            // 
            this.labelVersus.AutoSize = true;
            this.labelVersus.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersus.Location = new System.Drawing.Point(421, 273);
            this.labelVersus.Name = "labelVersus";
            this.labelVersus.Size = new System.Drawing.Size(50, 31);
            this.labelVersus.TabIndex = 43;
            this.labelVersus.Text = "VS";
            // 
            // FormChallenge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.labelVersus);
            this.Controls.Add(this.labelBP2);
            this.Controls.Add(this.labelUpgrade2);
            this.Controls.Add(this.labelXP2);
            this.Controls.Add(this.labelBP1);
            this.Controls.Add(this.labelUpgrade1);
            this.Controls.Add(this.labelXP1);
            this.Controls.Add(this.pictureBoxPlayer2);
            this.Controls.Add(this.pictureBoxPlayer1);
            this.Controls.Add(this.labelChallenge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormChallenge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormChallenge";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChallenge_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
