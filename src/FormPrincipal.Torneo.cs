using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Org.Mentalis.Multimedia;

namespace QBBattle
{
    /// <summary>
    /// Control Form that manages most of the flow of the program.
    /// </summary>
    public partial class FormPrincipal : Form
    {
        /// <summary>
        /// Needed container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// List o various program options.
        /// </summary>
        private string[] configuracionListaPrograma = new string[] { "Difficulty", "CPU Speed", "Music", "Text Speed", "Quick select", "Width", "Height", "Descriptions", "Blind select", "Music volume", "Reverse images", "Language", "Lock XP", "Scroll bar correction" };
        /// <summary>
        /// List of fixed music patterns.
        /// </summary>
        private string[] modosMusica = new string[] { "Character select", "Battle", "Team select", "Tournament single", "Tournament team", "Story", "Arcade", "Challenge", "Ending", "Ranking", "Result" };
        /// <summary>
        /// Situations that can define a defeat/victory situation for a certain weapon type.
        /// </summary>
        private List<string> listaSituaciones = new List<string>();
        /// <summary>
        /// Weapon list.
        /// </summary>
        private Dictionary<string, string> listaArmasGrupos = new Dictionary<string, string>();
        /// <summary>
        /// Group of situations list.
        /// </summary>
        private Dictionary<string, string> listaGruposSituacionesResultado = new Dictionary<string, string>();
        /// <summary>
        /// Movements that define a weapon different from the character one, per character.
        /// </summary>
        private Dictionary<string, string> listaPersonajesMovimientosArmas = new Dictionary<string, string>();
        /// <summary>
        /// Music per character.
        /// </summary>
        private Dictionary<string, string> musicaPersonajes = new Dictionary<string, string>();
        /// <summary>
        /// Current tutorial index.
        /// </summary>
        private int tutorialActual = 0;

