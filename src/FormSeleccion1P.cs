/*
 * Lets one player pick one to three characters from a paged list of twelve radio buttons, then
 * hands the picks to the MDI parent form to start the chosen game mode. The constructor stores the
 * character list, filters it for data, story and tutorial modes, builds the first page and resizes
 * the controls. The paging buttons and the index box change columna1 and call CambiaPersonajes,
 * which refills the buttons and checks the first one on the page. Checking a button loads its
 * picture and fills the fifteen bio labels from the parent form, the save arrays or the tutorial
 * trial rows. The accept button counts down seleccionar and stores each pick in misPersonajes; on
 * the last pick it starts the mode, or in data mode reads save.dat and the move file and opens a
 * result form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using Libreria;
using System.IO;

namespace QBBattle
{
    public partial class FormSeleccion1P : Form
    {
        /// <summary>
        /// Character folder names; only the first numeroPersonajes entries count. After
        /// CargaPersonajes this holds the filtered, compacted list.
        /// </summary>
        private string [] personajes;
        private int numeroPersonajes; 
        /// <summary>
        /// The twelve radio buttons of one page. On page columna1, button i stands for personajes[i
        /// + 12 * columna1].
        /// </summary>
        private RadioButton[] botones1;
        /// <summary>
        /// Index into personajes of the checked character, not a button index. It equals
        /// numeroPersonajes when the Random slot is checked.
        /// </summary>
        private int personajeSeleccionado1;
        /// <summary>
        /// Index into the save arrays (personajesMejorados and its parallel arrays), set by
        /// CargaDatosSalvados.
        /// </summary>
        private int personajeSalvadoSeleccionado;
        /// <summary>
        /// Zero-based page number; page n shows characters 12n to 12n + 11.
        /// </summary>
        private int columna1;
        private string ruta;
        /// <summary>
        /// Two profile pages of fifteen lines: row 0 is the first page and row 1 the second,
        /// switched by the profile next and back buttons.
        /// </summary>
        private string[,] bio;
        private int antiguoX;
        private int antiguoY;
        private int nuevoAmplitud;
        private int nuevoAltura;
        /// <summary>
        /// Path of the picture shown, or "." when there is none; CambiaTamanyo reloads the picture
        /// from this path.
        /// </summary>
        private string paginaDibujada;
        private int modo;
        /// <summary>
        /// Number of pages, shown after "of" and used as the upper bound of the index box and by
        /// the last-page button.
        /// </summary>
        private int maximoIndice;
        /// <summary>
        /// Up to three picks in the order they were accepted; the first null slot receives the next
        /// pick.
        /// </summary>
        private string[] misPersonajes;
        /// <summary>
        /// How many picks remain before the mode starts.
        /// </summary>
        private int seleccionar;
        /// <summary>
        /// These six arrays are parallel by index and are filled from save.dat by
        /// ObtenListaSalvados in mode 17.
        /// </summary>
        private string[] personajesMejorados;
        private int[] experienciaActualMejorados;
        private int[] experienciaTotalMejorados;
        private int[] extraBpMejorados;
        private int[] improvedMovesMejorados;
        private int[] challengeMejorados;
        /// <summary>
        /// Here and in numeroMejoras, colorMejoras and movimientos the player slot is the
        /// second-to-last index; this form only fills slot 0 through CargaMejoras(1) and
        /// CargaMovimientos.
        /// </summary>
        private int[, ,] mejoras;
        private int[, ,] numeroMejoras;
        private string[,] colorMejoras;
        private string[, , ,] movimientos;
        private int[,] originalHp;
        private Label[] labelBios;
        /// <summary>
        /// Cleaned names of characters that have tutorial trials; posicionesPersonajes gives each
        /// one's first row in trialCompletos.
        /// </summary>
        private string[] trialPersonajes;
        private int[] posicionesPersonajes;
        private string[,] trialCompletos;

        /// <summary>
        /// The order of calls matters: the buttons must be loaded before VaciaRadioButton, the save
        /// list must be read before CargaPersonajes filters on it in mode 17, and the filter must
        /// run before PreparaPantalla fills the first page.
        /// </summary>
        public FormSeleccion1P(int nuevoX, int nuevoY, string rutaDirectorio, int modoJuego, string[] neoPersonajes, int numPersonajes, int variacion, string[] pruebasPersonajes = null, int[] ubicacionPersonajes = null, string [,] pruebasCompletas = null)
        {
            InitializeComponent();
            int numeroTotal = 300;
            personajes = new string[numeroTotal];
            personajesMejorados = new string[numeroTotal];
            experienciaActualMejorados = new int[numeroTotal];
            experienciaTotalMejorados = new int[numeroTotal];
            extraBpMejorados = new int[numeroTotal];
            improvedMovesMejorados = new int[numeroTotal];
            challengeMejorados = new int[numeroTotal];
            mejoras = new int[32, 2, 1];
            numeroMejoras = new int[10, 2, 1];
            colorMejoras = new string[2, 1];
            movimientos = new string[40, 8, 2, 1];
            originalHp = new int[2, 2];
            misPersonajes = new string[3];
            botones1 = new RadioButton[12];
            // Replaces the 300-slot array created above with the caller's array.
            personajes = neoPersonajes;
            numeroPersonajes = numPersonajes;
            trialPersonajes = pruebasPersonajes;
            posicionesPersonajes = ubicacionPersonajes;
            trialCompletos = pruebasCompletas;
            CargaRadioButton();
            VaciaRadioButton();
            llenarLabelBios();
            ruta = rutaDirectorio;
            modo = modoJuego;
            seleccionar = 1;
            // Number of picks needed: three for team modes 9 and 12, two for tag mode 14, one
            // otherwise unless challenge mode overrides it.
            if (modo == 9 || modo == 12) seleccionar = 3;
            if (modo == 14) seleccionar = 2;
            if (modo == 17)
            {
                ObtenListaSalvados();
            }
            if (modo == 18) buttonLoad.Visible = true;
            if (modo == 6)
            {
                // Challenge mode takes its pick count from the caller.
                seleccionar = variacion;
            }
            // Data, story and tutorial modes only list characters that have save data, an embedded
            // story or trials.
            if (modo == 17 || modo == 18 || modo == 19) CargaPersonajes();
            PreparaPantalla();
            // Hides paging when everything fits on one page. With exactly 12 characters, modes
            // other than 17 and 18 keep the button because the Random slot spills onto page 2.
            if (numeroPersonajes < 12 || (numeroPersonajes == 12 && (modo == 17 || modo == 18))) buttonNext1.Visible = false;
            bio = new string[2,15];
            columna1 = 0;
            // Runs last so that the controls are moved and scaled once the first page and its
            // picture path are set.
            CambiaTamanyo(nuevoX, nuevoY);
        }
        /// <summary>
        /// Maps the fifteen labels so that label i shows bio[page, i].
        /// </summary>
        private void llenarLabelBios()
        {
            labelBios = new Label[15];
            labelBios[0] = labelBio1;
            labelBios[1] = labelBio2;
            labelBios[2] = labelBio3;
            labelBios[3] = labelBio4;
            labelBios[4] = labelBio5;
            labelBios[5] = labelBio6;
            labelBios[6] = labelBio7;
            labelBios[7] = labelBio8;
            labelBios[8] = labelBio9;
            labelBios[9] = labelBio10;
            labelBios[10] = labelBio11;
            labelBios[11] = labelBio12;
            labelBios[12] = labelBio13;
            labelBios[13] = labelBio14;
            labelBios[14] = labelBio15;
        }
        /// <summary>
        /// With an empty list the accept, load and profile buttons are hidden and a mode-specific
        /// message is shown; otherwise page 0 is built.
        /// </summary>
        private void FormSeleccion1P_Load(object sender, EventArgs e)
        {
            if (numeroPersonajes == 0)
            {
                buttonAceptarPlayer1.Visible = false;
                buttonLoad.Visible = false;
                buttonProfileNext.Visible = false;
                if (modo == 17) MessageBox.Show("There are no saved characters in your \"save.dat\" file.\r\n\r\nWin battles with some characters in order to view their progress.", "Data loading error");
                if (modo == 18) MessageBox.Show("There are no characters available for Story Mode.", "Character loading error");
                if (modo == 19) MessageBox.Show("There are no characters available for Tutorial Mode.", "Character loading error");
            }
            else CambiaPersonajes();
        }
        /// <summary>
        /// Page count is numeroPersonajes / 12 + 1: 25 characters give 3 pages, and 24 also give 3,
        /// the last holding only the Random slot.
        /// </summary>
        private int ObtenNumeroIndice()
        {
            int numeroIndice = 0;
            numeroIndice = numeroPersonajes / 12;
            numeroIndice++;
            return numeroIndice;
        }
        /// <summary>
        /// Binds the twelve designer buttons to botones1 in display order.
        /// </summary>
        private void CargaRadioButton()
        {
            botones1[0] = radioButton1Char1;
            botones1[1] = radioButton1Char2;
            botones1[2] = radioButton1Char3;
            botones1[3] = radioButton1Char4;
            botones1[4] = radioButton1Char5;
            botones1[5] = radioButton1Char6;
            botones1[6] = radioButton1Char7;
            botones1[7] = radioButton1Char8;
            botones1[8] = radioButton1Char9;
            botones1[9] = radioButton1Char10;
            botones1[10] = radioButton1Char11;
            botones1[11] = radioButton1Char12;
        }
        /// <summary>
        /// Starts with every button hidden and unchecked; PonNombresDisponibles later shows the
        /// slots in use.
        /// </summary>
        private void VaciaRadioButton()
        {
             foreach (RadioButton button in botones1)
             {
                button.Visible = false;
                button.Checked = false;
             }
        }
        /// <summary>
        /// Keeps, in order, the characters that pass the current mode's test, compacts them to the
        /// front of a new array of the same length and updates numeroPersonajes to the kept count.
        /// </summary>
        private void CargaPersonajes()
        {
            int personajesValidos = 0;
            string[] personajesDisponibles = new string[personajes.Length];
            int indicePersonaje = 0;
            for (int i = 0; i < numeroPersonajes; i++)
            {
                string personajeActual = personajes[i];
                bool personajeValido = true;
                if (modo == 17)
                {
                    // Exact, case-sensitive match against the names read from save.dat.
                    if (!personajesMejorados.Contains(personajeActual)) personajeValido = false;
                    else personajesValidos++;
                }
                if (modo == 18)
                {
                    Assembly assem = Assembly.GetExecutingAssembly();
                    Libreria.Book libro = new Libreria.Book();
                    string personajeLimpio = libro.CambiaNombre(personajeActual);
                    // A character counts for story mode only when an embedded resource named after
                    // its cleaned name exists.
                    Stream story = assem.GetManifestResourceStream("QBBattle.stories.QB Story - " +  personajeLimpio + ".txt");
                    if (story == null) personajeValido = false;

                }
                if (modo == 19)
                {
                    Libreria.Book libro = new Libreria.Book();
                    string personajeLimpio = libro.CambiaNombre(personajeActual);
                    // Tutorial trials are keyed by the cleaned name, not the folder name.
                    if (!trialPersonajes.Contains(personajeLimpio))
                    {
                        personajeValido = false;
                    }
                }
                if (personajeValido)
                {                   
                    personajesDisponibles[indicePersonaje] = personajeActual;
                    indicePersonaje++;
                }
            }
            // Entries past the new count stay null.
            numeroPersonajes = indicePersonaje;
            personajes = personajesDisponibles;
        }
        /// <summary>
        /// Fills page 0, checks its first button, computes the page count and sets the mode title
        /// and the pick prompt.
        /// </summary>
        private void PreparaPantalla()
        {
            PonNombresDisponibles(1);
            botones1[0].Checked = true;
            paginaDibujada = ruta + "chars/" + personajes[0] + "/" + personajes[0] + "_01.jpg";
            maximoIndice = ObtenNumeroIndice();
            // Modes 17 and 18 have no Random slot, so an exact multiple of 12 needs no extra page:
            // 24 characters give 2 pages instead of 3.
            if ((modo==17 || modo==18) && numeroPersonajes == (numeroPersonajes / 12) * 12) maximoIndice--;
            labelTextoIndice.Text = "of " + maximoIndice;
            maskedTextBoxIndice.Text = "1";
            switch (modo)
            {
                case 3:
                    labelModo.ForeColor = Color.Red;
                    labelModo.Text = "Tournament Mode";
                    break;
                case 5:
                    labelModo.ForeColor = Color.Black;
                    labelModo.Text = "Arcade Mode";
                    break;
                case 6:
                    labelModo.ForeColor = Color.DarkGoldenrod;
                    labelModo.Text = "Challenge Mode";
                    if (seleccionar > 1)
                    {
                        labelSelectCharacter.Text = "Select " + seleccionar + " Characters";
                    }
                    break;
                case 9:
                    labelSelectCharacter.Text = "Select 3 Characters";
                    labelModo.ForeColor = Color.Blue;
                    labelModo.Text = "Team Tournament";
                    break;
                case 12:
                    labelSelectCharacter.Text = "Select 3 Characters";
                    labelModo.ForeColor = Color.Gray;
                    labelModo.Text = "Drake Tournament";
                    break;
                case 14:
                    labelSelectCharacter.Text = "Select 2 Characters";
                    labelModo.ForeColor = Color.Blue;
                    labelModo.Text = "Tag Tournament";
                    break;
                case 17:
                    labelModo.ForeColor = Color.Black;
                    labelModo.Text = "Data Mode";
                    buttonAceptarPlayer1.Text = "View";
                    break;
                case 18:
                    labelModo.ForeColor = Color.Violet;
                    labelModo.Text = "Story Mode";
                    break;
                case 19:
                    labelModo.ForeColor = Color.RosyBrown;
                    labelModo.Text = "Tutorial Mode";
                    break;
            }
        }

        /// <summary>
        /// j is the absolute character index and i the button slot on page columna1.
        /// </summary>
        private void PonNombresDisponibles(int jugador)
        {
            int i = 0;
            int posicionPersonaje1 = 12 * (columna1 + 1);
            Book libro = new Book();
              for (int j = 12 * columna1; j < posicionPersonaje1; j++)
              {
                  if (j < numeroPersonajes)
                  {
                      botones1[i].Text = libro.CambiaNombre(personajes[i + 12 * columna1]);
                      // Names over 16 characters are cut to 15 plus "..."; MarcaSeleccionado
                      // compares only the first 15 characters so that picks still match.
                      if (botones1[i].Text.Length>16) botones1[i].Text = botones1[i].Text.Substring(0, 15) + "...";
                      botones1[i].Visible = true;
                      botones1[i].Enabled = true;
                  }
                      // The slot just after the last character becomes Random, except in data,
                      // story and tutorial modes.
                      if ((j == numeroPersonajes))
                      {
                          if (modo != 17 && modo != 18 && modo != 19)
                          {
                              botones1[i].Text = "Random";
                              botones1[i].Visible = true;
                              botones1[i].Enabled = true;
                          }
                          else botones1[i].Visible = false;
                      }
                      if (j > numeroPersonajes) botones1[i].Visible = false;                     
                  i++;
              }          
        }
        /// <summary>
        /// Acts only on the button becoming checked. The button text is mapped back to its slot and
        /// then to personajes; for the Random slot that entry is not among the first
        /// numeroPersonajes, so the search runs to the end, the picture is cleared, and
        /// personajeSeleccionado1 ends at numeroPersonajes.
        /// </summary>
        private void radioButtonChar_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                int i = 0;
                // Lower-cased because DevuelveCasilla compares lower-cased text.
                string jugador = ((RadioButton)sender).Text.ToLower();
                int indiceBoton1 = DevuelveCasilla(jugador);
                jugador = personajes[indiceBoton1 + columna1 * 12];
                while (i < numeroPersonajes && personajes[i] != jugador) i++;
                if (i < numeroPersonajes) 
                    { 
                        var direccion = ruta + "chars/" + personajes[i] + "/" + personajes[i];
                        paginaDibujada = direccion + "_01.jpg";
                        DibujaImagen(pictureBoxPlayer1, paginaDibujada);                        
                    }
                else
                {
                    // "." is the marker for no picture, checked later by CambiaTamanyo.
                    pictureBoxPlayer1.ImageLocation = ".";
                    paginaDibujada = ".";
                }
                personajeSeleccionado1 = i;
                PreparaNuevaBios();
            }
        }
        /// <summary>
        /// Returns the first slot whose lower-cased text equals the given text; the text always
        /// comes from a button on the page, so a match exists.
        /// </summary>
        private int DevuelveCasilla(string texto)
        {
            int indice1 = 0;
            while (botones1[indice1].Text.ToLower() != texto) indice1++;
            return indice1;
        }
        /// <summary>
        /// Clears both profile pages and the profile buttons, fills bio according to the mode and
        /// shows page 0. The next button appears only when the second page has a first line; data
        /// and tutorial modes set that line to "".
        /// </summary>
        private void PreparaNuevaBios()
        {
            bio = new string[2, 15];
            buttonProfileBack.Visible = false;
            buttonProfileNext.Visible = false;
            if (modo == 17)
            {
                CargaDatosSalvados();
            }
            else if (modo == 19)
            {
                CargaTrials(personajes[personajeSeleccionado1]);
            }
            else
            {
                bio = DevuelveBios(personajes[personajeSeleccionado1]);
            }
            CargaBios(0);
            if (bio[1, 0] != "") buttonProfileNext.Visible = true;
        }
        private void CargaDatosSalvados()
        {
            personajeSalvadoSeleccionado = 0;
            // Guards against an empty character list.
            if (personajes[0] != null)
            {
                while (personajesMejorados[personajeSalvadoSeleccionado].ToLower() != personajes[personajeSeleccionado1] && personajeSalvadoSeleccionado < personajes.Length) personajeSalvadoSeleccionado++;
                bio[0, 1] = "Current XP: " + experienciaActualMejorados[personajeSalvadoSeleccionado];
                bio[0, 2] = "Total XP: " + experienciaTotalMejorados[personajeSalvadoSeleccionado];
                bio[0, 3] = "Extra BP: " + extraBpMejorados[personajeSalvadoSeleccionado];
                bio[0, 4] = "# of Improved Moves: " + improvedMovesMejorados[personajeSalvadoSeleccionado];
                bio[0, 5] = "Challenge Stage: " + challengeMejorados[personajeSalvadoSeleccionado];
                bio[1, 0] = "";
            }   
        }
        /// <summary>
        /// Shows the character's trial rows from its start position up to the next character's
        /// start, stopping early at the first null row. For example, with positions {0, 4, 9} and
        /// index 1 the rows are 4 to 8.
        /// </summary>
        private void CargaTrials(string nombre)
        {
            Book libro = new Book();
            var index = Array.IndexOf(trialPersonajes, libro.CambiaNombre(nombre));
            bio[1, 0] = "";
            int i = 1;
            int inicial = posicionesPersonajes[index];
            int final = posicionesPersonajes[index + 1];
            // When the next start is smaller, the range runs to the length of the position array.
            if (final < inicial)
            {
                final = posicionesPersonajes.Length;
            }
            while (inicial < final && trialCompletos[inicial, 0] != null)
            {
                // The first character of each trial row is dropped before display.
                string texto = trialCompletos[inicial, 0].Substring(1);
                // Rows tagged with <X> are shown in dark red with the tags removed; other rows are
                // black.
                if (texto.Contains("<X>"))
                {
                    texto = texto.Replace("<X>", "");
                    texto = texto.Replace("</X>", "");
                    labelBios[i].ForeColor = Color.DarkRed;
                }
                else
                {
                    labelBios[i].ForeColor = Color.Black;              
                }
                bio[0, i] = texto;
                i++;
                inicial++;
            }
       }
        /// <summary>
        /// Outside data mode the shown name is the part of the cleaned name at position indice
        /// after splitting on '&amp;', so " Vingt" from "Huit &amp; Vingt" becomes "Vingt" on page
        /// 1 once the leading space is removed.
        /// </summary>
        private void CargaBios(int indice)
        {
            string nombre = "";
            Libreria.Book libro = new Book();
            // The Random slot (index numeroPersonajes) shows no name.
            if (personajeSeleccionado1 < numeroPersonajes)
            {
                if (modo != 17)
                {
                    string limpio = libro.CambiaNombre(personajes[personajeSeleccionado1]);
                    nombre = limpio.Split('&')[indice];
                }
                else
                {
                    nombre = libro.CambiaNombre(personajes[personajeSeleccionado1]);
                }
                if (nombre.StartsWith(" "))
                {
                    nombre = nombre.Substring(1);
                }

            }
            else
            {
                nombre = "";
            }
            labelName.Text = nombre;
            for (int i = 0; i < 15; i++)
            {
               labelBios[i].Text = bio[indice, i];
            }

        }      
        /// <summary>
        /// Each click uses up one pick. A Random pick draws an index among the characters and
        /// redraws while the result equals misPersonajes[0] or misPersonajes[1]. The pick is then
        /// stored, and either the mode starts or MarcaSeleccionado disables the picked button for
        /// the next round.
        /// </summary>
        private void buttonAceptarPlayer1_Click(object sender, EventArgs e)
        {
            if (seleccionar > 0)
            {
                seleccionar--;
                if (botones1[personajeSeleccionado1 - 12 * columna1].Text == "Random")
                {
                    // Seeded from the current millisecond, so the seed ranges from 0 to 999.
                    Random r = new Random(DateTime.Now.Millisecond);
                    bool conflicto = true;
                    while (conflicto)
                    {
                        conflicto = false;
                        personajeSeleccionado1 = r.Next(numeroPersonajes);
                        for (int j = 0; j < 2; j++)
                        {
                            conflicto = conflicto || (personajes[personajeSeleccionado1] == misPersonajes[j]);
                        }
                    }
                }
                // Finds the first empty pick slot.
                int contador = 0;
                while (misPersonajes[contador] != null) contador++;
                misPersonajes[contador] = personajes[personajeSeleccionado1];
                if (seleccionar == 0)
                {
                    int dificultad = ((FormPrincipal)(MdiParent)).dificultad;
                    // After a Random draw this is the drawn character, not the button text.
                    string personaje1 = personajes[personajeSeleccionado1];
                    switch (modo)
                    {
                        case 3:
                        // Tournament and tag modes pass the whole pick array.
                        case 14:
                            ((FormPrincipal)(MdiParent)).EmpiezaTorneo(misPersonajes);
                            break;
                        case 5:
                            // Arcade mode plays the character's introduction when the parent form
                            // finds one; otherwise it starts arcade play directly.
                            if (((FormPrincipal)(MdiParent)).BuscaIntroduccion(personaje1))
                            {
                                ((FormPrincipal)(MdiParent)).PonPersonajeArcade(personaje1);
                                ((FormPrincipal)(MdiParent)).PonEnding(false);
                            }
                            else ((FormPrincipal)(MdiParent)).EmpiezaArcade(personaje1);
                            break;
                        case 6:
                            ((FormPrincipal)(MdiParent)).EmpiezaChallenge(misPersonajes);
                            break;
                        case 9:
                        case 12:
                            ((FormPrincipal)(MdiParent)).EmpiezaTeamTorneo(misPersonajes);
                            break;
                        // Data mode builds single-entry arrays, fills upgrades from save.dat and
                        // moves and base HP from the data file, then opens the result view.
                        // CargaMovimientos must run before the HP line because it sets
                        // originalHp[0, 0].
                        case 17:
                            string[,] nombres = new string[1, 2];
                            // labelName.Text is also the name that CargaMejoras and
                            // CargaMovimientos use to look up files and save records.
                            nombres[0, 0] = labelName.Text;
                            int[,] experienciaSalvada = new int[1, 2];
                            int[,] totalSalvada = new int[1, 2];
                            int[,] bpSalvado = new int[1, 2];
                            experienciaSalvada[0, 0] = experienciaActualMejorados[personajeSalvadoSeleccionado];
                            totalSalvada[0, 0] = experienciaTotalMejorados[personajeSalvadoSeleccionado];
                            bpSalvado[0, 0] = extraBpMejorados[personajeSalvadoSeleccionado];
                            CargaMejoras(1);
                            CargaMovimientos();
                            // Adds the saved extra BP to the base HP, so 100 base HP plus 20 extra
                            // BP gives 120.
                            originalHp[0, 0] += bpSalvado[0, 0];
                            ((FormPrincipal)(MdiParent)).EmpiezaReproductor("Result", "");
                            int alturaAumentada = ((FormPrincipal)(MdiParent)).AlturaAumentada();
                            int anchuraAumentada = ((FormPrincipal)(MdiParent)).AnchuraAumentada();
                            FormResultado formResultado = new FormResultado(ruta, nombres, totalSalvada, experienciaSalvada, originalHp, bpSalvado, movimientos, mejoras, colorMejoras, numeroMejoras, anchuraAumentada, alturaAumentada, 0, true, false, 1, 1, "1", true);
                            formResultado.MdiParent = MdiParent;
                            formResultado.Show();
                            break;
                        case 18:
                            ((FormPrincipal)(MdiParent)).EmpiezaHistoria(personaje1, 1);
                            break;
                        case 19:
                            ((FormPrincipal)(MdiParent)).comienzaTutorial(personaje1);
                            break;
                        default:
                            MessageBox.Show("Error");
                            break;
                    }
                }
                else MarcaSeleccionado();
            }
        }
        /// <summary>
        /// Moves one page back and rebuilds it.
        /// </summary>
        private void buttonBack1_Click(object sender, EventArgs e)
        {
            columna1--;
            CambiaPersonajes();
        }
        /// <summary>
        /// Moves one page forward and rebuilds it.
        /// </summary>
        private void buttonNext1_Click(object sender, EventArgs e)
        {
            columna1++;
            CambiaPersonajes();
        }
        /// <summary>
        /// Parses the typed page number. 0 becomes 1, a value above maximoIndice is clamped to it,
        /// and a different page sets columna1 and rebuilds. Setting Text raises this handler again,
        /// but CambiaPersonajes writes columna1 + 1, which then equals the value and stops the
        /// loop. For example, typing 7 with 3 pages becomes "3" and then page 3 is shown.
        /// </summary>
        private void maskedTextBoxIndice_TextChanged(object sender, EventArgs e)
        {
            if (numeroPersonajes > 0)
            {
                if (maskedTextBoxIndice.Text != "")
                {                    
                        int valor = int.Parse(maskedTextBoxIndice.Text);
                        if (valor == 0)
                        { 
                            maskedTextBoxIndice.Text = "1";
                        }
                        else
                        {
                            if (valor > maximoIndice) maskedTextBoxIndice.Text = maximoIndice.ToString();
                            else
                            {
                                if (!(valor == columna1 + 1))
                                {
                                    columna1 = valor - 1;
                                    CambiaPersonajes();
                                }
                            }
                        }
                }
            }
        }  
        /// <summary>
        /// Rebuilds the current page and moves the selection to its first slot.
        /// </summary>
        private void CambiaPersonajes()
        {
            buttonNext1.Visible  = true;
            buttonLast1.Visible  = true;
            // Next and last hide when this page reaches the end: with 24 characters on page 2
            // (columna1 = 1), 24 < 24 is false, so next stays visible and leads to the Random-only
            // page.
            if (numeroPersonajes < (columna1 * 12) + 12) 
            { 
                buttonNext1.Visible = false;
                buttonLast1.Visible = false;
            }
            buttonBack1.Visible  = true;
            buttonFirst1.Visible = true;
            if (columna1 == 0) 
                { 
                    buttonBack1.Visible  = false;
                    buttonFirst1.Visible = false;
                }
            PonNombresDisponibles(1);          
            int posicionPersonaje = columna1 * 12;
            personajeSeleccionado1 = columna1 * 12;
            if (posicionPersonaje < numeroPersonajes)
            {
                // If the first button is already checked, no CheckedChanged event fires, so the
                // picture and profile are loaded here; otherwise checking it triggers the handler
                // that loads them.
                if (radioButton1Char1.Checked)
                {
                    paginaDibujada = ruta + "chars/" + personajes[columna1 * 12] + "/" + personajes[columna1 * 12] + "_01.jpg";
                    DibujaImagen(pictureBoxPlayer1, paginaDibujada);
                    PreparaNuevaBios();
                }
                else radioButton1Char1.Checked = true;
            }
            else
            {
                pictureBoxPlayer1.ImageLocation = ".";
                paginaDibujada = ".";
            }
            // Disables earlier picks on this page and checks the first enabled button.
            MarcaSeleccionado();
            // Keeps the index box in step; its handler sees the same page and does nothing.
            maskedTextBoxIndice.Text = (columna1+1).ToString();           
        }
        /// <summary>
        /// Splits the parent form's profile lines into two pages at the "--" line and skips null
        /// lines. For example, {"A", "B", "--", "C"} gives bio[0,0]="A", bio[0,1]="B",
        /// bio[1,0]="C". All cells start as "", and if the parent returns null the first line says
        /// the profile is not available. The local array shadows the field; the caller assigns the
        /// result.
        /// </summary>
        private string[,] DevuelveBios(string character)
        {
            string[,] bio = new string[2, 15];
            if (MdiParent != null)
            {
                for (int i = 0; i < 15; i++)
                {
                    for (int j = 0; j < 2; j++) bio[j, i] = "";
                }
                string[] linea = ((FormPrincipal)(MdiParent)).DevuelveBios(character);
                if (linea != null)
                {
                    int indice1 = 0;
                    int indice2 = 0;
                    for (int i = 0; i < linea.Length; i++)
                    {
                        if (linea[i] != null)
                        {
                            if (linea[i] == "--")
                            {
                                indice1++;
                                indice2 = 0;
                            }
                            else
                            {
                                bio[indice1, indice2] = linea[i];
                                indice2++;
                            }
                        }
                    }
                }
                else bio[0, 0] = "Profile not available";
            }
            return bio;
        }
        /// <summary>
        /// Shows profile page 1 and swaps the profile buttons.
        /// </summary>
        private void buttonProfileNext_Click(object sender, EventArgs e)
        {
            buttonProfileBack.Visible = true;
            buttonProfileNext.Visible = false;
            CargaBios(1);
        }
        /// <summary>
        /// Returns to profile page 0.
        /// </summary>
        private void buttonProfileBack_Click(object sender, EventArgs e)
        {
            buttonProfileBack.Visible = false;
            buttonProfileNext.Visible = true;
            CargaBios(0);
        }
        /// <summary>
        /// Disables every button whose text matches a stored pick, comparing at most the first 15
        /// characters so that truncated labels still match. A 20-character name shows as its first
        /// 15 characters plus "...", and both sides cut to the same 15. Then checks the first
        /// enabled button.
        /// </summary>
        private void MarcaSeleccionado()
        {
            Book libro = new Book();
            for (int i = 0; i < 12; i++)
            {                
                for (int k=0; k<3; k++)
                {
                    if (misPersonajes[k] != null)
                    {
                        string texto = botones1[i].Text;
                        string compara = libro.CambiaNombre(misPersonajes[k]);
                        if (texto.Length > 14)
                        {
                            texto = texto.Substring(0, 15);
                        }

                        if (compara.Length > 14)
                        {
                            compara = compara.Substring(0, 15);
                        }
                        if (texto == compara) 
                        { 
                            botones1[i].Enabled = false;
                        }
                    }
                }
            }
            int indice1 = 0;
            while (!botones1[indice1].Enabled) indice1++;
            botones1[indice1].Checked = true;
        }
        /// <summary>
        /// Reads save.dat under ruta into the six parallel save arrays through Book.
        /// </summary>
        private void ObtenListaSalvados()
        {
            Book libro = new Book();
            string archivo = "save.dat";
            libro.DevuelveDatosGuardados(ruta + archivo, ref personajesMejorados, ref experienciaActualMejorados, ref experienciaTotalMejorados, ref extraBpMejorados, ref improvedMovesMejorados, ref challengeMejorados);
        }
        /// <summary>
        /// Loads "&lt;ruta&gt;data/&lt;lower-cased shown name&gt;-s.txt". A load failure shows a
        /// message and the method continues with whatever Book then returns. The 40 by 8 move table
        /// goes into player slot 0, and parameter 2 becomes the base HP.
        /// </summary>
        private void CargaMovimientos()
        {
            Libreria.Book libro = new Book();
            string archivo = ruta + "data/" + labelName.Text.ToLower();
            try
            {
                libro.CargaInfo(archivo + "-s.txt");
            }
            catch
            {
                MessageBox.Show("Failure while loading the player's data, make sure the data files aren't missing any numbers or necessary parameters");
            }
            string[,] lista = libro.DevuelveMovimientos();
            for (int i = 0; i < 40; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    movimientos[i, j, 0, 0] = lista[i, j];
                }
            }
            originalHp[0, 0] = libro.DevuelveParametros()[2];
        }
        /// <summary>
        /// Reads save.dat for player 1 or save2.dat otherwise. Five ranking entries (string,
        /// string, Int32) are skipped, then name-prefixed records are read until PeekChar returns
        /// -1. A matching record fills the upgrade arrays; every other record is read and thrown
        /// away so that the reader stays on record boundaries. A later matching record overwrites
        /// an earlier one.
        /// </summary>
        private void CargaMejoras(int jugador)
        {
            colorMejoras[jugador - 1, 0] = "";
            string nombreAntiguo = "None";
            // Records saved under this older name are also accepted for this character.
            if (labelName.Text == "Huit & Vingt") nombreAntiguo = "Huit & Vante";
            for (int i = 0; i < 10; i++)
            {
                // -1 marks a counter slot that was not read. The ten slots stay at -1 when no
                // record matches or the record is version 1.
                numeroMejoras[i, jugador - 1, 0] = -1;
            }
            bool enEncontrado = false;
            string archivo = "";
            if (jugador == 1) archivo = "save.dat";
            else archivo = "save2.dat";
            if (File.Exists(ruta + archivo))
            {
                FileStream fichero = new FileStream(ruta + archivo, FileMode.Open, FileAccess.Read);
                BinaryReader leeMejora = new BinaryReader(fichero);
                // Skips the five ranking entries at the head of the file.
                for (int i = 0; i < 5; i++)
                {
                    string nombreRanking = leeMejora.ReadString();
                    string personajeRanking = leeMejora.ReadString();
                    int puntosRanking = leeMejora.ReadInt32();
                }
                // PeekChar returns -1 at the end of the stream.
                int read = leeMejora.PeekChar();
                while (read != -1)
                {
                    string nombre = leeMejora.ReadString();
                    // A record with an empty name has no body, so the next read is another name.
                    if (nombre != "")
                    {
                        if (nombre == labelName.Text || nombre == nombreAntiguo)
                        {
                            enEncontrado = true;
                            int versionFichero = leeMejora.ReadInt32();
                            int experienciaTotalLeida = leeMejora.ReadInt32();
                            int experienciaActualLeida = leeMejora.ReadInt32();
                            int saludLeida = leeMejora.ReadInt32();
                            for (int i = 0; i < 32; i++)
                            {
                                mejoras[i, jugador - 1, 0] = leeMejora.ReadInt32();
                            }
                            // Records of version 2 or more also carry a colour string
                            // and ten counters. A version 1 record ends after the 32
                            // values.
                            if (versionFichero > 1)
                            {
                                colorMejoras[jugador - 1, 0] = leeMejora.ReadString();
                                for (int i = 0; i < 10; i++)
                                {
                                    numeroMejoras[i, jugador - 1, 0] = leeMejora.ReadInt32();
                                }
                                if (versionFichero > 2)
                                {
                                    int rondaChallengeLeida = leeMejora.ReadInt32();
                                }
                            }
                        }
                        else
                        {
                            int versionFichero = leeMejora.ReadInt32();
                            int experienciaTotalLeida = leeMejora.ReadInt32();
                            int experienciaActualLeida = leeMejora.ReadInt32();
                            int saludLeida = leeMejora.ReadInt32();
                            for (int i = 0; i < 32; i++)
                            {
                                int valor = leeMejora.ReadInt32();
                            }
                            if (versionFichero > 1)
                            {
                                string colorLeido = leeMejora.ReadString();
                                for (int i = 0; i < 10; i++)
                                {
                                    int valor = leeMejora.ReadInt32();
                                }
                                // Only version 3 records carry this final Int32;
                                // skipping it keeps the reader aligned on the next name.
                                if (versionFichero > 2)
                                {
                                    int rondaChallengeLeida = leeMejora.ReadInt32();
                                }
                            }
                        }

                    }
                    read = leeMejora.PeekChar();
                }
                leeMejora.Close();
                fichero.Close();
            }
            // Without a matching record all 32 upgrade values are zero.
            for (int i = 0; i < 32; i++)
            {
                if (!enEncontrado) mejoras[i, jugador - 1, 0] = 0;
            }
        }
        /// <summary>
        /// Grows the form by the given deltas. Each picture box gets the new height and a width
        /// that keeps the original picture box ratio: 200 by 300 plus 60 gives 360 high and (360 *
        /// 200) / 300 = 240 wide. Controls past the old horizontal middle shift right by half the
        /// width delta, those past the old vertical middle shift down by the full height delta, and
        /// then every non-picture control shifts right by half of the picture box's width growth.
        /// </summary>
        public void CambiaTamanyo(int nuevoX, int nuevoY)
        {
            // Both sizes are read from pictureBoxPlayer1 before any change and applied to every
            // picture box.
            int width = pictureBoxPlayer1.Width;
            int height = pictureBoxPlayer1.Height;
            antiguoX = this.Width;
            antiguoY = this.Height;
            this.Width += nuevoX;
            this.Height += nuevoY;
            nuevoAmplitud = nuevoX;
            nuevoAltura = nuevoY;
            foreach (object control in this.Controls)
            {
                Control loc = (Control)control;
                if (loc.Name.StartsWith("pictureBox"))
                {
                    if (((PictureBox)(control)).Image != null)
                    {
                        // A shown picture is reloaded from its path and redrawn at the new size.
                        string url = paginaDibujada;
                        if (url != ".")
                        {
                            loc.Height = height + nuevoAltura;
                            loc.Width = ((height + nuevoAltura) * width) / height;
                            var imagen = new Bitmap(url);
                            // Width that keeps the image's ratio at the new height, capped at the
                            // box width.
                            double target = imagen.Width * ((double)loc.Height / imagen.Height);
                            int targetInt = (int)target;
                            if (targetInt > loc.Width) targetInt = loc.Width;
                            imagen = ResizeBitmap(imagen, targetInt, loc.Height);
                            Image imagenDibujada = (Image)imagen.Clone();
                            ((PictureBox)(loc)).Image = imagenDibujada;
                            imagen.Dispose();
                        }
                        else
                        {
                            loc.Height = height + nuevoAltura;
                            loc.Width = ((height + nuevoAltura) * width) / height;
                        }
                    }
                    else
                    {
                        loc.Height = height + nuevoAltura;
                        loc.Width = ((height + nuevoAltura) * width) / height;
                    }
                }
                if (loc.Location.X > antiguoX / 2)
                {
                    loc.Location = new Point(loc.Location.X + nuevoAmplitud / 2, loc.Location.Y);
                }
                if (loc.Location.Y > antiguoY / 2)
                {
                    loc.Location = new Point(loc.Location.X, loc.Location.Y + nuevoAltura);
                }
            }
            // With a picture box growing from 200 to 240 wide, other controls move 20 pixels
            // right.
            int nuevoDesplazamiento = pictureBoxPlayer1.Width - width;
            foreach (object control in this.Controls)
            {
                Control loc = (Control)control;
                if (!loc.Name.StartsWith("pictureBox"))
                {
                    loc.Location = new Point(loc.Location.X + nuevoDesplazamiento / 2, loc.Location.Y);
                }
            }
        }
        /// <summary>
        /// Stretches the whole source onto a new bitmap of the given size; the caller owns the
        /// result and the source is left as is.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((Image)result))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return result;
        }
        /// <summary>
        /// Scales the image to the box height, keeping its ratio unless that would exceed the box
        /// width. An 800 by 600 image in a 240 by 360 box would be 480 wide, so it is capped to 240
        /// and squeezed.
        /// </summary>
        private void DibujaImagen(PictureBox picture, string url)
        {
            var imagen = new Bitmap(url);
            double target = imagen.Width * ((double)picture.Height / imagen.Height);
            int targetInt = (int)target;
            if (targetInt > picture.Width) targetInt = picture.Width;
            imagen = ResizeBitmap(imagen, targetInt, picture.Height);
            Image imagenDibujada = (Image)imagen.Clone();
            picture.Image = imagenDibujada;
            // The clone is what the box keeps; the resized bitmap is disposed.
            imagen.Dispose();
        }

        /// <summary>
        /// Opens the save-slot form sized with the parent's extra width and height, then closes
        /// this form.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            int alturaAumentada = ((FormPrincipal)(MdiParent)).AlturaAumentada();
            int anchuraAumentada = ((FormPrincipal)(MdiParent)).AnchuraAumentada();
            FormRanuras formRanuras = new FormRanuras(ruta, "", "", "", 0, false, anchuraAumentada, alturaAumentada);
            formRanuras.MdiParent = MdiParent;
            formRanuras.Show();
            this.Close();
        }

        /// <summary>
        /// Jumps to page 0.
        /// </summary>
        private void buttonFirst1_Click(object sender, EventArgs e)
        {
            columna1 = 0;
            CambiaPersonajes();
        }

        /// <summary>
        /// Jumps to the last page, index maximoIndice - 1.
        /// </summary>
        private void buttonLast1_Click(object sender, EventArgs e)
        {
            columna1 = maximoIndice - 1;
            CambiaPersonajes();
        }
    }
}
