/*
 * Loads game data for the main MDI window from embedded text resources and config files, switches
 * the menu language, checks the online link and runs the tutorial sequence. cargarTutorial fills
 * the tutoriales table once, and each tutorial menu handler sets tutorialActual and calls
 * comienzaTutorial, which opens a battle child form and then the muestraTutorial dialog. The
 * dialog's result calls comienzaTutorial again, so the sequence continues until some other result
 * is returned; OK also saves progress through GuardaTutoriales and unlocks menu entries through
 * pintarEtiquetasTutorial. CargaBios fills biosPersonajes, which DevuelveBios reads later, and
 * ConfiguraMusica and ConfiguraSonido fill lookup tables from config text. TeamComparer orders
 * pipe-separated rows field by field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.Media;
using Libreria;
using QBBattle.resources;

namespace QBBattle
{
	public partial class FormPrincipal : Form
	{
        private void volumeControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Pausa();
            FormVolumen volumen = new FormVolumen(8, rutaDirectorio, reproductor2);
            volumen.ShowDialog();
            Pausa();
            // volumenMusica is only updated when a player exists; the player's volume is divided
            // by 100 and rounded, so a Volume of 2500 gives 25.
            if (reproductor2 != null)
                volumenMusica = (int)Math.Round(decimal.Parse(reproductor2.Volume.ToString()) / decimal.Parse("100"));
        }

        /**
		 * Comprueba si existe el dialogo de introducción de un personaje en particular
		 */
        public bool BuscaIntroduccion(String name)
        {
            // Returns true only when some whole line of the embedded arcade story equals the
            // lower-cased name followed by "'s Introduction", so "Leina" is looked up as the exact
            // line "leina's Introduction". If the stream ends first, ReadLine yields null and the
            // method returns false.
            Assembly assemb = Assembly.GetExecutingAssembly();
            Book libro = new Book();
            StreamReader archivoEntrada = new StreamReader(assemb.GetManifestResourceStream("QBBattle.stories.Arcade Story.txt"));
            String linea;
            string introSearch = name.ToLower();
            introSearch += "'s Introduction";
            // linea starts as an empty string rather than null so that the loop runs; the search
            // text always carries the suffix, so the first comparison cannot match it.
            linea = "";
            while (linea != null)
            {
                if (linea.Equals(introSearch))
                    break;
                else
                    linea = archivoEntrada.ReadLine();
            }
            archivoEntrada.Close();
            return linea == introSearch;
        }

        /**
		 * Carga de Fichero de texto el de las bios
		 */
        private void CargaBios()
        {
            // Each record in the embedded bios file is a name line, one line that is skipped, then
            // bio lines up to a blank line. Record n goes into row n of biosPersonajes, with the
            // name in column 0 and bio lines from column 1 onward.
            Assembly assemb = Assembly.GetExecutingAssembly(); 
            StreamReader archivoEntrada = new StreamReader(assemb.GetManifestResourceStream("QBBattle.stories.Bios.txt"));
            String linea = "";
            int contador = 0;
            //Guarda todas las bios
            linea = archivoEntrada.ReadLine();
            while (linea != null)
            {
                int k = 0;
                biosPersonajes[contador, 0] = linea;
                linea = archivoEntrada.ReadLine();
                // The second read discards the line right after the name, so the first bio line
                // lands in column 1.
                linea = archivoEntrada.ReadLine();
                k = 1;
                while (linea != "")
                {
                    biosPersonajes[contador, k] = linea;
                    linea = archivoEntrada.ReadLine();
                    k++;
                }
                // Skips the whole run of blank lines between records, so the next pass of the
                // outer loop starts on a name line.
                while (linea == "")
                {
                    linea = archivoEntrada.ReadLine();
                }
                contador++;
            }
            archivoEntrada.Close();
        }

        /**
		 * Devuelve un array con las bios del personage en cuestion
		 */
        public String[] DevuelveBios(String name)
        {
            // The row scan stops at the first row whose name is null, so rows after an empty one
            // are never searched. If no name matches, null is returned.
            String[] bios = new String[30];
            int i = 0;
            while (biosPersonajes[i,0] != null && !biosPersonajes[i,0].Equals(name))
            {
                i++;
            }
            if (biosPersonajes[i,0] == null)
                bios = null;
            else
            {
                // Copying starts at index 1 and stops at the first null column or at 30, so index
                // 0 of the result stays null and each bio line keeps the same index it has in
                // biosPersonajes.
                int contador = 1;
                while (contador < 30 && biosPersonajes[i,contador] != null)
                {
                    bios[contador] = biosPersonajes[i,contador];
                    contador++;
                }
            }
            return bios;
        }

        /**
         * Devuelve los archivos del directorio de personajes
         */
        private void CargaPersonajes()
        {
            // Ordinal sorting puts a character's files next to each other; for example
            // "abc-m.txt", "abc-r.txt" and "abc-s.txt" follow one another because m, r and s sort
            // in that order.
            string[] direCarpetas = Directory.GetFiles(rutaDirectorio + "data/");
            Array.Sort(direCarpetas, StringComparer.Ordinal);
            for (int i = 0; i < direCarpetas.Length - 2; i++)
            {
                // The name is the file path with the data folder prefix and its last seven
                // characters removed.
                int pos1 = rutaDirectorio.Length + "data/".Length;
                int larg = direCarpetas[i].Length - 7 - pos1;
                string carpeta = direCarpetas[i].Substring(pos1, larg);
                // A name is accepted only when the next three sorted files are its -m, -r and -s
                // texts and the image chars/name/name_01.jpg exists. The same name is then stored
                // in both listaPersonajes and rutaPersonajes at index numeroPersonajes.
                if (direCarpetas[i + 1] == rutaDirectorio + "data/" + carpeta + "-m.txt" &&
                    direCarpetas[i + 2] == rutaDirectorio + "data/" + carpeta + "-r.txt" &&
                    direCarpetas[i + 3] == rutaDirectorio + "data/" + carpeta + "-s.txt" &&
                    File.Exists(rutaDirectorio + "chars/" + carpeta + "/" + carpeta + "_01.jpg"))
                {
                    listaPersonajes[numeroPersonajes] = carpeta;
                    rutaPersonajes[numeroPersonajes] = carpeta;
                    numeroPersonajes++;
                }
            }

            // The warning is shown only when no file set passes the checks.
            if (numeroPersonajes == 0)
                MessageBox.Show("There are no characters available.\r\n\r\nMake sure you add the chars and songs folders " + 
                    "inside the applications's folder, and start the application again.",
                    "Character loading error");
        }

        /**
         * Abre la ventana de la pantalla de batalla de acuerdo con los parametros anteriores
         */
        public void AbreFormBatalla(string[,] nombres, int numeroPersonajes, int dificultad,
			int anchura, int altura, int modo, bool modoOnline, bool cpuControl1, bool cpuControl2,
			int quickSelect)
		{
			// The last constructor argument is null here; comienzaTutorial passes the tutorial
			// row's text in the same position.
			FormBatalla formBatalla = new FormBatalla(nombres, numeroPersonajes, dificultad, anchura, altura, modo, modoOnline, null);
			formBatalla.MdiParent = this;
			formBatalla.SetEnemy(cpuControl1, cpuControl2);
			formBatalla.SetQuickSelect(quickSelect);
			// Online games always turn on blind select, whatever the menu option is set to.
			if (modoOnline) 
                formBatalla.SetBlindSelect(true);
			//cerrar forms hijos si hay
			reverseChild = true;
			formBatalla.Show();
            MdiChildren[0].Close();
            reverseChild = false;
		}

        /**
        * Configura la musica que sonara del battle de cada personaje
        */
        private void ConfiguraMusica()
        {
            // sourcesMusica has one row for each entry of modosMusica and holds up to three paths
            // per row.
            sourcesMusica = new string[modosMusica.Length, 3];
            String fileMusic = "config/music.txt";
            if (!File.Exists(fileMusic)) fileMusic = "config/default/music.txt";
            if (File.Exists(rutaDirectorio + fileMusic))
            {
                StreamReader archivoEntrada = new StreamReader(rutaDirectorio + fileMusic);
                DateTime date = DateTime.Now;
                String linea="a";
                //Archivo de música general y personalizada: comienzo
                linea = archivoEntrada.ReadLine();
                while (linea != null)
                {
                    // Lines starting with ";" are comments.
                    if (!linea.StartsWith(";"))
                    {
                        //cargo todas las fuentes de música
                        int k = 0;
                        Boolean detectada = false;
                        while (k < modosMusica.Length && !detectada)
                        {
                            // The first prefix in modosMusica that matches wins. Everything after
                            // the first "=" is split on commas, and at most three paths are kept,
                            // with leading spaces and tabs trimmed and "/" turned into "\";
                            // "Battle= a/b.mp3, c.mp3" gives "a\b.mp3" and "c.mp3".
                            if (linea.StartsWith(modosMusica[k]))
                            {
                                linea = linea.Substring(linea.Split('=')[0].Length + 1);
                                string[] rutas = linea.Split(',');
                                for (int i = 0; i < rutas.Length; i++)
                                {
                                    if (i < 3)
                                        sourcesMusica[k, i] = rutas[i].TrimStart(new char[] { ' ', '\t' }).Replace("/", "\\");
                                }
                                detectada = true;
                            }
                            // This check runs once for each modosMusica entry tried, so the
                            // TryGetValue test keeps the same character from being added twice.
                            // "Character=Leina, File=x/y.mp3" maps "Leina" to "x\y.mp3", and only
                            // the first line for a character is kept.
                            if (linea.StartsWith("Character="))
                            {
                                var elements = linea.Split(',');
                                if (elements.Length == 2)
                                {
                                    String element1 = elements[0];
                                    element1 = element1.Split('=')[1].TrimStart(new char[] { ' ', '\t' });
                                    String element2 = elements[1];
                                    element2 = element2.Split('=')[1].TrimStart(new char[] { ' ', '\t' }).Replace("/", "\\");
                                    //buscamos si el character ya esta añadido para no duplicarlo
                                    String value;
                                    if (!musicaPersonajes.TryGetValue(element1, out value))
                                    {
                                        musicaPersonajes.Add(element1, element2);
                                    }
                                }
                            }
                            k++;
                        }
                    }
                    linea = archivoEntrada.ReadLine();
                    //Archivo de música general y personalizada: fin
                }
                archivoEntrada.Close();
            }
        }

        /**
        * Configura los sonidos dependiendo de la situación
        */
        private void ConfiguraSonido()
        {
            String fileSound = "config/sound.txt";
            if (!File.Exists(fileSound)) fileSound = "config/default/sound.txt";
            String fileLinea;
            if (File.Exists(rutaDirectorio + fileSound))
            {
                StreamReader archivoEntrada = new StreamReader(rutaDirectorio + fileSound);
                // The situation table is recreated on every call, while listaArmasGrupos is only
                // added to here.
                listaGruposSituacionesResultado = new Dictionary<string, string>();
                fileLinea = "a";
                fileLinea = archivoEntrada.ReadLine();
                int seccion = -1;
                String grupo = "";
                //Archivo de sonidos de situaciones: comienzo
                while (fileLinea != null)
                {
                    // Comment lines (";"), empty lines and bracketed header lines are ignored in
                    // this file.
                    if (!fileLinea.StartsWith(";") && !fileLinea.Equals("") && !fileLinea.StartsWith("["))
                    {
                        if (fileLinea.StartsWith("-Name:"))
                        {
                            seccion = 0;
                            // The group keeps everything between the first and second colon as it
                            // stands, including any space after "-Name:".
                            grupo = fileLinea.Split(':')[1];
                        }
                        // A "-Name:" line sets seccion to 0 and a "-Sounds:" or "-Weapons:" line
                        // switches the mode. Lines that follow with no prefix keep the last mode,
                        // so a list can continue over several lines.
                        if (fileLinea.StartsWith("-Sounds:")) seccion = 1;
                        if (fileLinea.StartsWith("-Weapons:")) seccion = 2;
                        switch (seccion)
                        {
                            //proceso las cabeceras de grupos de sonidos y arma
                            case 0:
                                grupo = fileLinea.Split(':')[1];
                                break;
                            //proceso la lista de sonidos y situaciones
                            case 1:
                                // Only the text between the first and second colon is kept, so a
                                // "-Sounds:" line loses its prefix while continuation lines
                                // without a colon are used whole.
                                if (fileLinea.Contains(':'))
                                {
                                    fileLinea = fileLinea.Split(':')[1];
                                }
                                String[] situaciones = fileLinea.Split(',');
                                for (int i = 0; i < situaciones.Length; i++)
                                {
                                    if (!situaciones[i].Equals(""))
                                    {
                                        // Each "situation=file" entry is stored under
                                        // "group-situation". With group "Sword", the entry
                                        // "hit=s/hit.wav" maps "Sword-hit" to "s\hit.wav".
                                        // Dictionary.Add throws if the same key appears twice.
                                        var situacion = situaciones[i].TrimStart(new char[] { ' ', '\t' }).Replace("/", "\\").Split('=');
                                        listaGruposSituacionesResultado.Add(grupo + "-" + situacion[0], situacion[1]);
                                    }
                                }
                                break;
                            //proceso la lista de armas y grupos
                            case 2:
                                if (fileLinea.Contains(':'))
                                {
                                    fileLinea = fileLinea.Split(':')[1];
                                }
                                String[] armas = fileLinea.Split(',');
                                for (int i = 0; i < armas.Length; i++)
                                {
                                    // Each comma entry, empty ones included, maps a weapon to the
                                    // current group. Dictionary.Add throws if a weapon appears
                                    // twice.
                                    listaArmasGrupos.Add(armas[i].TrimStart(new char[] { ' ', '\t' }).Replace("/", "\\"), grupo);
                                }
                                break;
                        }
                    }
                    fileLinea = archivoEntrada.ReadLine();
                    //Archivo de sonidos de situaciones: fin
                }
                archivoEntrada.Close();
            }

            fileSound = "config/extra sound.txt";
            if (!File.Exists(fileSound)) fileSound = "config/default/extra sound.txt";
            if (File.Exists(rutaDirectorio + fileSound))
            {
                StreamReader archivoEntrada = new StreamReader(rutaDirectorio + fileSound);
                listaPersonajesMovimientosArmas = new Dictionary<string, string>();
                fileLinea = "a";
                fileLinea = archivoEntrada.ReadLine();
                String personaje = "";
                //Archivo de sonidos de movimientos por personaje: comienzo
                while (fileLinea != null)
                {
                    if (!fileLinea.StartsWith(";") && !fileLinea.Equals(""))
                    {
                        // A "[Name]" line sets the character for the move lines below it once its
                        // brackets are removed.
                        if (fileLinea.StartsWith("["))
                        {
                            personaje = fileLinea.Replace("[", "");
                            personaje = personaje.Replace("]", "");
                        }
                        if (fileLinea.StartsWith("-"))
                        {
                            // proceso movimiento y sonido asignado
                            var elements = fileLinea.Split(':');
                            // Only lines with exactly one colon are used. Every "-" in the move
                            // part is removed, and the sound part is stored without trimming or
                            // slash changes, so "[Leina]" followed by "-Slash:slash.wav" maps
                            // "Leina-Slash" to "slash.wav". The first entry for a key wins.
                            if (elements.Length == 2)
                            {
                                String element1 = elements[0].Replace("-", "");
                                String element2 = elements[1];
                                //buscamos si el movimiento ya esta añadido para no duplicarlo
                                String value = "";
                                if (!listaPersonajesMovimientosArmas.TryGetValue(personaje + "-" + element1, out value))
                                {
                                    listaPersonajesMovimientosArmas.Add(personaje + "-" + element1, element2);
                                }
                            }
                        }
                    }
                    fileLinea = archivoEntrada.ReadLine();
                    //Archivo de sonidos de movimientos por personaje: fin
                }
                archivoEntrada.Close();
            }
        }

        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three language items act as a radio group: all are cleared, then only the
            // clicked one is checked, and its visible text is passed on as the language name.
            englishToolStripMenuItem.Checked = false;
            frenchToolStripMenuItem.Checked = false;
            españolToolStripMenuItem.Checked = false;
            ((ToolStripMenuItem)sender).Checked = true;
            string selectedLanguage = ((ToolStripMenuItem)sender).Text;
            CambiaLenguaje(selectedLanguage);
        }

        private void CambiaLenguaje(string lenguaje)
        {
            // language is 1 for French and 2 for Spanish. The idioma suffix changes only when that
            // language's glossary file exists, so if the file is missing the previous suffix stays
            // in use.
            language = 1;
            switch (lenguaje)
            {
                case "Français":
                    if (File.Exists(rutaDirectorio + "data/glossary-fr.txt")) idioma = "-fr";
                    break;
                case "Español":
                    language = 2;
                    if (File.Exists(rutaDirectorio + "data/glossary-es.txt")) idioma = "-es";
                    break;
                default:
                    idioma = "";
                    language = 0;
                    break;
            }
            // nombreLenguaje is read by DevuelveCadenaLenguaje, so it must be set before any later
            // string lookup.
            nombreLenguaje = lenguaje;

            CargaGlosario();

            // The resource table is picked by the language name alone, so a name other than
            // Français or Español falls back to English. The resource keys are the same in every
            // table.
            ResourceManager traduccion = English.ResourceManager;
            if (lenguaje == "Français")
            {
                traduccion = French.ResourceManager;
            }
            if (lenguaje == "Español")
            {
                traduccion = Spanish.ResourceManager;
            }

            fileMenu.Text = traduccion.GetString("Juego");
            arcadeToolStripMenuItem.Text = traduccion.GetString("Arcade");
            storyModeToolStripMenuItem.Text = traduccion.GetString("Historia");
            singleModeToolStripMenuItem.Text = traduccion.GetString("Solo");
            singleModeOnlineToolStripMenuItem.Text = traduccion.GetString("Solo");
            teamBattleToolStripMenuItem.Text = traduccion.GetString("Batalla_Equipo");
            tagBattleModeToolStripMenuItem.Text = traduccion.GetString("Modo_Pareja");
            multiplayerBattleToolStripMenuItem.Text = traduccion.GetString("Multijugador");
            onlineMatchToolStripMenuItem.Text = traduccion.GetString("En_Linea");
            tagBattleOnlineToolStripMenuItem.Text = traduccion.GetString("Pareja");
            trainingModeToolStripMenuItem.Text = traduccion.GetString("Entrenamiento");
            viewRankingToolStripMenuItem.Text = traduccion.GetString("Resultados");
            challengeModeToolStripMenuItem.Text = traduccion.GetString("Desafio");
            dataModeToolStripMenuItem.Text = traduccion.GetString("Datos");
            exitToolStripMenuItem.Text = traduccion.GetString("Salir");
            // arcade
            freeBattleToolStripMenuItem.Text = traduccion.GetString("Combate_Libre");
            freeBattleTagToolStripMenuItem.Text = traduccion.GetString("Combate_Libre");
            team1pVsComToolStripMenuItem.Text = traduccion.GetString("Combate_Libre");
            multiplayerFreeBattleToolStripMenuItem.Text = traduccion.GetString("Combate_Libre");
            versusModeToolStripMenuItem.Text = traduccion.GetString("Versus");
            team1pVs2pToolStripMenuItem.Text = traduccion.GetString("Versus");
            versusModeTagToolStripMenuItem.Text = traduccion.GetString("Versus");
            versusModeToolStripMenuItem1.Text = traduccion.GetString("Versus");
            tournamentModeToolStripMenuItem1.Text = traduccion.GetString("Torneo");
            tagTournamentToolStripMenuItem.Text = traduccion.GetString("Torneo");
            watchModeToolStripMenuItem.Text = traduccion.GetString("Mirar");
            watchModeToolStripMenuItem1.Text = traduccion.GetString("Mirar");
            teamComVsComToolStripMenuItem.Text = traduccion.GetString("Mirar");
            trueVersusToolStripMenuItem.Text = traduccion.GetString("Versus_Real");
            teamTrueVersusToolStripMenuItem.Text = traduccion.GetString("Versus_Real");
            tagTrueVersusToolStripMenuItem.Text = traduccion.GetString("Versus_Real");
            drakeTournamentToolStripMenuItem.Text = traduccion.GetString("Dragon");
            tournamentToolStripMenuItem.Text = traduccion.GetString("Torneo_QB");
            // opciones
            musicMenu.Text = traduccion.GetString("Musica");
            randomMusicToolStripMenuItem.Text = traduccion.GetString("Aleatorio");
            randomToolStripMenuItem.Text = traduccion.GetString("Aleatorio");
            offToolStripMenuItem.Text = traduccion.GetString("Apagado");
            volumeControlToolStripMenuItem.Text = traduccion.GetString("Volumen");
            optionsToolStripMenuItem.Text = traduccion.GetString("Opciones");
            difficultyToolStripMenuItem.Text = traduccion.GetString("Dificultad");
            offensiveToolStripMenuItem.Text = traduccion.GetString("Ofensivo");
            defensiveToolStripMenuItem.Text = traduccion.GetString("Defensivo");
            balancedToolStripMenuItem.Text = traduccion.GetString("Equilibrado");
            cPUSpeedToolStripMenuItem.Text = traduccion.GetString("Velocidad_CPU");
            slowToolStripMenuItem.Text = traduccion.GetString("Lento");
            normalTextToolStripMenuItem.Text = traduccion.GetString("Normal");
            normalToolStripMenuItem.Text = traduccion.GetString("Normal");
            fastTextToolStripMenuItem.Text = traduccion.GetString("Rapido");
            fastToolStripMenuItem.Text = traduccion.GetString("Rapido");
            ultraFastToolStripMenuItem.Text = traduccion.GetString("Ultra_Rapido");
            textSpeedToolStripMenuItem.Text = traduccion.GetString("Velocidad_Texto");
            skipTextToolStripMenuItem.Text = traduccion.GetString("Pasar");
            quickSelectToolStripMenuItem.Text = traduccion.GetString("Seleccion_Rapida");
            blindSelectToolStripMenuItem.Text = traduccion.GetString("Seleccion_Ciega");
            reverseImagesToolStripMenuItem.Text = traduccion.GetString("Imagenes_Inversas");
            pauseToolStripMenuItem.Text = traduccion.GetString("Pausar");
            replaysToolStripMenuItem.Text = traduccion.GetString("Replay");
            loadReplaysToolStripMenuItem.Text = traduccion.GetString("Cargar_Replay");
            saveReplaysToolStripMenuItem.Text = traduccion.GetString("Guardar_Replay");
            helpMenu.Text = traduccion.GetString("Ayuda");
            contentsToolStripMenuItem.Text = traduccion.GetString("Sobre");
            showDescriptionsToolStripMenuItem.Text = traduccion.GetString("Descripciones");
            // An open battle form is told about the change only when it is the first MDI child and
            // its Name is "FormBatalla".
            if (this.MdiChildren.Length > 0)
            {
                if (MdiChildren[0].Name == "FormBatalla") {
                    ((FormBatalla)MdiChildren[0]).CambiaLenguaje(lenguaje);
                }
            }
        }

        private void lockXPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1 - x flips the value between 0 and 1, and the menu check mark is flipped along with
            // it.
            lockExperience = 1 - lockExperience;
            lockXPToolStripMenuItem.Checked = !lockXPToolStripMenuItem.Checked;
        }

        public int DevuelveLockXP()
        {
            return lockExperience;
        }

        private String DevuelveCadenaLenguaje(String cadena)
        {
            // Uses the same name test as CambiaLenguaje, so the answer follows the last language
            // chosen.
            ResourceManager traduccion = English.ResourceManager;
            if (nombreLenguaje == "Français")
            {
                traduccion = French.ResourceManager;
            }
            if (nombreLenguaje == "Español")
            {
                traduccion = Spanish.ResourceManager;
            }
            return traduccion.GetString(cadena); 
        }

        private void testConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!conectadoOnline)
            {
                MessageBox.Show("Connect with another player first");
            }
            else
            {
                // Success reports the remote end of mandador and the local receive port; a failed
                // check shows no message here.
                if (CompruebaConexion())
                {
                    MessageBox.Show("Sending to " + ((IPEndPoint)mandador.RemoteEndPoint).Address + ":" +
                        ((IPEndPoint)mandador.RemoteEndPoint).Port + " and receiving from " +
                        puertoOnline + " works fine");
                }
            }
        }

		/**
		 * Manda un mensaje de prueba al otro jugador y espera su respuesta.
		 */
		private bool CompruebaConexion()
		{
			bool estado = false;
			// mandaOk is set after the message is sent. The loop then blocks the UI thread until
			// the receiving worker sets recibeOk, or gives up after ten seconds.
			MandaDatosOnline("PruebaManda");
			mandaOk = true;
			DateTime limiteEspera = DateTime.Now.AddSeconds(10);
			while (!recibeOk && DateTime.Now < limiteEspera)
				Thread.Sleep(100);
			// mandaOk is always true at this point, so the result depends on whether recibeOk was
			// set within the ten-second window. If a reply comes after three seconds, the loop
			// ends after about thirty sleeps.
			if (mandaOk && recibeOk)
			{
				estado = true;
			}
			// Both flags are cleared before returning, so the next check starts from a clean
			// state.
			mandaOk = false;
			recibeOk = false;
			return estado;
		}

		/**
		 * Coneciones
		 */
		public bool ConectarSocket(EndPoint remoteEP)
		{
            bool estado = false;
			// A connected socket is disconnected and replaced by a new IPv4 TCP socket before the
			// new connect, so the same socket is not reused for a second connection.
			if (mandador.Connected)
			{
				mandador.Disconnect(true); 
				mandador = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			}
			mandador.Connect(remoteEP);
			if (mandador.Connected)
			{
				estado = true;
			}
			return estado;	
		}

        private void challengeSingleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three challenge entries differ only in variacion (1, 2 or 3), which
            // ComienzaJuego reads from the shared fields.
            modoOnline = false;
            modoJuego = 6;
            variacion = 1;
            ComienzaJuego();
        }

        private void challengeTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            modoJuego = 6;
            variacion = 2;
            ComienzaJuego();
        }

        private void challengeTeamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            modoJuego = 6;
            variacion = 3;
            ComienzaJuego();
        }

        /// <summary>
        /// Starts at 30 and is replaced only when comienzaTutorial receives a character name.
        /// </summary>
        private static int maxTutorial = 30;

        public void comienzaTutorial(string personaje = "")
        {
            // With no name given, the tutorial row decides the fighters, or Leina and Risty are
            // used if the row names none.
            string character1 = "Leina", character2 = "Risty";
            if (!"".Equals(personaje))
            {
                Book libro = new Book();
                character1 = libro.CambiaNombre(personaje);
                // The character's start row becomes tutorialActual and the next entry's start row
                // becomes maxTutorial. If the next entry is smaller, as an unfilled slot after the
                // last character would be, maxTutorial becomes the array length. For example,
                // starts of 30 and 34 give the rows from 30 up to 34.
                int tuto = Array.IndexOf(nombrePersonajesTutorial, character1);
                tutorialActual = divisionesPersonajesTutorial[tuto];
                maxTutorial = divisionesPersonajesTutorial[tuto+1];
                if (maxTutorial < tutorialActual)
                {
                    maxTutorial = divisionesPersonajesTutorial.Length;
                }
            }
            // A comma part of the form " Character: A-B" sets both fighters. " Character:
            // Risty-Leina" splits on spaces into "", "Character:" and "Risty-Leina", which gives
            // Risty and then Leina, so the part needs its leading space and a single space after
            // the colon.
            if (tutoriales[tutorialActual,2].Contains("Character:"))
            {
                string[] charact = tutoriales[tutorialActual, 2].Split(',');
                for (int i = 0; i < charact.Length; i++)
                {
                    if (charact[i].StartsWith(" Character:"))
                    {
                        character1 = charact[i].Split(' ')[2].Split('-')[0];
                        character2 = charact[i].Split(' ')[2].Split('-')[1];
                    }
                }
            }
            // The battle music is chosen for character2.
            EmpiezaReproductor("Battle", character2);
            int altura = AlturaAumentada();
            int anchura = AnchuraAumentada();
            modoOnline = false;
            int numPer = 1;
            // Only column 0 of each side is filled, with lower-case names, and numPer is 1.
            string[,] nombres = new string[2, 2];
            nombres[0, 0] = character1.ToLower();
            nombres[1, 0] = character2.ToLower();
            modoJuego = 19; // tutorial mode
            // All existing child windows are closed before the tutorial battle form is created.
            while (this.MdiChildren.Length > 0)
                MdiChildren[0].Close();
            FormBatalla formBatalla = new FormBatalla(nombres, numPer, dificultad, anchura, altura, modoJuego, modoOnline, tutoriales[tutorialActual, 2]);
            formBatalla.MdiParent = this;
            // Matches the cpuControl1 and cpuControl2 order used by AbreFormBatalla, so only the
            // second side is CPU-controlled.
            formBatalla.SetEnemy(false, true);
            formBatalla.SetQuickSelect(quickSelect);
            formBatalla.Show();
            // Pop-up
            muestraTutorial();
        }

        private void cargarTutorial()
        {
            // The file is parsed only once; a filled first row means the table is already loaded.
            if (tutoriales[0, 0] == null)
            {
                string[] tutorial = new string[3];
                StreamReader archivoEntrada;
                Assembly assemb = Assembly.GetExecutingAssembly();
                archivoEntrada = new StreamReader(assemb.GetManifestResourceStream("QBBattle.stories.tutorial.txt"));
                if (archivoEntrada != null)
                {
                    string linea = "";
                    linea = archivoEntrada.ReadLine();
                    // read comments
                    while (linea.Length == 0 || linea.StartsWith("*"))
                    {
                        linea = archivoEntrada.ReadLine();
                    }
                    int contador = 0;
                    int iDiv = 1;
                    while (linea != null)
                    {
                        while (linea.Length == 0 || linea.StartsWith("*"))
                        {
                            // Each "*" line between records is a marker. The first seven store the
                            // current record count in divisionesTutorial[1..7]. From the ninth
                            // marker on, a marker not starting with "**" stores its name, without
                            // asterisks, and the count at index iDiv - 9, so "*Leina" read when
                            // contador is 30 gives name "Leina" and start 30. A "**" marker only
                            // advances the count.
                            if (linea.StartsWith("*"))
                            {
                                if (iDiv < 8)
                                {
                                    divisionesTutorial[iDiv] = contador;
                                }
                                else
                                {
                                    if (!linea.StartsWith("**"))
                                    {
                                        nombrePersonajesTutorial[iDiv - 9] = linea.Replace("*", "");
                                        divisionesPersonajesTutorial[iDiv - 9] = contador;
                                    }
                                }
                                iDiv++;
                            }
                            linea = archivoEntrada.ReadLine();
                        }
                        // A record takes three lines, stored in columns 0, 1 and 2. The fourth
                        // line read becomes the next candidate and goes through the blank and
                        // marker check first.
                        tutoriales[contador, 0] = linea;
                        tutoriales[contador, 1] = archivoEntrada.ReadLine();
                        linea = archivoEntrada.ReadLine();
                        tutoriales[contador, 2] = linea;
                        linea = archivoEntrada.ReadLine();
                        contador++;
                    }
                }
                archivoEntrada.Close();
            }
        }

        public void muestraTutorial(string cleared = "")
        {
            FormTutorial formTuto = new FormTutorial(tutoriales, tutorialActual, completedTutorial, cleared);
            // Retry replays the same row, OK moves on to the next row, and Abort jumps to the
            // position chosen in the dialog; any other result ends the sequence.
            DialogResult valor = formTuto.ShowDialog();
            if (DialogResult.Retry.Equals(valor))
            {
                comienzaTutorial();
            }
            else if (DialogResult.OK.Equals(valor))
            {
                tutorialActual++;
                // completedTutorial keeps the furthest row reached, so replaying an earlier row
                // never lowers it. It is saved before the menu entries are refreshed.
                if (completedTutorial < tutorialActual)
                {
                    completedTutorial = tutorialActual;
                }
                GuardaTutoriales();
                pintarEtiquetasTutorial();
                comienzaTutorial();
            }
            else if (DialogResult.Abort.Equals(valor))
            {
                tutorialActual = formTuto.obtenerPosicion();
                comienzaTutorial();
            }
        }

        public void cambiaTutorialActual(int tutorial)
        {
            // Only sets the row; nothing starts until comienzaTutorial is called.
            tutorialActual = tutorial;
        }

        private void basicManeuversToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each section handler loads the table first and then starts at a fixed row: 0, 4, 8,
            // 12, 16, 20, 24 or 29.
            cargarTutorial();
            tutorialActual = 0;
            comienzaTutorial();
        }

        private void characterMechanicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Character mechanics goes through ComienzaJuego with the tutorial mode instead of
            // starting a row directly.
            cargarTutorial();
            modoOnline = false;
            modoJuego = 19; // tutorial mode
            ComienzaJuego();
        }

        private void advancedManeuversToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cargarTutorial();
            tutorialActual = 4; // Advanced Maneuvers
            comienzaTutorial();
        }

        private void evasionManeuversToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cargarTutorial();
            tutorialActual = 8; // Evasion Maneuvers
            comienzaTutorial();
        }

        private void specialManeuversToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cargarTutorial();
            tutorialActual = 12; // Special Maneuvers
            comienzaTutorial();
        }

        private void bonusToAttacksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cargarTutorial();
            tutorialActual = 16; // Bonus to Attacks
            comienzaTutorial();
        }

        private void uniqueOutcomesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cargarTutorial();
            tutorialActual = 20; // Unique Outcomes
            comienzaTutorial();
        }

        private void extendedRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cargarTutorial();
            tutorialActual = 24; // Extended Range
            comienzaTutorial();
        }

        private void extendedRangeSpecialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cargarTutorial();
            tutorialActual = 29; // Extended Range Special
            comienzaTutorial();
        }

        private void pintarEtiquetasTutorial()
        {
            // Each threshold is one less than the start row of a section, so reaching that start
            // row unlocks it; completedTutorial 4, reached after rows 0 to 3, unlocks Advanced
            // Maneuvers at row 4. Entries are only ever enabled here, never disabled.
            if (completedTutorial > 3)
            {
                advancedManeuversToolStripMenuItem.Enabled = true;
            }
            if (completedTutorial > 7)
            {
                evasionManeuversToolStripMenuItem.Enabled = true;
            }
            if (completedTutorial > 11)
            {
                specialManeuversToolStripMenuItem.Enabled = true;
            }
            if (completedTutorial > 15)
            {
                bonusToAttacksToolStripMenuItem.Enabled = true;
            }
            if (completedTutorial > 19)
            {
                uniqueOutcomesToolStripMenuItem.Enabled = true;
            }
            if (completedTutorial > 23) /* 24-28 */
            {
                extendedRangeToolStripMenuItem.Enabled = true;
            }
            if (completedTutorial > 28)
            {
                extendedRangeSpecialToolStripMenuItem.Enabled = true;
            }
            if (completedTutorial > 29)
            {
                characterMechanicsToolStripMenuItem.Enabled = true;
            }
        }
        
        private void CargaTutoriales()
        {
            // The save file holds two Int32 values: the first is read and discarded, and the
            // second becomes completedTutorial. If the file is missing, completedTutorial keeps
            // its current value.
            if (File.Exists(rutaDirectorio + "tutorial.dat"))
            {
                FileStream filestream;
                BinaryReader lector;
                //abre fichero de guardado
                filestream = new FileStream(rutaDirectorio + "tutorial.dat", FileMode.Open, FileAccess.Read);
                lector = new BinaryReader(filestream);
                int indice = lector.ReadInt32();
                completedTutorial = lector.ReadInt32();
                lector.Close();
                filestream.Close();
            }
        }

        private void GuardaTutoriales()
        {
            if (File.Exists(rutaDirectorio + "tutorial.dat"))
            {
                File.Delete(rutaDirectorio + "tutorial.dat");
            }
            FileStream filestream;
            BinaryWriter escritor;
            // Writes the same two-integer layout that CargaTutoriales reads, with 1 first and then
            // completedTutorial.
            filestream = new FileStream(rutaDirectorio + "tutorial.dat", FileMode.Create, FileAccess.Write);
            escritor = new BinaryWriter(filestream);
            int indice = 1;
            escritor.Write(indice);
            escritor.Write(completedTutorial);
            escritor.Close();
            filestream.Close();
        }

        /// <summary>
        /// A callback that receives a socket by reference, so the callee can replace the caller's
        /// socket.
        /// </summary>
        private delegate void CreateForm(ref Socket socket);

        /// <summary>
        /// A callback that carries one string.
        /// </summary>
        private delegate void SetTextCallback(string text);
    }

	/**
	 * ayuda a que el listView me ordene bien la lista de ganadores.
	 */
	public class TeamComparer : System.Collections.IComparer
	{
		/// <summary>
		/// Splits both values' text on "|" and compares the first field, then the second, then the
		/// third, as text. "A|10|x" sorts before "A|2|x" because "10" &lt; "2" as strings. When one
		/// value is null the result is -1, and when both are null it is 1.
		/// </summary>
		int System.Collections.IComparer.Compare(Object x, Object y)
		{
            int retorno = 1;
            string[] valor1 = null;
            string[] valor2 = null;
            if (x != null) valor1 = x.ToString().Split('|');
            if (y != null) valor2 = y.ToString().Split('|');
            if (valor1 != null && valor2 != null)
            {
                if (valor1[0] != valor2[0])
                {
                    retorno = string.Compare(valor1[0], valor2[0]);
                }
                else
                {
                    if (valor1[1] != valor2[1])
                    {
                        retorno = string.Compare(valor1[1], valor2[1]);
                    }
                    else
                    {
                        retorno = string.Compare(valor1[2], valor2[2]);
                    }
                }
            }
            else
            {
                if (x == null)
                    retorno = -1;
                if (y == null)
                    retorno = -1;
                if (x == null && y == null)
                    retorno = 1;
            }
            return retorno;
		}
    }
}