        /// <summary>
        /// Initializes the control form.
        /// </summary>
        public FormPrincipal()
        {
            InitializeComponent();

            version = "43.2";
            nombreLenguaje = "English";
            numeroGlosario = 4000;
            maximoPersonajes = 300;

            reproductor3 = new SoundFile[20];
            informacionCombate = new String[5];

            informacionTurnos = new String[numeroGlosario];
            informacionTextoTurnos = new String[numeroGlosario];

            tutoriales = new String[maximoPersonajes, 3];
            divisionesTutorial = new int[8];
            nombrePersonajesTutorial = new string[maximoPersonajes];
            divisionesPersonajesTutorial = new int[maximoPersonajes];

            listaPersonajes = new String[maximoPersonajes];
            rutaPersonajes = new String[maximoPersonajes];
            biosPersonajes = new String[maximoPersonajes, 30];

            participantesTorneo = new String[18];
            resultadosTorneo = new int[17];
            ganadoresTorneo = new String[17];

            configuracionPrograma = new int[configuracionListaPrograma.Length];
            configuracionPersonajes = new int[maximoPersonajes];
            configuracionListaPersonajes = new String[maximoPersonajes];
            rutaCombates = new String[8];

            mejorasChallenge = new int[32, 3];
            componenteEquipos = new string[20, 3];
            equiposCombate = new string[2];
            rivalExtraBpChallenge = new int[3];
            personajesChallenge = new String[3];
            experienciaRivalChallenge = new int[3];

            itemSaveReplays = new ToolStripMenuItem[10];
            itemLoadReplays = new ToolStripMenuItem[10];

            debug = false;
            string x = Directory.GetCurrentDirectory();
            if (x == "C:\\Users\\devuser\\Documents\\Visual Studio 2010\\Projects\\Book\\InterfazQB\\bin\\Debug")
            {
                debug = true;
            }
            soundFix = false;

            rutaDirectorio = "../../../";
            if (!debug) rutaDirectorio = "./";

            try
            {
                CreaRanking();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error when creating a new ranging. Please let the author now about the following exception: " + e.ToString());
            }

            dificultad = 0;
            quickSelect = 0;

            puertoOnline = -1;

            //texto=1 activado, texto=0 desactivado
            showMoves = 1;

            try
            {
                ConfiguraMusica();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error when loading the music files. Please let the author now about the following exception: " + e.ToString());
            }
            try
            {
                ConfiguraSonido();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error when loading the sound files. Please let the author now about the following exception: " + e.ToString());
            }

            // Valores por defecto
            for (int i = 0; i < configuracionListaPrograma.Length; i++)
                configuracionPrograma[i] = 0;
            EscribeConfiguracion("Music", 1);
            EscribeConfiguracion("Width", this.Width);
            EscribeConfiguracion("Height", this.Height);
            EscribeConfiguracion("Descriptions", 1);
            EscribeConfiguracion("Music volume", 5);

            if (!File.Exists(rutaDirectorio + "system.cfg"))
            {
                try
                {
                    GuardaConfiguracion();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error when saving configuration. Please let the author now about the following exception: " + e.ToString());
                }
            }
            else
            {
                try
                {
                    CargaConfiguracion();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error when loading configuration. Please let the author now about the following exception: " + e.ToString());
                }
            }

            sonidos = null;
            if (!soundFix)
            {
                try
                {
                    reproductor2 = new SoundFile(rutaDirectorio + sourcesMusica[0, 0]);
                    reproductor2.Volume = volumenMusica * 100;
                }
                catch
                {
                    if (File.Exists(sourcesMusica[0, 0]))
                    {
                        MessageBox.Show("There was a problem initializing the music.\r\n\r\nIf the application crashes, please add \"nosound\" at the end of the CFG file.", "Music library failure");
                        soundFix = false;
                    }
                    volumeControlToolStripMenuItem.Enabled = false;
                }
            }
            try { sonidos = new System.Media.SoundPlayer(); }
            catch { MessageBox.Show("There was a problem with the sound player. If the application crashes, let the author know about this problem.", "Sound initializing failure."); }
            volumenMusica = 0;
            try
            {
                volumenMusica = DevuelveConfiguracion("Music volume");
                if (reproductor2 != null)
                {
                    reproductor2.Volume = volumenMusica * 100;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("There was an error with the music volume. Please let the author now about the following exception: " + e.ToString());
            }
            EscribeConfiguracion("Music volume", volumenMusica);

            antiguoWidth = this.Width;
            antiguoHeight = this.Height;
            originalWidth = this.Width;
            originalHeight = 784;
            diferenciaWidth = 0;
            diferenciaHeight = 0;

            dificultad = DevuelveConfiguracion("Difficulty");
            cpuSpeed = DevuelveConfiguracion("CPU Speed");
            musicaSeleccionada = DevuelveConfiguracion("Music");
            textSpeed = DevuelveConfiguracion("Text Speed");
            quickSelect = DevuelveConfiguracion("Quick select");
            this.Width = DevuelveConfiguracion("Width");
            this.Height = DevuelveConfiguracion("Height");
            int altura = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (this.Height > altura && altura > 720) this.Height = 720;
            showMoves = DevuelveConfiguracion("Descriptions");
            blindSelect = DevuelveConfiguracion("Blind select");
            reverseImages = DevuelveConfiguracion("Reverse images");
            language = DevuelveConfiguracion("Language");
            lockExperience = DevuelveConfiguracion("Lock XP");

            // Entrada duplicada
            try
            {
                if (reproductor2 != null)
                {
                    reproductor2.Volume = DevuelveConfiguracion("Music volume") * 100;
                }
            }
            catch { }

            idioma = "";
            PonConfiguracion();
            CompilaTeams();
            CompilaTags();
            CompilaSpecial();

            LlenaMenuItems();

            if (showMoves == 1) CargaGlosario();
            CargaBios();
            CargaPersonajes();
            CargaTutoriales();

            pintarEtiquetasTutorial();

            modoJuego = 1;
            ComienzaJuego();
        }

        /// <summary>
        /// Loads the glossary.
        /// </summary>
        private void CargaGlosario()
        {
            if (File.Exists(rutaDirectorio + "data/glossary" + idioma + ".txt"))
            {
                try
                {
                    StreamReader fichero = new StreamReader(rutaDirectorio + "data/glossary" + idioma + ".txt", System.Text.Encoding.UTF7);
                    string linea = "a";

                    maneuverList = new string[numeroGlosario, 6];

                    int actual = 0;

                    linea = fichero.ReadLine();
                    bool hayBlancos = false;
                    while (linea.StartsWith("--"))
                    {
                        linea = fichero.ReadLine();
                        hayBlancos = true;
                    }
                    if (hayBlancos)
                        linea = fichero.ReadLine();
                    while (linea != "" && linea != null)
                    {
                        int columna = 0;
                        maneuverList[actual, columna] = linea;
                        bool terminado = true;
                        while (terminado)
                        {
                            columna++;
                            linea = fichero.ReadLine();
                            if (linea == "" || linea == null)
                                terminado = false;
                            else
                                maneuverList[actual, columna] = linea;
                        }
                        actual++;
                        linea = fichero.ReadLine();
                    }
                    numeroManeuver = actual;
                    fichero.Close();
                }
                catch
                {
                    MessageBox.Show("There was a problem opening the Glossary.\r\nMake sure the data folder is properly placed and has read permissions");
                }
            }
        }

        /// <summary>
        /// Returns the glossary.
        /// </summary>
        /// <returns>The glossary in an array, where the index is the importance of the line.</returns>
        public string[,] DevuelveGlosario()
        {
            return maneuverList;
        }

        /// <summary>
        /// Returns the number of maneuvers in the glossary.
        /// </summary>
        /// <returns>Returns the number of maneuvers.</returns>
        public int DevuelveNumeroManiobras()
        {
            return numeroManeuver;
        }

        /// <summary>
        /// Returns 1 when the maneuver list is visible, 0 if not.
        /// </summary>
        /// <returns></returns>
        public int DevuelveMuestraDescripciones()
        {
            return showMoves;
        }

        /// <summary>
        /// Informs about the program.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Programmed by Alex Moreno.\r\n\r\nNon-commercial uses only.\r\n\r\nQueen's Blade is a registered trademark of Hobby Japan and Flying Buffalo.\r\n\r\nYou may send your feedback to alex.moreno@mail.example.\r\n\r\nWebsite: http://battlegame.example.", "QB Battle v" + version);
        }

        /// <summary>
        /// Starts the program.
        /// </summary>
        public void ComienzaJuego()
        {
            if (conectadoOnline) preparadoOnline = true;

            switch (modoJuego)
            {
                case 3:
                case 5:
                case 6:
                case 9:
                case 12:
                case 14:
                case 17:
                case 18:
                case 19:
                    NuevoModo1P();
                    break;
                default:
                    if (modoJuego != 7 && modoJuego != 13 && modoJuego != 16) variacion = 0;
                    while (MdiChildren.Length > 0) MdiChildren[0].Close();
                    FormSeleccion vSeleccion1 = new FormSeleccion(AnchuraAumentada(), AlturaAumentada(), rutaDirectorio, modoJuego, variacion, modoOnline, listaPersonajes, numeroPersonajes);
                    vSeleccion1.MdiParent = this;
                    vSeleccion1.Show();
                    break;
            }
            EmpiezaReproductor("Character select", "");
        }

        /// <summary>
        /// Closes the program.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        // The options and the language are kept in system.cfg on leaving, not only after a battle.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            ComparaConfiguracion("", 0);
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Returns the working directory.
        /// </summary>
        /// <returns></returns>
        public string DevuelveRutaDirectorio()
        {
            return rutaDirectorio;
        }

        /// <summary>
        /// Changes the selected music.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int anterior = musicaSeleccionada;
            switch (((ToolStripMenuItem)sender).Text)
            {
                case "BGM 1":
                    musicaSeleccionada = 1;
                    break;
                case "BGM 2":
                    musicaSeleccionada = 2;
                    break;
                case "BGM 3":
                    musicaSeleccionada = 3;
                    break;
                default:
                    musicaSeleccionada = 0;
                    break;
            }
            if (((ToolStripMenuItem)sender).Text == DevuelveCadenaLenguaje("Aleatorio"))
                musicaSeleccionada = 4;
            bgm1ToolStripMenuItem.Checked = false;
            bgm2ToolStripMenuItem.Checked = false;
            bgm3ToolStripMenuItem.Checked = false;
            randomMusicToolStripMenuItem.Checked = false;
            offToolStripMenuItem.Checked = false;
            ((ToolStripMenuItem)sender).Checked = true;

            if (anterior != musicaSeleccionada)
            {
                EmpiezaReproductor(faseMusica, oponenteActual);
            }
        }

        /// <summary>
        /// Starts the music player.
        /// </summary>
        /// <param name="modo">Fixed music to select.</param>
        /// <param name="oponente">Name of the oponent.</param>
        public void EmpiezaReproductor(string modo, string oponente)
        {
            faseMusica = modo;
            oponenteActual = oponente;

            string myPath = "";

            // Determinación del path actual, dependiendo de la fuente:
            string[] splitted = null;
            string sCurrRoot = null;
            int counter;

            if (rutaDirectorio == "../../../")
            {
                string exePath = Directory.GetCurrentDirectory();
                char[] separator = new char[1];
                separator[0] = '\\';
                splitted = exePath.Split(separator);
                sCurrRoot = "";
                for (counter = 0; counter < splitted.Length - 3; counter++)
                    sCurrRoot = sCurrRoot + splitted[counter] + "\\";
                myPath = sCurrRoot;
            }
            else
            {
                sCurrRoot = Directory.GetCurrentDirectory();
                myPath = sCurrRoot;
            }

            int seleccionado = musicaSeleccionada;

            // En el caso del modo aleatorio, obtenemos una clave:
            if (seleccionado == 4)
            {
                Random generador = new Random(System.DateTime.Now.Millisecond);
                seleccionado = generador.Next(3) + 1;
            }

            int indice = 0;
            bool encontrado = false;
            while (indice < modosMusica.Length && !encontrado)
            {
                if (modo == modosMusica[indice])
                {
                    int actual = seleccionado - 1;
                    while (actual >= 0 && sourcesMusica[indice, actual] == null)
                        actual--;
                    if (actual >= 0)
                    {
                        if (!sourcesMusica[indice, actual].StartsWith(".\\") && !sourcesMusica[indice, actual].StartsWith("..\\"))
                        {
                            myPath = "";
                        }
                        myPath += sourcesMusica[indice, actual];
                    }
                    encontrado = true;
                }
                indice++;
            }

            // En el modo batalla, los personajes tienen su BGM particular:
            if (faseMusica == "Battle")
            {
                string aux = "";
                if (musicaPersonajes.TryGetValue(oponenteActual, out aux))
                {
                    if ((!aux.StartsWith(".\\"))&&(!aux.StartsWith("..\\")))
                    {
                        aux = sCurrRoot + "\\" + aux;
                    }
                    myPath = aux;
                }
            }

            if (!soundFix)
            {
                try
                {
                    if (!offToolStripMenuItem.Checked)
                    {
                        if ((reproductor2 != null) && (antiguaCancion != myPath))
                        {
                            reproductor2.Stop();
                            reproductor2.Dispose();
                            reproductor2 = new SoundFile(myPath);
                            reproductor2.Volume = volumenMusica * 100;
                            reproductor2.Repeat = true;
                            reproductor2.Play();

                            antiguaCancion = myPath;
                        }
                    }
                    else
                    {
                        if (reproductor2 != null)
                            reproductor2.Stop();
                        antiguaCancion = "";
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Error when playing music. The resulting error was this: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Plays a sound when a move is finished.
        /// </summary>
        /// <param name="resultado">Result of the move.</param>
        /// <param name="arma">Weapon that carried the move.</param>
        /// <param name="personaje">Character that carried the move.</param>
        /// <param name="movimiento">String representing the move.</param>
        /// <param name="tituloMovimiento">Name of the move.</param>
        public void PlaySound(string resultado, string arma, string personaje, string movimiento, string tituloMovimiento)
        {
            string myPath = "";

            // Determinación del path actual, dependiendo de la fuente:
            if (rutaDirectorio == "../../../")
            {
                string exePath = Directory.GetCurrentDirectory();
                char[] separator = new char[1];
                separator[0] = '\\';
                string[] splitted = exePath.Split(separator);
                string sCurrRoot = "";
                for (int counter = 0; counter < splitted.Length - 3; counter++)
                    sCurrRoot = sCurrRoot + splitted[counter] + "\\";
                myPath = sCurrRoot;
            }
            else
            {
                myPath = Directory.GetCurrentDirectory();
            }


            // Miramos si el movimiento específico, o el confirmar técnica, tienen un arma particular asignada:
            string aux = "";
            if (listaPersonajesMovimientosArmas.TryGetValue(personaje.ToLower() + "-" + movimiento, out aux))
            {
                arma = aux;
            }
            if (listaPersonajesMovimientosArmas.TryGetValue(personaje.ToLower() + "-" + tituloMovimiento + " " + movimiento, out aux))
            {
                arma = aux;
            }

            if (musicaSeleccionada != 0)
            {
                string destino = "";
                try
                {
                    // Obtenemos el grupo de cada arma / movimiento:
                    string grupo = "";
                    listaArmasGrupos.TryGetValue(arma, out grupo);
                    if (!listaArmasGrupos.TryGetValue(arma, out destino))
                    {
                        grupo = "Default";
                    }

                    // Ahora obtenemos del grupo de situaciones ante un resultado concreto, el sonido en particular:
                    listaGruposSituacionesResultado.TryGetValue(grupo + "-" + resultado, out destino);

                    if (!File.Exists(destino))
                    {
                        if (File.Exists(myPath + destino))
                        {
                            destino = myPath + destino;
                        }
                    }

                    if (destino != "")
                    {
                        reproductor3[numeroReproduccionSonido] = new SoundFile(destino);
                        reproductor3[numeroReproduccionSonido].Play();

                        numeroReproduccionSonido++;
                        if (numeroReproduccionSonido >= reproductor3.Length)
                        {
                            numeroReproduccionSonido = 0;
                        }
                        reproductor3[numeroReproduccionSonido].Dispose();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Initializes the ranking.
        /// </summary>
        private void CreaRanking()
        {
            for (int nArchivo = 0; nArchivo < 2; nArchivo++)
            {
                string idArchivo = "";
                if (nArchivo == 0)
                    idArchivo = "save.dat";
                else
                    idArchivo = "save2.dat";

                if (!File.Exists(rutaDirectorio + idArchivo))
                {
                    FileStream fichero = new FileStream(rutaDirectorio + idArchivo, FileMode.CreateNew);
                    BinaryWriter sal = new BinaryWriter(fichero);

                    for (int i = 0; i < 5; i++)
                    {
                        string nombre = "";
                        string personaje = "";
                        int desafios = 0;
                        switch (i)
                        {
                            case 0:
                                nombre = "Alex M";
                                personaje = "Leina";
                                desafios = 100;
                                break;
                            case 1:
                                nombre = "Alex M";
                                personaje = "Menace";
                                desafios = 80;
                                break;
                            case 2:
                                nombre = "Alex M";
                                personaje = "Cattleya";
                                desafios = 60;
                                break;
                            case 3:
                                nombre = "Alex M";
                                personaje = "Risty";
                                desafios = 40;
                                break;
                            case 4:
                                nombre = "Alex M";
                                personaje = "Iroha";
                                desafios = 20;
                                break;
                        }
                        sal.Write(nombre);
                        sal.Write(personaje);
                        sal.Write(desafios);
                    }

                    sal.Close();
                    fichero.Close();
                }
            }
        }

        /// <summary>
        /// Views the ranking.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewRankingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EmpiezaReproductor("Ranking", "");
            FormRanking vRanking = new FormRanking(rutaDirectorio, "", null, AnchuraAumentada(), AlturaAumentada(), 0, 0, 0);
            vRanking.MdiParent = this;
            if (MdiChildren.Length > 1)
                MdiChildren[0].Close();
            vRanking.Show();
        }

        /// <summary>
        /// Randomizes the list of characters in base to one character in particular.
        /// </summary>
        /// <param name="personaje">The character that must be fought first.</param>
        public void RandomizaLista(string personaje)
        {
            numeroRuta = 0;
            for (int i = 0; i < numeroPersonajes; i++)
            {
                if (rutaPersonajes[i] == personaje)
                {
                    String aux = rutaPersonajes[0];
                    rutaPersonajes[0] = rutaPersonajes[i];
                    rutaPersonajes[i] = aux;
                }
            }

            int actual = 0;
            while (bannedPersonajes[actual] != null)
            {
                int indice = 0;
                while ((indice < numeroPersonajes) && (rutaPersonajes[indice] != bannedPersonajes[actual]))
                {
                    indice++;
                }
                if (indice < numeroPersonajes)
                {
                    String aux = rutaPersonajes[indice];
                    rutaPersonajes[indice] = rutaPersonajes[numeroRuta + 1];
                    rutaPersonajes[numeroRuta + 1] = aux;
                    numeroRuta++;
                }
                actual++;
            }

            for (int vuelta = 0; vuelta < 10; vuelta++)
            {
                for (int i = numeroRuta + 1; i < numeroPersonajes - 1; i++)
                {
                    Random generador = new Random(System.DateTime.Now.Millisecond);

                    int aleatorio = generador.Next(numeroPersonajes - i - 1) + i + 1;
                    String aux = rutaPersonajes[i];
                    rutaPersonajes[i] = rutaPersonajes[aleatorio];
                    rutaPersonajes[aleatorio] = aux;
                }
            }
        }

        /// <summary>
        /// Returns the next scheduled character.
        /// </summary>
        /// <returns>The next character.</returns>
        public String DevuelveSiguientePersonaje()
        {
            string ruta = "";
            numeroRuta++;
            if (numeroRuta >= numeroPersonajes)
                numeroRuta = 0;
            ruta = rutaPersonajes[numeroRuta];
            return ruta;
        }

        /// <summary>
        /// Begins watch mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void watchModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            modoJuego = 4;
            ComienzaJuego();
        }

        /// <summary>
        /// Returns the names of the tournament participants.
        /// </summary>
        /// <returns>The names of the characters in a String array.</returns>
        private String[] DevuelveParticipantesTorneo()
        {
            return participantesTorneo;
        }

        /// <summary>
        /// Annotes the result of a tournament battle.
        /// </summary>
        /// <param name="i">The index of the battle.</param>
        /// <param name="resultado">The result to annotate.</param>
        /// <returns>Array with the old AND THE NEW results.</returns>
        private int[] AnotaResultadoTorneo(int i, int resultado)
        {
            resultadosTorneo[i] = resultado;
            return resultadosTorneo;
        }

        /// <summary>
        /// Shortcut to start a normal tournament mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tournamentModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            string comprueba = CompruebaTorneo(0);
            if (comprueba == "OK")
            {
                modoJuego = 3;
                ComienzaJuego();
            }
            else MessageBox.Show(comprueba);
        }

        /// <summary>
        /// Checks whether a tournament is doable.
        /// </summary>
        /// <param name="opcion">0 = Normal, 1 = Team, 2 = Drake, 3 = Tag</param>
        /// <returns>An error message, or the word "OK" when everything is fine.</returns>
        private string CompruebaTorneo(int opcion)
        {
            string respuesta = "You must add 18 characters to play the tournament";
            if (numeroPersonajes >= 18)
            {
                if (opcion == 0)
                {
                    // Comprobamos los jefes, y que en número total se pueda dar el torneo:
                    if (listaPersonajes.Contains(jefesTorneo[0]))
                    {
                        if (listaPersonajes.Contains(jefesTorneo[1]))
                            respuesta = "OK";
                        else respuesta = "You must add " + jefesTorneo[1] + " to play the tournament";
                    }
                    else
                        respuesta = "You must add " + jefesTorneo[0] + " to play the tournament";
                }
                if (opcion == 1)
                {
                    int numVal = 0;
                    while (finalEquipos[numVal, 0] != null)
                    {
                        if ((listaPersonajes.Contains(finalEquipos[numVal, 0])) && (listaPersonajes.Contains(finalEquipos[numVal, 1])) && (listaPersonajes.Contains(finalEquipos[numVal, 2])))
                        {
                            respuesta = "OK";
                        }
                        numVal++;
                    }
                    if (respuesta != "OK")
                    {
                        if (numVal == 0) respuesta = "You must add a boss team (ending in an asterisk *) to the teams list";
                        else respuesta = "You must add at least " + finalEquipos[0, 0] + ", " + finalEquipos[0, 1] + ", and " + finalEquipos[0, 2] + " to play the team tournament";
                    }
                }
                if (opcion == 2)
                {
                    if (!listaPersonajes.Contains(jefeColdDrake))
                    {
                        respuesta = "You must add at least " + jefeColdDrake + " to play the drake tournament";
                    }
                    else
                        respuesta = "OK";
                }
                if (opcion == 3)
                {
                    int numVal = 0;
                    int numeroParejasValidas = 0;
                    int ultimoFinalParejas = 0;
                    while (finalParejas[numVal, 0] != null)
                    {
                        if ((listaPersonajes.Contains(finalParejas[numVal, 0])) && (listaPersonajes.Contains(finalParejas[numVal, 1])))
                        {
                            numeroParejasValidas++;
                        }
                        else
                            ultimoFinalParejas = numVal;
                        numVal++;
                    }
                    if (numeroParejasValidas > 1) respuesta = "OK";
                    if (respuesta != "OK")
                    {
                        if (numVal < 2) respuesta = "You must add at least 2 boss tags (ending in an asterisk *) to the tags list";
                        else respuesta = "You must add at least " + finalParejas[ultimoFinalParejas, 0] + " and " + finalParejas[ultimoFinalParejas, 1] + " to play the tag tournament";
                    }
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Initializes the tournament.
        /// </summary>
        /// <param name="nombre">Name array of the tournaments.</param>
        public void EmpiezaTorneo(string[] nombre)
        {
            participantesTorneo[0] = nombre[0];
            componenteEquipos[0, 0] = participantesTorneo[0];
            if (modoJuego == 14)
                componenteEquipos[0, 1] = nombre[1];
            if (modoJuego != 14)
            {
                // Los emparejamos con los iniciales y los finales:
                Libreria.Book b = new Libreria.Book();
                participantesTorneo[16] = b.CambiaNombre(jefesTorneo[0]);
                participantesTorneo[17] = b.CambiaNombre(jefesTorneo[1]);
                componenteEquipos[16, 0] = jefesTorneo[0];
                componenteEquipos[17, 0] = jefesTorneo[1];
            }
            else
            {
                int primerFinal = 0;
                int segundoFinal = 0;
                int[] finalesValidos = new int[finalParejas.GetLength(0)];

                // Contar válidos:
                int numVal = 0;
                int numeroParejasValidas = 0;
                for (numVal = 0; finalParejas[numVal, 0] != null; numVal++)
                {
                    if ((listaPersonajes.Contains(finalParejas[numVal, 0])) && (listaPersonajes.Contains(finalParejas[numVal, 1])))
                    {
                        finalesValidos[numeroParejasValidas] = numVal;
                        ++numeroParejasValidas;
                    }
                }

                // Sacar el primero aleatorio:
                Random generador = new Random(System.DateTime.Now.Millisecond);
                primerFinal = generador.Next(numeroParejasValidas);
                segundoFinal = primerFinal;
                while (segundoFinal == primerFinal)
                    segundoFinal = generador.Next(numeroParejasValidas);
                primerFinal = finalesValidos[primerFinal];
                segundoFinal = finalesValidos[segundoFinal];
                participantesTorneo[16] = finalParejas[primerFinal, 2];
                participantesTorneo[17] = finalParejas[segundoFinal, 2];
                componenteEquipos[16, 0] = finalParejas[primerFinal, 0];
                componenteEquipos[16, 1] = finalParejas[primerFinal, 1];
                componenteEquipos[17, 0] = finalParejas[segundoFinal, 0];
                componenteEquipos[17, 1] = finalParejas[segundoFinal, 1];
            }

            // Desordenamos los personajes
            int[] indices = new int[maximoPersonajes];
            String[] personajesValidos = new string[maximoPersonajes];
            int numValidos = 0;
            for (int i = 0; i < maximoPersonajes; i++)
            {
                if (((listaPersonajes[i] != jefesTorneo[0]) && (listaPersonajes[i] != jefesTorneo[1]) && (listaPersonajes[i] != participantesTorneo[0])) && (listaPersonajes[i] != null))
                {
                    bool ok = true;
                    int j = 0;
                    while (bannedPersonajes[j] != null)
                    {
                        if (bannedPersonajes[j] == listaPersonajes[i])
                        {
                            ok = false;
                        }
                        j++;
                    }
                    if (ok)
                    {
                        personajesValidos[numValidos] = listaPersonajes[i];
                        numValidos++;
                    }
                }
                indices[i] = i;
            }

            int v = 1;
            while (v < 16)
            {
                int aleatorio = -1;
                bool rep = true;
                while (rep)
                {
                    int comp = 1;
                    rep = false;
                    Random generador = new Random(System.DateTime.Now.Millisecond);
                    aleatorio = generador.Next(numValidos);
                    while (comp < v)
                    {
                        if (indices[comp] == aleatorio)
                        {
                            rep = true; // Lo hemos cogido antes
                        }
                        comp++;
                    }
                }

                indices[v] = aleatorio;
                v++;
            }

            for (int i = 1; i < 16; i++)
            {
                participantesTorneo[i] = personajesValidos[indices[i]];
                componenteEquipos[i, 0] = participantesTorneo[i];
                resultadosTorneo[i] = -1;
            }
            resultadosTorneo[0] = -1;
            resultadosTorneo[16] = -1;

            combateTorneo = 0;
            NuevoCombateTorneo();
        }

        /// <summary>
        /// Begins a new tournament battle.
        /// </summary>
        public void NuevoCombateTorneo()
        {
            EmpiezaReproductor("Tournament single", "");
            FormTorneo vCombate = new FormTorneo(rutaDirectorio, listaPersonajes, participantesTorneo, componenteEquipos, resultadosTorneo, combateTorneo, ganadoresTorneo, AnchuraAumentada(), AlturaAumentada(), modoJuego, editParejas, playerParejas, finalParejas, bannedPersonajes);
            vCombate.MdiParent = this;
            if (MdiChildren.Length > 1)
                MdiChildren[0].Close();
            vCombate.Show();
        }

        /// <summary>
        /// Annotes the ended tournament battle.
        /// </summary>
        /// <param name="ganador">The name of the winner.</param>
        /// <param name="personaje">The name of the character.</param>
        public void GanaCombateTorneo(String ganador, int personaje)
        {
            resultadosTorneo[combateTorneo] = personaje;
            ganadoresTorneo[combateTorneo] = ganador;
            combateTorneo++;
        }

        /// <summary>
        /// Annotes the ended tag battle.
        /// </summary>
        /// <param name="nombresBatalla">Array with the tag teams.</param>
        /// <param name="personaje">Index of the character that won.</param>
        public void GanaCombateTagTorneo(String[,] nombresBatalla, int personaje)
        {
            string ganador = "";
            for (int c = 0; c < 18; c++)
            {
                if ((componenteEquipos[c, 0] == nombresBatalla[personaje - 1, 0].ToLower()) && (componenteEquipos[c, 1] == nombresBatalla[personaje - 1, 1].ToLower()))
                    ganador = participantesTorneo[c];
            }
            resultadosTorneo[combateTorneo] = personaje;
            ganadoresTorneo[combateTorneo] = ganador;
            combateTorneo++;
        }

        /// <summary>
        /// Returns whether debug mode is enabled.
        /// </summary>
        /// <returns>The value of debug mode.</returns>
        public bool DevuelveDebug()
        {
            return debug;
        }

        private void freeBattleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            modoJuego = 1;
            ComienzaJuego();
        }

        /// <summary>
        /// Returns the current Game Mode.
        /// </summary>
        /// <returns>The Game Mode.</returns>
        public int DevuelveModo()
        {
            return modoJuego;
        }

        /// <summary>
        /// Changes the intelligence of the CPU.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void difficultyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dificultad = 0;
            string defensivo = DevuelveCadenaLenguaje("Defensivo");
            string ofensivo = DevuelveCadenaLenguaje("Ofensivo");
            string equilibrado = DevuelveCadenaLenguaje("Equilibrado");

            if (((ToolStripMenuItem)sender).Text == defensivo)
            {
                dificultad = 1;
            }

            if (((ToolStripMenuItem)sender).Text == ofensivo)
            {
                dificultad = 2;
            }

            if (((ToolStripMenuItem)sender).Text == equilibrado)
            {
                dificultad = 3;
            }

            randomToolStripMenuItem.Checked = false;
            defensiveToolStripMenuItem.Checked = false;
            offensiveToolStripMenuItem.Checked = false;
            balancedToolStripMenuItem.Checked = false;
            ((ToolStripMenuItem)sender).Checked = true;
        }

        /// <summary>
        /// Changes the speed of the CPU.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void speedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cpuSpeed = 0;
            string rapido = DevuelveCadenaLenguaje("Rapido");
            string ultraRapido = DevuelveCadenaLenguaje("Ultra_Rapido");
            string lento = DevuelveCadenaLenguaje("Lento");

            if (((ToolStripMenuItem)sender).Text == rapido)
            {
                cpuSpeed = 1;
            }

            if (((ToolStripMenuItem)sender).Text == ultraRapido)
            {
                cpuSpeed = 2;
            }

            if (((ToolStripMenuItem)sender).Text == lento)
            {
                cpuSpeed = 3;
            }

            normalToolStripMenuItem.Checked = false;
            fastToolStripMenuItem.Checked = false;
            ultraFastToolStripMenuItem.Checked = false;
            slowToolStripMenuItem.Checked = false;

            ((ToolStripMenuItem)sender).Checked = true;
        }

        /// <summary>
        /// Pauses the game.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Pausa();
        }

        /// <summary>
        /// Pauses the game.
        /// </summary>
        private void Pausa()
        {
            if (MdiChildren.Length > 0 && MdiChildren[0].Name == "FormBatalla")
            {
                if (!pauseToolStripMenuItem.Checked)
                {
                    pauseToolStripMenuItem.Checked = true;
                    ((FormBatalla)MdiChildren[0]).PausaJuego();
                }
                else
                {
                    pauseToolStripMenuItem.Checked = false;
                    ((FormBatalla)MdiChildren[0]).ContinuaJuego();
                }
            }
            else pauseToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Saves the configuration into the CFG file.
        /// </summary>
        private void GuardaConfiguracion()
        {
            try
            {
                if (File.Exists(rutaDirectorio + "system.cfg"))
                    File.Delete(rutaDirectorio + "system.cfg");

                FileStream ficheroSalida = new FileStream(rutaDirectorio + "system.cfg", FileMode.CreateNew);
                StreamWriter sal = new StreamWriter(ficheroSalida);
                sal.WriteLine(";File automatically created by the program. Do not edit");
                for (int i = 0; i < configuracionListaPrograma.Length; i++)
                    sal.WriteLine(configuracionListaPrograma[i] + "=" + configuracionPrograma[i]);
                int actual = 0;
                while (configuracionListaPersonajes[actual] != null)
                {
                    sal.WriteLine(configuracionListaPersonajes[actual] + "=" + configuracionPersonajes[actual]);
                    actual++;
                }
                if (soundFix) sal.WriteLine("nosound");
                sal.Close();
                ficheroSalida.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error while saving the configuration. Let the author know about the following exception, for it to be fixed sooner.\r\nThanks for you cooperation.\r\n\r\nUnexpected exception: " + e.Message);
            }
        }
    }
}
