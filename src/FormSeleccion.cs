/*
 * Runs the character selection screen that comes before a battle. Each of two sides browses the
 * character list twelve at a time, on radio buttons that name the characters of the current page
 * plus one Random slot after the last character, and the checked character's portrait is drawn in
 * that side's picture box. The constructor sets the window size, works out from the game mode and
 * variation how many picks each side needs, and sets the CPU flags and mode label through
 * PreparaPantalla. Each OK click stores one name in misPersonajes, and in online play RecibeOnline
 * adds the remote opponent's picks to side 2 there. When both counters in seleccionar reach zero,
 * AbreCombate passes the chosen names to the parent FormPrincipal.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace QBBattle
{
    public class FormSeleccion : Form
    {
        #region Variables

        #region Configuración esencial

        /// <summary>
        /// Full list of character names, read by absolute index: page p shows indices 12*p to
        /// 12*p+11. Each name is also the folder and file stem of its portraits under ruta +
        /// "chars/".
        /// </summary>
        private string[] personajes;
        /// <summary>
        /// Count of real characters. The slot whose index equals this count shows Random, and any
        /// slot after it is hidden.
        /// </summary>
        private int numeroPersonajes;

        // Arrays de RadioButtons y PictureBox

        private RadioButton[] botones1;
        /// <summary>
        /// Twelve radio buttons per side in slot order, so slot i of page p stands for character
        /// 12*p + i. CargaRadioButton fills them.
        /// </summary>
        private RadioButton[] botones2;

        // Personajes seleccionados

        private int personajeSeleccionado1;
        /// <summary>
        /// Absolute index into personajes of each side's checked slot. When the name search in
        /// radioButtonChar_CheckedChanged finds no real character it holds numeroPersonajes, and
        /// numeroPersonajes - 12*columna is then the Random slot's position on its page.
        /// </summary>
        private int personajeSeleccionado2;

        // Número de columna, para trabajar con la selección de personajes

        private int columna1;
        /// <summary>
        /// Zero-based page each side is browsing. Every change must be followed by
        /// CambiaPersonajes1 or CambiaPersonajes2 so that the buttons, portrait and page box catch
        /// up.
        /// </summary>
        private int columna2;

        /// <summary>
        /// Base folder for assets. The value "../../../" also switches on debug.
        /// </summary>
        private string ruta;

        // Es cpu??
        private bool cpuControl1;
        /// <summary>
        /// CPU flags per side, set per mode in PreparaPantalla and passed to AbreFormBatalla. Modes
        /// not listed there leave both false.
        /// </summary>
        private bool cpuControl2;

        // Embellecedores

        private int antiguoX;
        /// <summary>
        /// Form size before the last resize. CambiaTamanyo uses half of each value to decide which
        /// controls lie in the right or lower half.
        /// </summary>
        private int antiguoY;
        /// <summary>
        /// Width and height deltas of the last CambiaTamanyo call.
        /// </summary>
        private int nuevoAmplitud;
        private int nuevoAltura;

        /// <summary>
        /// Image path each side currently shows (index 0 for side 1, 1 for side 2), or "." when
        /// none. The two sides' paths are compared to choose the alternate _02 portrait, and
        /// CambiaTamanyo reads them again to redraw at the new size.
        /// </summary>
        private string[] paginaDibujada;

        // Datos esenciales

        private int modo;
        /// <summary>
        /// Mode variation. In modes 1 and 16 the values 1 and 11 make side 2 human, and in mode 16
        /// it also decides which side picks two.
        /// </summary>
        private int variacion;
        /// <summary>
        /// In online play side 2 is driven only by RecibeOnline, so its controls are disabled.
        /// </summary>
        private bool online;
        private bool debug;
        /// <summary>
        /// Page count from ObtenNumeroIndice, used as the upper bound for the page boxes and the
        /// &gt;&gt; buttons.
        /// </summary>
        private int maximoIndice;

        /// <summary>
        /// Chosen names as [pick, side], with three rows per side filled top-down at the first null
        /// row, so row 0 holds each side's first pick. AbreCombate reads it and passes it whole to
        /// team battles.
        /// </summary>
        private string[,] misPersonajes;
        /// <summary>
        /// Picks still owed by each side. It counts down on each OK click or received pick, and the
        /// battle opens when both reach zero.
        /// </summary>
        private int[] seleccionar;

        #endregion

        #region Components

        /// <summary>
        /// CambiaTamanyo finds the portrait boxes by the "pictureBox" name prefix and scales them,
        /// so their names must keep that prefix.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxPlayer1;
        private System.Windows.Forms.PictureBox pictureBoxPlayer2;

        /// <summary>
        /// The group boxes hold the radio buttons, so resizing moves the buttons along with their
        /// box. Disabling a box locks that side once its picks are done.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCharacters1;
        private System.Windows.Forms.RadioButton radioButton1Char3;
        private System.Windows.Forms.RadioButton radioButton1Char2;
        private System.Windows.Forms.RadioButton radioButton1Char1;
        private System.Windows.Forms.RadioButton radioButton1Char12;
        private System.Windows.Forms.RadioButton radioButton1Char11;
        private System.Windows.Forms.RadioButton radioButton1Char10;
        private System.Windows.Forms.RadioButton radioButton1Char9;
        private System.Windows.Forms.RadioButton radioButton1Char8;
        private System.Windows.Forms.RadioButton radioButton1Char7;
        private System.Windows.Forms.RadioButton radioButton1Char6;
        private System.Windows.Forms.RadioButton radioButton1Char5;
        private System.Windows.Forms.RadioButton radioButton1Char4;
        private System.Windows.Forms.Button buttonAceptarPlayer1;

        private System.Windows.Forms.GroupBox groupBoxCharacters2;
        private System.Windows.Forms.RadioButton radioButton2Char12;
        private System.Windows.Forms.RadioButton radioButton2Char11;
        private System.Windows.Forms.RadioButton radioButton2Char10;
        private System.Windows.Forms.RadioButton radioButton2Char9;
        private System.Windows.Forms.RadioButton radioButton2Char8;
        private System.Windows.Forms.RadioButton radioButton2Char7;
        private System.Windows.Forms.RadioButton radioButton2Char6;
        private System.Windows.Forms.RadioButton radioButton2Char5;
        private System.Windows.Forms.RadioButton radioButton2Char4;
        private System.Windows.Forms.RadioButton radioButton2Char3;
        private System.Windows.Forms.RadioButton radioButton2Char2;
        private System.Windows.Forms.RadioButton radioButton2Char1;
        private System.Windows.Forms.Button buttonAceptarPlayer2;

        private System.Windows.Forms.Label labelWaitingPlayer1;
        private System.Windows.Forms.Label labelWaitingPlayer2;

        private System.Windows.Forms.Label labelSelectCharacter;

        private System.Windows.Forms.Button buttonNext1;
        private System.Windows.Forms.Button buttonBack1;
        private System.Windows.Forms.Button buttonBack2;
        private System.Windows.Forms.Button buttonNext2;

        private System.Windows.Forms.Label labelModo;

        /// <summary>
        /// Page number boxes with mask "99", so they take at most two digits. Their TextChanged
        /// handlers jump to the typed page.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIndice1;
        private System.Windows.Forms.Label labelTextoIndice1;
        private System.Windows.Forms.Label labelTextoIndice2;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxIndice2;

        private System.Windows.Forms.Button buttonFirst2;
        private System.Windows.Forms.Button buttonLast2;

        private System.Windows.Forms.Button buttonFirst1;
        private System.Windows.Forms.Button buttonLast1;

        #endregion


        #endregion

        #region Constructor

        public FormSeleccion(int nuevoX, int nuevoY, string rutaDirectorio, int modoJuego, int miVariacion, bool modoOnline, string[] neoPersonajes, int numPersonajes)
        {
            // Él creará el formulario y detectará las variaciones del juego

            InitializeComponent();

            // Starting size, taken before CambiaTamanyo grows the form. CambiaTamanyo also reads
            // the size again itself.
            antiguoX = this.Width;
            antiguoY = this.Height;

            // Runs before paginaDibujada exists. This works only because neither picture box holds
            // an image yet, so CambiaTamanyo never reads that array here.
            CambiaTamanyo(nuevoX, nuevoY);

            ruta = rutaDirectorio;

            if (ruta == "../../../")
                debug = true;

            modo = modoJuego;
            variacion = miVariacion;
            online = modoOnline;

            personajes = neoPersonajes;
            numeroPersonajes = numPersonajes;

            botones1 = new RadioButton[12];
            botones2 = new RadioButton[12];

            // Created before PreparaPantalla checks the first slots, because that check fires
            // radioButtonChar_CheckedChanged, which writes to this array.
            paginaDibujada = new string[2];

            // Para calcular cuánto seleccionar
            misPersonajes = new string[3, 2];
            seleccionar = new int[2];
            // Picks per side are 1 by default, 3 in modes 7 and 11, and 2 in modes 13 and 15.
            for (int i = 0; i < 2; i++)
            {
                seleccionar[i] = 1;
                if (modo == 7 || modo == 11)
                    seleccionar[i] = 3;
                if (modo == 13 || modo == 15)
                    seleccionar[i] = 2;
            }

            // Mode 16 is uneven: variation 0 or 1 gives side 1 two picks against one, and any
            // other variation gives side 2 two picks. Example: variation 3 leaves seleccionar as
            // {1, 2}.
            if (modo == 16)
            {
                switch (miVariacion)
                {
                    case 0:
                    case 1:
                        seleccionar[0] = 2;
                        break;
                    default:
                        seleccionar[1] = 2;
                        break;
                }
            }

            // Recursos Multijugador

            labelWaitingPlayer1.Visible = false; // Por si se echa atrás, son para multijugador
            labelWaitingPlayer2.Visible = false;

            // The arrays must be filled before VaciaRadioButton and PreparaPantalla walk them.
            // VaciaRadioButton hides all 24 buttons, so only the slots that PonNombresDisponibles
            // fills are shown.
            CargaRadioButton();
            VaciaRadioButton();

            columna1 = 0;
            columna2 = 0;

            // Fills page 1 on both sides and checks slot 0, which draws the first portraits, then
            // sets the mode label and the CPU flags.
            PreparaPantalla();

            // With fewer than 12 characters the Random slot still fits on page 1, so there is no
            // next page. With exactly 12 characters the Random slot moves to page 2 and the arrow
            // stays.
            if (numeroPersonajes < 12)
            {
                buttonNext1.Visible = false;
                buttonNext2.Visible = false;
            }

            // Online, side 2 is the remote player and its picks arrive through RecibeOnline.
            if (online)
            {
                buttonAceptarPlayer2.Enabled = false;
                groupBoxCharacters2.Enabled = false;
                buttonBack2.Enabled = false;
                buttonNext2.Enabled = false;
            }
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Pages needed for all characters plus the Random slot, computed as integer division by 12
        /// plus one. Example: 24 characters give 24/12+1 = 3 pages, with the third holding only
        /// Random, while 23 give 2, with Random in slot 11 of page 2.
        /// </summary>
        private int ObtenNumeroIndice()
        {
            int resultado = 0;

            resultado = numeroPersonajes / 12;
            resultado++;

            return resultado;
        }

        /// <summary>
        /// Puts the designer's buttons in slot order 0..11 for each side, which is the order
        /// DevuelveCasilla and PonNombresDisponibles index by.
        /// </summary>
        private void CargaRadioButton()
        {
            // Carga los botones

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

            botones2[0] = radioButton2Char1;
            botones2[1] = radioButton2Char2;
            botones2[2] = radioButton2Char3;
            botones2[3] = radioButton2Char4;
            botones2[4] = radioButton2Char5;
            botones2[5] = radioButton2Char6;
            botones2[6] = radioButton2Char7;
            botones2[7] = radioButton2Char8;
            botones2[8] = radioButton2Char9;
            botones2[9] = radioButton2Char10;
            botones2[10] = radioButton2Char11;
            botones2[11] = radioButton2Char12;
        }

        private void VaciaRadioButton()
        {
            // Devuelve todos los botones como no guardados

            foreach (RadioButton b in botones1)
            {
                b.Visible = false;
                b.Checked = false;
            }

            foreach (RadioButton b in botones2)
            {
                b.Visible = false;
                b.Checked = false;
            }
        }

        /// <summary>
        /// Wrapped in try so that any failure here ends in a message box with the exception text
        /// instead of aborting construction.
        /// </summary>
        private void PreparaPantalla()
        {
            try
            {
                // Primera página. Aparece elegido el primero, como no podía ser de otra forma.

                PonNombresDisponibles(1);
                PonNombresDisponibles(2);

                // Checking slot 0 fires radioButtonChar_CheckedChanged, which draws the first
                // portrait and sets personajeSeleccionado.
                botones1[0].Checked = true;
                botones2[0].Checked = true;

                labelModo.Text = "";

                maximoIndice = ObtenNumeroIndice();

                labelTextoIndice1.Text = "of " + maximoIndice;
                labelTextoIndice2.Text = "of " + maximoIndice;

                maskedTextBoxIndice1.Text = "1";
                maskedTextBoxIndice2.Text = "1";

                // Indica los modos del juego
                if (online)
                    labelModo.Text += "Online ";

                // Each case sets which sides the CPU controls and the label text. Modes not listed
                // keep both flags false, and the label then shows only "Online " or nothing.
                switch (modo)
                {
                    case 1:
                    case 16:
                        cpuControl1 = false;
                        cpuControl2 = true;

                        labelModo.ForeColor = Color.Green;

                        // Variation 1 or 11 makes these modes human against human.
                        if (variacion == 1 || variacion == 11)
                        {
                            cpuControl2 = false;
                            labelModo.Text += "Versus Mode";
                        }
                        else
                            labelModo.Text += "Free Battle";

                        // Mode 16 shows the uneven pick counts, for example "Select 2 vs 1
                        // Characters" for variation 0.
                        if (modo == 16)
                            labelSelectCharacter.Text = "Select " + seleccionar[0] + " vs " + seleccionar[1] + " Characters";

                        break;
                    case 2:
                        cpuControl1 = false;
                        cpuControl2 = false;

                        labelModo.ForeColor = Color.BlueViolet;
                        labelModo.Text += "Versus Mode";
                        break;
                    case 4:
                        cpuControl1 = true;
                        cpuControl2 = true;

                        labelModo.ForeColor = Color.Chocolate;
                        labelModo.Text += "Watch Mode";
                        break;
                    case 7:
                        cpuControl1 = true; // Ellos son RivalBots, en realidad
                        cpuControl2 = true;

                        labelSelectCharacter.Text = "Select 3 Characters";

                        labelModo.ForeColor = Color.DarkGoldenrod;
                        labelModo.Text += "Team Battle Mode";
                        break;
                    case 8:
                        cpuControl1 = false;
                        cpuControl2 = true;

                        labelModo.ForeColor = Color.Black;
                        labelModo.Text += "Training Mode";
                        break;
                    case 10:
                        cpuControl1 = false;
                        cpuControl2 = false; // Ellos son RivalBots, en realidad

                        labelModo.ForeColor = Color.DarkRed;
                        labelModo.Text += "True Versus";
                        break;
                    case 11:
                        cpuControl1 = false;
                        cpuControl2 = false; // Ellos son RivalBots, en realidad

                        labelSelectCharacter.Text = "Select 3 Characters";

                        labelModo.ForeColor = Color.OrangeRed;
                        labelModo.Text += "True Team Versus";
                        break;
                    case 13:
                        cpuControl1 = false;
                        cpuControl2 = true;

                        // Variation 1 makes both sides human, and variation 2 makes both CPU.
                        if (variacion == 1)
                            cpuControl2 = false;
                        if (variacion == 2)
                            cpuControl1 = true;

                        labelSelectCharacter.Text = "Select 2 Characters";

                        labelModo.ForeColor = Color.Green;
                        labelModo.Text += "Tag Battle";
                        break;
                    case 15:
                        cpuControl1 = false;
                        cpuControl2 = false;

                        labelSelectCharacter.Text = "Select 2 Characters";

                        labelModo.ForeColor = Color.OrangeRed;
                        labelModo.Text += "True Tag Versus";
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Shared handler for all 24 radio buttons. Checking one unchecks another in the same
        /// group, which also fires this handler, so only the newly checked button is processed.
        /// </summary>
        private void radioButtonChar_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                int x = 0;
                int jugador = 1;
                // The side is told apart by the button name prefix, so the names must keep the
                // radioButton1/radioButton2 pattern.
                if (((RadioButton)sender).Name.StartsWith("radioButton2")) // Si es el segundo jugador...
                    jugador = 2;

                // Hacemos una pequeña búsqueda para obtener el número del jugador [recuerda que va de 0 a 11]

                string t = ((RadioButton)sender).Text.ToLower();

                // The slot is found by its text, not by sender, so if two slots on a page show the
                // same text the first one is used.
                int n = DevuelveCasilla(jugador, t);

                // Slot n on page columna maps to absolute index n + 12*columna. For example, slot
                // 3 on the second page (columna 1) is personajes[15].
                if (jugador == 1)
                    t = personajes[n + columna1 * 12];
                else
                    t = personajes[n + columna2 * 12];

                // Ahora ya lo tenemos

                // Buscamos el nombre del personaje

                while (x < numeroPersonajes && personajes[x] != t)
                    x++;

                // When found, x is the first index holding that name. When nothing is found, x
                // stays at numeroPersonajes.
                if (x < numeroPersonajes) // Es decir, que existe
                {
                    // Portrait files are ruta/chars/name/name_01.jpg and _02.jpg. The _01 file
                    // must exist, because it is loaded without a check and the Bitmap constructor
                    // throws on a missing file.
                    string url = ruta + "chars/" + personajes[x] + "/" + personajes[x];

                    // If the other side already shows this character's _01 portrait and an _02
                    // file exists, _02 is used so that mirror picks look different; otherwise _01
                    // is used.
                    if (jugador == 1)
                    {
                        // Compara la foto a mostrar con la que ya había. Si es la misma, manda la otra, si no, manda la primera

                        if (paginaDibujada[1] == url + "_01.jpg" && File.Exists(url + "_02.jpg"))
                            paginaDibujada[0] = url + "_02.jpg";
                        else
                            paginaDibujada[0] = url + "_01.jpg";

                        DibujaImagen(pictureBoxPlayer1, paginaDibujada[0]);
                    }
                    else
                    {
                        // Compara la foto a mostrar con la que ya había. Si es la misma, manda la otra, si no, manda la primera

                        if (paginaDibujada[0] == url + "_01.jpg" && File.Exists(url + "_02.jpg"))
                            paginaDibujada[1] = url + "_02.jpg";
                        else
                            paginaDibujada[1] = url + "_01.jpg";
                        DibujaImagen(pictureBoxPlayer2, paginaDibujada[1]);
                    }
                }
                else
                {
                    // Ponemos la imagen de nuevo a nada.
                    if (jugador == 1)
                        pictureBoxPlayer1.ImageLocation = ".";
                    else
                        pictureBoxPlayer2.ImageLocation = ".";
                    if (paginaDibujada != null)
                        paginaDibujada[jugador - 1] = ".";
                }

                // The OK handlers read personajeSeleccionado, and x = numeroPersonajes there means
                // the Random slot.
                if (jugador == 1)
                    personajeSeleccionado1 = x;
                else
                    personajeSeleccionado2 = x;
            }
        }

        /// <summary>
        /// Returns the first slot (0..11) of that side whose lower-cased text equals texto. There
        /// is no bound check, so texto must appear on one of the twelve buttons.
        /// </summary>
        private int DevuelveCasilla(int jugador, string texto)
        {
            int resultado = 0;

            if (jugador == 1)
            {
                while (botones1[resultado].Text.ToLower() != texto)
                {
                    resultado++;
                }
            }
            else
            {
                while (botones2[resultado].Text.ToLower() != texto)
                {
                    resultado++;
                }
            }

            return resultado;
        }

        /// <summary>
        /// Handles one pick for side 1 and does nothing once that side owes no more picks.
        /// </summary>
        private void buttonAceptarPlayer1_Click(object sender, EventArgs e)
        {
            if (seleccionar[0] > 0)
            {
                seleccionar[0]--;

                // Subtracting 12*columna1 turns the absolute index back into a slot position.
                // Example: with 25 characters on page 3 (columna1 2) and Random checked, 25 - 24 =
                // 1, and slot 1 shows Random.
                if (botones1[personajeSeleccionado1 - 12 * columna1].Text == "Random")
                {
                    // Seeded with the current millisecond. It draws again while the result equals
                    // a name already stored in rows 0 or 1 of this side's column.
                    Random rnd = new Random(System.DateTime.Now.Millisecond);
                    bool repetido = true;

                    while (repetido)
                    {
                        repetido = false;
                        personajeSeleccionado1 = rnd.Next(numeroPersonajes);
                        for (int i = 0; i < 2; i++)
                        {
                            repetido = repetido || personajes[personajeSeleccionado1] == misPersonajes[i, 0];
                        }
                    }
                }

                // Stores the pick in the first free row. seleccionar never starts above 3, so only
                // rows 0..2 are used.
                int contador = 0;
                while (misPersonajes[contador, 0] != null)
                    contador++;
                misPersonajes[contador, 0] = personajes[personajeSeleccionado1];

                // Online, each local pick is sent as "Character=name|", the command that
                // RecibeOnline handles.
                if (online)
                    MandaOnline("Character=" + personajes[personajeSeleccionado1]);

                // On this side's last pick its controls are locked and the waiting label is shown.
                // The battle opens here only if side 2 has also finished; otherwise it opens from
                // whichever handler completes side 2.
                if (seleccionar[0] == 0)
                {
                    buttonAceptarPlayer1.Enabled = false;
                    labelWaitingPlayer1.Visible = true;
                    groupBoxCharacters1.Enabled = false;
                    buttonBack1.Enabled = false;
                    buttonNext1.Enabled = false;

                    buttonFirst1.Enabled = false;
                    buttonLast1.Enabled = false;
                    maskedTextBoxIndice1.Enabled = false;

                    if (seleccionar[1] == 0)
                    {
                        AbreCombate();
                    }
                }
                else
                {
                    // More picks are owed, so the slots already chosen are disabled and the check
                    // moves to the first free slot.
                    MarcaSeleccionado(0);
                }
            }
        }

        /// <summary>
        /// Works like the side 1 handler but sends nothing online, and it checks whether both sides
        /// are done before locking its own controls.
        /// </summary>
        private void buttonAceptarPlayer2_Click(object sender, EventArgs e)
        {
            if (seleccionar[1] > 0)
            {
                seleccionar[1]--;

                if (botones2[personajeSeleccionado2 - 12 * columna2].Text == "Random")
                {
                    Random rnd = new Random(System.DateTime.Now.Millisecond);
                    bool repetido = true;

                    while (repetido)
                    {
                        repetido = false;
                        personajeSeleccionado2 = rnd.Next(numeroPersonajes);
                        for (int i = 0; i < 2; i++)
                        {
                            repetido = repetido || personajes[personajeSeleccionado2] == misPersonajes[i, 1];
                        }
                    }
                }

                int contador = 0;
                while (misPersonajes[contador, 1] != null)
                    contador++;
                misPersonajes[contador, 1] = personajes[personajeSeleccionado2];

                if (seleccionar[0] == 0 && seleccionar[1] == 0)
                {
                    AbreCombate();
                }
                else
                {
                    if (seleccionar[1] == 0)
                    {
                        buttonAceptarPlayer2.Enabled = false;
                        labelWaitingPlayer2.Visible = true;
                        groupBoxCharacters2.Enabled = false;
                        buttonBack2.Enabled = false;
                        buttonNext2.Enabled = false;

                        buttonFirst2.Enabled = false;
                        buttonLast2.Enabled = false;
                        maskedTextBoxIndice2.Enabled = false;
                    }
                    else
                    {
                        MarcaSeleccionado(1);
                    }
                }
            }
        }

        /// <summary>
        /// Disables every slot of the current page whose name matches a stored pick of that side,
        /// then checks the first enabled slot. Both texts are cut to 15 characters when longer than
        /// 14, because PonNombresDisponibles shows long names as 15 characters plus "...". For
        /// example, a 20-character name is shown as 18 characters, and both sides of the comparison
        /// become the same first 15.
        /// </summary>
        private void MarcaSeleccionado(int jugador)
        {
            Libreria.Book book = new Libreria.Book();

            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    if (misPersonajes[j, jugador] != null)
                    {
                        if (jugador == 0)
                        {
                            string nombrePersonaje = botones1[i].Text;
                            string nombrePersonaje2 = book.CambiaNombre(misPersonajes[j, jugador]);
                            if (nombrePersonaje.Length > 14)
                            {
                                nombrePersonaje = nombrePersonaje.Substring(0, 15);
                            }
                            if (nombrePersonaje2.Length > 14)
                            {
                                nombrePersonaje2 = nombrePersonaje2.Substring(0, 15);
                            }

                            if (nombrePersonaje == nombrePersonaje2)
                            {
                                botones1[i].Enabled = false;
                            }
                        }
                        else
                        {
                            string nombrePersonaje = botones2[i].Text;
                            string nombrePersonaje2 = book.CambiaNombre(misPersonajes[j, jugador]);
                            if (nombrePersonaje.Length > 14)
                            {
                                nombrePersonaje = nombrePersonaje.Substring(0, 15);
                            }
                            if (nombrePersonaje2.Length > 14)
                            {
                                nombrePersonaje2 = nombrePersonaje2.Substring(0, 15);
                            }

                            if (nombrePersonaje == nombrePersonaje2)
                            {
                                botones2[i].Enabled = false;
                            }
                        }
                    }
                }
            }
            int nuevo = 0;

            if (jugador == 0)
            {
                // There is no bound check here, so at least one of the twelve slots must remain
                // enabled.
                while (!botones1[nuevo].Enabled)
                    nuevo++;
                botones1[nuevo].Checked = true;
            }
            else
            {
                while (!botones2[nuevo].Enabled)
                    nuevo++;
                botones2[nuevo].Checked = true;
            }
        }

        /// <summary>
        /// Needs MdiParent to be a FormPrincipal, since every call goes through that cast.
        /// </summary>
        private void AbreCombate()
        {
            // Modes other than 7 and 11 open a battle with one or two fighters per side. Modes 7
            // and 11 pass the whole pick table to NuevoTeamBattle.
            if (modo != 7 && modo != 11)
            {
                // Ejecuta el juego normal
                int dificultad = ((FormPrincipal)MdiParent).dificultad;

                // Row 0 holds each side's first pick, and side 2's first pick is also passed to
                // RandomizaLista and EmpiezaReproductor.
                string personaje1 = misPersonajes[0, 0];

                string personaje2 = misPersonajes[0, 1];

                ((FormPrincipal)MdiParent).RandomizaLista(personaje2);
                ((FormPrincipal)MdiParent).EmpiezaReproductor("Battle", personaje2);

                int alturaAumentada = ((FormPrincipal)MdiParent).AlturaAumentada();
                int anchuraAumentada = ((FormPrincipal)MdiParent).AnchuraAumentada();
                int quickSelect = ((FormPrincipal)MdiParent).DevuelveQuickSelect();
                // This local value, read from the parent, is what goes to AbreFormBatalla; inside
                // this block it hides the field of the same name.
                bool online = ((FormPrincipal)MdiParent).DevuelveOnline();

                int personajesPorLado = 1;
                // Laid out as [side, slot], the transpose of misPersonajes, with the names
                // lower-cased.
                string[,] ficheroPersonajes = new string[2, 2];

                ficheroPersonajes[0, 0] = personaje1.ToLower();
                ficheroPersonajes[1, 0] = personaje2.ToLower();

                // Tag modes send two fighters per side. A side that picked only one, as one side
                // does in mode 16, keeps null in its second slot.
                if (modo == 13 || modo == 15 || modo == 16)
                {
                    personajesPorLado = 2;
                    if (misPersonajes[1, 0] != null)
                        ficheroPersonajes[0, 1] = misPersonajes[1, 0].ToLower();
                    if (misPersonajes[1, 1] != null)
                        ficheroPersonajes[1, 1] = misPersonajes[1, 1].ToLower();
                }

                ((FormPrincipal)MdiParent).AbreFormBatalla(ficheroPersonajes, personajesPorLado, dificultad, anchuraAumentada, alturaAumentada, modo, online, cpuControl1, cpuControl2, quickSelect);
            }
            else
            {
                // Modos Team Battle
                ((FormPrincipal)MdiParent).NuevoTeamBattle(misPersonajes, true, false); // No me lo guarda
            }
        }

        private void buttonNext1_Click(object sender, EventArgs e)
        {
            columna1++;
            CambiaPersonajes1();
        }

        private void buttonBack1_Click(object sender, EventArgs e)
        {
            columna1--;
            CambiaPersonajes1();
        }

        /// <summary>
        /// Refreshes side 1 after columna1 changes, updating the arrows, slot texts, portrait,
        /// disabled picks and page box in that order.
        /// </summary>
        private void CambiaPersonajes1()
        {
            buttonNext1.Visible = true;
            buttonLast1.Visible = true;
            // Next and >> are hidden on the last page, the one holding the Random slot. Example:
            // with 23 characters on page 2 (columna1 1), 23 < 24, so they are hidden; with 24
            // characters they stay, because Random falls on page 3.
            if (numeroPersonajes < (columna1 * 12 + 12))
            {
                buttonNext1.Visible = false;
                buttonLast1.Visible = false;
            }
            buttonBack1.Visible = true;
            buttonFirst1.Visible = true;
            if (columna1 == 0)
            {
                buttonBack1.Visible = false;
                buttonFirst1.Visible = false;
            }
            // This re-enables every real slot, so MarcaSeleccionado must run after it to disable
            // the chosen picks again.
            PonNombresDisponibles(1);
            int posicion = 12 * columna1;

            // When the page starts with a real character, its portrait is shown. If slot 0 is
            // already checked, setting Checked again raises no event, so the portrait is drawn
            // here; otherwise checking slot 0 lets the handler draw it.
            if (posicion < numeroPersonajes)
            {
                string url = ruta + "chars/" + personajes[columna1 * 12] + "/" + personajes[columna1 * 12];

                if (radioButton1Char1.Checked)
                {
                    // Compara la foto a mostrar con la que ya había. Si es la misma, manda la otra, si no, manda la primera
                    if (paginaDibujada[1] == url + "_01.jpg" && File.Exists(url + "_02.jpg"))
                        paginaDibujada[0] = url + "_02.jpg";
                    else
                        paginaDibujada[0] = url + "_01.jpg";
                    DibujaImagen(pictureBoxPlayer1, paginaDibujada[0]);
                }
                else
                    radioButton1Char1.Checked = true;
            }
            else
            {
                // The page starts at the Random slot (the count is a multiple of 12), so no
                // portrait is shown.
                pictureBoxPlayer1.ImageLocation = ".";
                if (paginaDibujada != null)
                    paginaDibujada[0] = ".";
            }
            // Matches slot 0 of the new page.
            personajeSeleccionado1 = columna1 * 12;

            MarcaSeleccionado(0);

            // Setting the page box fires its TextChanged handler, which sees that the page is
            // already current and does nothing.
            maskedTextBoxIndice1.Text = (columna1 + 1).ToString();
        }

        private void buttonNext2_Click(object sender, EventArgs e)
        {
            columna2++;
            CambiaPersonajes2();
        }

        private void buttonBack2_Click(object sender, EventArgs e)
        {
            columna2--;
            CambiaPersonajes2();
        }

        /// <summary>
        /// Side 2 version of CambiaPersonajes1, with the same order and rules.
        /// </summary>
        private void CambiaPersonajes2()
        {
            buttonNext2.Visible = true;
            buttonLast2.Visible = true;
            if (numeroPersonajes < (columna2 * 12 + 12))
            {
                buttonNext2.Visible = false;
                buttonLast2.Visible = false;
            }
            buttonBack2.Visible = true;
            buttonFirst2.Visible = true;
            if (columna2 == 0)
            {
                buttonBack2.Visible = false;
                buttonFirst2.Visible = false;
            }
            PonNombresDisponibles(2);
            int posicion = 12 * columna2;

            if (posicion < numeroPersonajes)
            {
                string url = ruta + "chars/" + personajes[columna2 * 12] + "/" + personajes[columna2 * 12];

                if (radioButton2Char1.Checked)
                {
                    // Compara la foto a mostrar con la que ya había. Si es la misma, manda la otra, si no, manda la primera
                    if (paginaDibujada[0] == url + "_01.jpg" && File.Exists(url + "_02.jpg"))
                        paginaDibujada[1] = url + "_02.jpg";
                    else
                        paginaDibujada[1] = url + "_01.jpg";
                    DibujaImagen(pictureBoxPlayer2, paginaDibujada[1]);
                }
                else
                    radioButton2Char1.Checked = true;
            }
            else
            {
                pictureBoxPlayer2.ImageLocation = ".";
                if (paginaDibujada != null)
                    paginaDibujada[1] = ".";
            }
            personajeSeleccionado2 = columna2 * 12;

            MarcaSeleccionado(1);

            maskedTextBoxIndice2.Text = (columna2 + 1).ToString();
        }

        /// <summary>
        /// Writes the twelve slot texts of a side's current page. Real characters get their display
        /// name from Libreria.Book.CambiaNombre, cut to 15 characters plus "..." when longer than
        /// 16; the slot at index numeroPersonajes reads "Random"; later slots are hidden. Example:
        /// with 14 characters, page 2 shows two names, Random in slot 2, and hides slots 3 to 11.
        /// </summary>
        private void PonNombresDisponibles(int jugador)
        {
            int n = 0;
            Libreria.Book book = new Libreria.Book();

            if (jugador == 1)
            {
                int tope = 12 * (columna1 + 1);
                for (int m = 12 * columna1; m < tope; m++)
                {
                    if (m < numeroPersonajes)
                    {
                        botones1[n].Text = book.CambiaNombre(personajes[n + 12 * columna1]);
                        if (botones1[n].Text.Length > 16) // Si es demasiado largo...
                            botones1[n].Text = botones1[n].Text.Substring(0, 15) + "...";
                        botones1[n].Visible = true;
                        botones1[n].Enabled = true;
                    }
                    if (m == numeroPersonajes)
                    {
                        botones1[n].Text = "Random";
                        botones1[n].Visible = true;
                        botones1[n].Enabled = true;
                    }
                    if (m > numeroPersonajes)
                        botones1[n].Visible = false;
                    n++;
                }
            }
            else
            {
                int tope = 12 * (columna2 + 1);
                for (int m = 12 * columna2; m < tope; m++)
                {
                    if (m < numeroPersonajes)
                    {
                        botones2[n].Text = book.CambiaNombre(personajes[n + 12 * columna2]);
                        if (botones2[n].Text.Length > 16) // Si es demasiado largo...
                            botones2[n].Text = botones2[n].Text.Substring(0, 15) + "...";
                        botones2[n].Visible = true;
                        botones2[n].Enabled = true;
                    }
                    if (m == numeroPersonajes)
                    {
                        botones2[n].Text = "Random";
                        botones2[n].Visible = true;
                    }
                    if (m > numeroPersonajes)
                        botones2[n].Visible = false;
                    n++;
                }
            }
        }

        /// <summary>
        /// Grows the form by nuevoX and nuevoY pixels and rearranges the top-level controls.
        /// Picture boxes keep their shape: the height grows by nuevoY and the width follows the
        /// original ratio. Controls right of the old center move right by half of nuevoX and
        /// controls below it move down by nuevoY. Then every control except the picture boxes
        /// shifts by half of pictureBoxPlayer1's widening.
        /// </summary>
        public void CambiaTamanyo(int nuevoX, int nuevoY)
        {
            try
            {
                // As read here, alturaPicture holds the width and anchuraPicture the height.
                int alturaPicture = pictureBoxPlayer1.Width;
                int anchuraPicture = pictureBoxPlayer1.Height;

                antiguoX = this.Width;
                antiguoY = this.Height;

                this.Width += nuevoX;
                this.Height += nuevoY;

                nuevoAmplitud = nuevoX;
                nuevoAltura = nuevoY;

                // Only direct children of the form are visited, so the radio buttons move with
                // their group boxes.
                foreach (object i in this.Controls)
                {
                    Control con = (Control)i;
                    if (con.Name.StartsWith("pictureBox"))
                    {
                        if (((PictureBox)con).Image != null)
                        {
                            // A box with an image is redrawn from the path in paginaDibujada, so
                            // the portrait is rescaled from the file instead of from the already
                            // scaled image.
                            string nombre = paginaDibujada[0];
                            if (con.Name == "pictureBoxPlayer2")
                                nombre = paginaDibujada[1];

                            if (nombre != ".")
                            {
                                con.Height = anchuraPicture + nuevoAltura;
                                // Example: for a 414x549 box and nuevoY 100, the height becomes
                                // 649 and the width 649*414/549 = 489 by integer division.
                                con.Width = (anchuraPicture + nuevoAltura) * alturaPicture / anchuraPicture;
                                // El personaje debe mantener la esencia,
                                // así que considerado esto, a partir de la imagen real hacemos:
                                Bitmap mapa = new Bitmap(nombre);
                                double nuevoWidth = mapa.Width * ((double)con.Height / mapa.Height);
                                int nuevoAncho = (int)nuevoWidth;
                                if (nuevoAncho > con.Width) // Esto es porque, por algún motivo, lo recorta, no lo aumenta
                                    nuevoAncho = con.Width;

                                mapa = ResizeBitmap(mapa, nuevoAncho, con.Height);
                                Image fin = (Image)mapa.Clone();

                                ((PictureBox)con).Image = fin;
                                mapa.Dispose(); // Para estar seguros, ya que sino podría dar errores extraños
                            }
                            else
                            {
                                con.Height = anchuraPicture + nuevoAltura;
                                con.Width = (anchuraPicture + nuevoAltura) * alturaPicture / anchuraPicture;
                            }
                        }
                        else
                        {
                            con.Height = anchuraPicture + nuevoAltura;
                            con.Width = (anchuraPicture + nuevoAltura) * alturaPicture / anchuraPicture;
                        }
                    }
                    // These tests run for every control, picture boxes included, against the size
                    // held before this call.
                    if (con.Location.X > antiguoX / 2)
                    {
                        con.Location = new Point(con.Location.X + nuevoAmplitud / 2, con.Location.Y);
                    }
                    if (con.Location.Y > antiguoY / 2)
                    {
                        con.Location = new Point(con.Location.X, con.Location.Y + nuevoAltura);
                    }
                }

                // El resto, lo centramos
                int diferencia = pictureBoxPlayer1.Width - alturaPicture;

                // With the example above, diferencia is 489 - 414 = 75, so the other controls move
                // 37 pixels right.
                foreach (object i in this.Controls)
                {
                    Control con = (Control)i;
                    if (!con.Name.StartsWith("pictureBox"))
                    {
                        con.Location = new Point(con.Location.X + diferencia / 2, con.Location.Y);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Unknown error. Please take a picture of this error and let the author know: \r\n" + e.ToString());
            }
        }

        /// <summary>
        /// Returns a new bitmap of the given size with b stretched onto it; this method leaves b to
        /// the caller.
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
        /// Draws the image at url into the box at the full box height, with the width scaled by the
        /// image's own ratio and capped at the box width. Example: a 600x800 image in a 414x549 box
        /// becomes 600*549/800 = 411 pixels wide, which is under the cap.
        /// </summary>
        private void DibujaImagen(PictureBox picture, string url)
        {
            Bitmap mapa = new Bitmap(url);
            double nuevoWidth = mapa.Width * ((double)picture.Height / mapa.Height);
            int nuevoAncho = (int)nuevoWidth;
            if (nuevoAncho > picture.Width) // Esto es porque, por algún motivo, lo recorta, no lo aumenta
                nuevoAncho = picture.Width;

            mapa = ResizeBitmap(mapa, nuevoAncho, picture.Height);
            // A clone goes into the box, so the resized bitmap can be disposed right after.
            Image fin = (Image)mapa.Clone();

            picture.Image = fin;
            mapa.Dispose(); // Para estar seguros, ya que sino podría dar errores extraños
        }

        /// <summary>
        /// Each message ends with "|", the separator that RecibeOnline splits on.
        /// </summary>
        private void MandaOnline(string dato)
        {
            ((FormPrincipal)MdiParent).MandaDatosOnline(dato + "|");
        }

        /// <summary>
        /// Public entry point for data from the opponent. Only the text before the first "|" is
        /// handled, split at "=" into a command and its argument.
        /// </summary>
        public void RecibeOnline(string dato)
        {
            string b = dato;
            string[] c = b.Split('|');
            string a = c[0];
            string[] d = a.Split('=');
            string comando = d[0];

            switch (comando)
            {
                // An opponent pick counts against side 2 and is stored in the next free row of
                // column 1, and the battle opens if both counters are then zero.
                case "Character":
                    seleccionar[1]--;

                    string personajeElegido = d[1];
                    int contador = 0;
                    // The name is searched over the whole personajes array. If it is missing, the
                    // opponent is sent "Wrong char=name" and the parent's ComienzaJuego is called.
                    while (contador < personajes.Length && personajes[contador] != personajeElegido)
                        contador++;
                    if (contador == personajes.Length)
                    {
                        MandaOnline("Wrong char=" + d[1]);
                        MessageBox.Show("Your opponent chose a character you don't have :" + d[1] + "\r\n. Both of you choose characters again.");
                        ((FormPrincipal)MdiParent).ComienzaJuego();
                    }
                    else
                    {
                        pictureBoxPlayer2.ImageLocation = ".";
                        personajeSeleccionado2 = contador;

                        labelWaitingPlayer2.Visible = true;

                        int contador2 = 0;
                        while (misPersonajes[contador2, 1] != null)
                            contador2++;
                        misPersonajes[contador2, 1] = personajes[personajeSeleccionado2];
                        if (seleccionar[0] == 0 && seleccionar[1] == 0)
                        {
                            AbreCombate();
                        }
                    }
                    break;
                // The opponent lacks the character this side sent. The argument is shown only when
                // the message carries one.
                case "Wrong char":
                    MessageBox.Show("You chose a character your opponent doesn't have :" + (d.Length > 1 ? d[1] : "") + "\r\n. Both of you choose characters again.");
                    ((FormPrincipal)MdiParent).ComienzaJuego();
                    break;
                default:
                    if (debug)
                        MessageBox.Show("Unknown data: " + dato);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Jumps side 1 to the typed page, ignoring empty text. A 0 becomes "1" and values above
        /// maximoIndice become maximoIndice, and each such write fires this handler again with the
        /// corrected text. Example: with maximoIndice 3, typing 7 gives "3", and the second run
        /// moves to columna1 2.
        /// </summary>
        private void maskedTextBoxIndice1_TextChanged(object sender, EventArgs e)
        {
            if (maskedTextBoxIndice1.Text != "")
            {
                int result = int.Parse(maskedTextBoxIndice1.Text);
                if (result == 0)
                {
                    maskedTextBoxIndice1.Text = "1";
                }
                else
                {
                    if (result > maximoIndice)
                        maskedTextBoxIndice1.Text = maximoIndice.ToString();
                    else
                    {
                        // Skips the jump when the page is already current, which also stops the
                        // loop when CambiaPersonajes1 writes the page number back.
                        if (result != (columna1 + 1)) // No repitas la acción...
                        {
                            columna1 = result - 1;
                            CambiaPersonajes1();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Side 2 version of the handler above, with the same clamping and the same guard against
        /// repeating the jump.
        /// </summary>
        private void maskedTextBoxIndice2_TextChanged(object sender, EventArgs e)
        {
            if (maskedTextBoxIndice2.Text != "")
            {
                int result = int.Parse(maskedTextBoxIndice2.Text);
                if (result == 0)
                {
                    maskedTextBoxIndice2.Text = "1";
                }
                else
                {
                    if (result > maximoIndice)
                        maskedTextBoxIndice2.Text = maximoIndice.ToString();
                    else
                    {
                        if (result != (columna2 + 1)) // No repitas la acción...
                        {
                            columna2 = result - 1;
                            CambiaPersonajes2();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The last page is maximoIndice - 1, the page holding the Random slot.
        /// </summary>
        private void buttonLast2_Click(object sender, EventArgs e)
        {
            columna2 = maximoIndice - 1;
            CambiaPersonajes2();
        }

        private void buttonFirst2_Click(object sender, EventArgs e)
        {
            columna2 = 0;
            CambiaPersonajes2();
        }

        private void buttonLast1_Click(object sender, EventArgs e)
        {
            columna1 = maximoIndice - 1;
            CambiaPersonajes1();
        }

        private void buttonFirst1_Click(object sender, EventArgs e)
        {
            columna1 = 0;
            CambiaPersonajes1();
        }

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxPlayer1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPlayer2 = new System.Windows.Forms.PictureBox();
            this.groupBoxCharacters1 = new System.Windows.Forms.GroupBox();
            this.radioButton1Char12 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char11 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char10 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char9 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char8 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char7 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char6 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char5 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char4 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char3 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char2 = new System.Windows.Forms.RadioButton();
            this.radioButton1Char1 = new System.Windows.Forms.RadioButton();
            this.buttonAceptarPlayer1 = new System.Windows.Forms.Button();
            this.groupBoxCharacters2 = new System.Windows.Forms.GroupBox();
            this.radioButton2Char12 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char11 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char10 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char9 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char8 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char7 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char6 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char5 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char4 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char3 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char2 = new System.Windows.Forms.RadioButton();
            this.radioButton2Char1 = new System.Windows.Forms.RadioButton();
            this.buttonAceptarPlayer2 = new System.Windows.Forms.Button();
            this.labelWaitingPlayer1 = new System.Windows.Forms.Label();
            this.labelWaitingPlayer2 = new System.Windows.Forms.Label();
            this.labelSelectCharacter = new System.Windows.Forms.Label();
            this.buttonNext1 = new System.Windows.Forms.Button();
            this.buttonBack1 = new System.Windows.Forms.Button();
            this.buttonBack2 = new System.Windows.Forms.Button();
            this.buttonNext2 = new System.Windows.Forms.Button();
            this.labelModo = new System.Windows.Forms.Label();
            this.maskedTextBoxIndice1 = new System.Windows.Forms.MaskedTextBox();
            this.labelTextoIndice1 = new System.Windows.Forms.Label();
            this.labelTextoIndice2 = new System.Windows.Forms.Label();
            this.maskedTextBoxIndice2 = new System.Windows.Forms.MaskedTextBox();
            this.buttonFirst2 = new System.Windows.Forms.Button();
            this.buttonLast2 = new System.Windows.Forms.Button();
            this.buttonFirst1 = new System.Windows.Forms.Button();
            this.buttonLast1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer2)).BeginInit();
            this.groupBoxCharacters1.SuspendLayout();
            this.groupBoxCharacters2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxPlayer1
            // 
            this.pictureBoxPlayer1.Location = new System.Drawing.Point(37, 52);
            this.pictureBoxPlayer1.Name = "pictureBoxPlayer1";
            this.pictureBoxPlayer1.Size = new System.Drawing.Size(414, 549);
            this.pictureBoxPlayer1.TabIndex = 1;
            this.pictureBoxPlayer1.TabStop = false;
            // 
            // pictureBoxPlayer2
            // 
            this.pictureBoxPlayer2.Location = new System.Drawing.Point(527, 52);
            this.pictureBoxPlayer2.Name = "pictureBoxPlayer2";
            this.pictureBoxPlayer2.Size = new System.Drawing.Size(414, 549);
            this.pictureBoxPlayer2.TabIndex = 2;
            this.pictureBoxPlayer2.TabStop = false;
            // 
            // groupBoxCharacters1
            // 
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char12);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char11);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char10);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char9);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char8);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char7);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char6);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char5);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char4);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char3);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char2);
            this.groupBoxCharacters1.Controls.Add(this.radioButton1Char1);
            this.groupBoxCharacters1.Location = new System.Drawing.Point(27, 610);
            this.groupBoxCharacters1.Name = "groupBoxCharacters1";
            this.groupBoxCharacters1.Size = new System.Drawing.Size(440, 68);
            this.groupBoxCharacters1.TabIndex = 6;
            this.groupBoxCharacters1.TabStop = false;
            // 
            // radioButton1Char12
            // 
            this.radioButton1Char12.AutoSize = true;
            this.radioButton1Char12.Location = new System.Drawing.Point(330, 49);
            this.radioButton1Char12.Name = "radioButton1Char12";
            this.radioButton1Char12.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char12.TabIndex = 11;
            this.radioButton1Char12.TabStop = true;
            this.radioButton1Char12.Text = "radioButton3";
            this.radioButton1Char12.UseMnemonic = false;
            this.radioButton1Char12.UseVisualStyleBackColor = true;
            this.radioButton1Char12.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char11
            // 
            this.radioButton1Char11.AutoSize = true;
            this.radioButton1Char11.Location = new System.Drawing.Point(330, 29);
            this.radioButton1Char11.Name = "radioButton1Char11";
            this.radioButton1Char11.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char11.TabIndex = 10;
            this.radioButton1Char11.TabStop = true;
            this.radioButton1Char11.Text = "radioButton2";
            this.radioButton1Char11.UseMnemonic = false;
            this.radioButton1Char11.UseVisualStyleBackColor = true;
            this.radioButton1Char11.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char10
            // 
            this.radioButton1Char10.AutoSize = true;
            this.radioButton1Char10.Location = new System.Drawing.Point(330, 9);
            this.radioButton1Char10.Name = "radioButton1Char10";
            this.radioButton1Char10.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char10.TabIndex = 9;
            this.radioButton1Char10.TabStop = true;
            this.radioButton1Char10.Text = "radioButton1";
            this.radioButton1Char10.UseMnemonic = false;
            this.radioButton1Char10.UseVisualStyleBackColor = true;
            this.radioButton1Char10.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char9
            // 
            this.radioButton1Char9.AutoSize = true;
            this.radioButton1Char9.Location = new System.Drawing.Point(221, 49);
            this.radioButton1Char9.Name = "radioButton1Char9";
            this.radioButton1Char9.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char9.TabIndex = 8;
            this.radioButton1Char9.TabStop = true;
            this.radioButton1Char9.Text = "radioButton3";
            this.radioButton1Char9.UseMnemonic = false;
            this.radioButton1Char9.UseVisualStyleBackColor = true;
            this.radioButton1Char9.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char8
            // 
            this.radioButton1Char8.AutoSize = true;
            this.radioButton1Char8.Location = new System.Drawing.Point(221, 29);
            this.radioButton1Char8.Name = "radioButton1Char8";
            this.radioButton1Char8.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char8.TabIndex = 7;
            this.radioButton1Char8.TabStop = true;
            this.radioButton1Char8.Text = "radioButton2";
            this.radioButton1Char8.UseMnemonic = false;
            this.radioButton1Char8.UseVisualStyleBackColor = true;
            this.radioButton1Char8.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char7
            // 
            this.radioButton1Char7.AutoSize = true;
            this.radioButton1Char7.Location = new System.Drawing.Point(221, 9);
            this.radioButton1Char7.Name = "radioButton1Char7";
            this.radioButton1Char7.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char7.TabIndex = 6;
            this.radioButton1Char7.TabStop = true;
            this.radioButton1Char7.Text = "radioButton1";
            this.radioButton1Char7.UseMnemonic = false;
            this.radioButton1Char7.UseVisualStyleBackColor = true;
            this.radioButton1Char7.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char6
            // 
            this.radioButton1Char6.AutoSize = true;
            this.radioButton1Char6.Location = new System.Drawing.Point(114, 49);
            this.radioButton1Char6.Name = "radioButton1Char6";
            this.radioButton1Char6.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char6.TabIndex = 5;
            this.radioButton1Char6.TabStop = true;
            this.radioButton1Char6.Text = "radioButton3";
            this.radioButton1Char6.UseMnemonic = false;
            this.radioButton1Char6.UseVisualStyleBackColor = true;
            this.radioButton1Char6.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char5
            // 
            this.radioButton1Char5.AutoSize = true;
            this.radioButton1Char5.Location = new System.Drawing.Point(114, 29);
            this.radioButton1Char5.Name = "radioButton1Char5";
            this.radioButton1Char5.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char5.TabIndex = 4;
            this.radioButton1Char5.TabStop = true;
            this.radioButton1Char5.Text = "radioButton2";
            this.radioButton1Char5.UseMnemonic = false;
            this.radioButton1Char5.UseVisualStyleBackColor = true;
            this.radioButton1Char5.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char4
            // 
            this.radioButton1Char4.AutoSize = true;
            this.radioButton1Char4.Location = new System.Drawing.Point(114, 9);
            this.radioButton1Char4.Name = "radioButton1Char4";
            this.radioButton1Char4.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char4.TabIndex = 3;
            this.radioButton1Char4.TabStop = true;
            this.radioButton1Char4.Text = "radioButton1";
            this.radioButton1Char4.UseMnemonic = false;
            this.radioButton1Char4.UseVisualStyleBackColor = true;
            this.radioButton1Char4.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char3
            // 
            this.radioButton1Char3.AutoSize = true;
            this.radioButton1Char3.Location = new System.Drawing.Point(7, 49);
            this.radioButton1Char3.Name = "radioButton1Char3";
            this.radioButton1Char3.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char3.TabIndex = 2;
            this.radioButton1Char3.TabStop = true;
            this.radioButton1Char3.Text = "radioButton3";
            this.radioButton1Char3.UseMnemonic = false;
            this.radioButton1Char3.UseVisualStyleBackColor = true;
            this.radioButton1Char3.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char2
            // 
            this.radioButton1Char2.AutoSize = true;
            this.radioButton1Char2.Location = new System.Drawing.Point(7, 29);
            this.radioButton1Char2.Name = "radioButton1Char2";
            this.radioButton1Char2.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char2.TabIndex = 1;
            this.radioButton1Char2.TabStop = true;
            this.radioButton1Char2.Text = "radioButton2";
            this.radioButton1Char2.UseMnemonic = false;
            this.radioButton1Char2.UseVisualStyleBackColor = true;
            this.radioButton1Char2.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton1Char1
            // 
            this.radioButton1Char1.AutoSize = true;
            this.radioButton1Char1.Location = new System.Drawing.Point(7, 9);
            this.radioButton1Char1.Name = "radioButton1Char1";
            this.radioButton1Char1.Size = new System.Drawing.Size(85, 17);
            this.radioButton1Char1.TabIndex = 0;
            this.radioButton1Char1.TabStop = true;
            this.radioButton1Char1.Text = "radioButton1";
            this.radioButton1Char1.UseMnemonic = false;
            this.radioButton1Char1.UseVisualStyleBackColor = true;
            this.radioButton1Char1.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // buttonAceptarPlayer1
            // 
            this.buttonAceptarPlayer1.Location = new System.Drawing.Point(357, 684);
            this.buttonAceptarPlayer1.Name = "buttonAceptarPlayer1";
            this.buttonAceptarPlayer1.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptarPlayer1.TabIndex = 8;
            this.buttonAceptarPlayer1.Text = "OK";
            this.buttonAceptarPlayer1.UseVisualStyleBackColor = true;
            this.buttonAceptarPlayer1.Click += new System.EventHandler(this.buttonAceptarPlayer1_Click);
            // 
            // groupBoxCharacters2
            // 
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char12);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char11);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char10);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char9);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char8);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char7);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char6);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char5);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char4);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char3);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char2);
            this.groupBoxCharacters2.Controls.Add(this.radioButton2Char1);
            this.groupBoxCharacters2.Location = new System.Drawing.Point(517, 610);
            this.groupBoxCharacters2.Name = "groupBoxCharacters2";
            this.groupBoxCharacters2.Size = new System.Drawing.Size(440, 68);
            this.groupBoxCharacters2.TabIndex = 12;
            this.groupBoxCharacters2.TabStop = false;
            // 
            // radioButton2Char12
            // 
            this.radioButton2Char12.AutoSize = true;
            this.radioButton2Char12.Location = new System.Drawing.Point(326, 49);
            this.radioButton2Char12.Name = "radioButton2Char12";
            this.radioButton2Char12.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char12.TabIndex = 11;
            this.radioButton2Char12.TabStop = true;
            this.radioButton2Char12.Text = "radioButton3";
            this.radioButton2Char12.UseMnemonic = false;
            this.radioButton2Char12.UseVisualStyleBackColor = true;
            this.radioButton2Char12.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char11
            // 
            this.radioButton2Char11.AutoSize = true;
            this.radioButton2Char11.Location = new System.Drawing.Point(326, 29);
            this.radioButton2Char11.Name = "radioButton2Char11";
            this.radioButton2Char11.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char11.TabIndex = 10;
            this.radioButton2Char11.TabStop = true;
            this.radioButton2Char11.Text = "radioButton2";
            this.radioButton2Char11.UseMnemonic = false;
            this.radioButton2Char11.UseVisualStyleBackColor = true;
            this.radioButton2Char11.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char10
            // 
            this.radioButton2Char10.AutoSize = true;
            this.radioButton2Char10.Location = new System.Drawing.Point(326, 9);
            this.radioButton2Char10.Name = "radioButton2Char10";
            this.radioButton2Char10.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char10.TabIndex = 9;
            this.radioButton2Char10.TabStop = true;
            this.radioButton2Char10.Text = "radioButton1";
            this.radioButton2Char10.UseMnemonic = false;
            this.radioButton2Char10.UseVisualStyleBackColor = true;
            this.radioButton2Char10.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char9
            // 
            this.radioButton2Char9.AutoSize = true;
            this.radioButton2Char9.Location = new System.Drawing.Point(219, 49);
            this.radioButton2Char9.Name = "radioButton2Char9";
            this.radioButton2Char9.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char9.TabIndex = 8;
            this.radioButton2Char9.TabStop = true;
            this.radioButton2Char9.Text = "radioButton3";
            this.radioButton2Char9.UseMnemonic = false;
            this.radioButton2Char9.UseVisualStyleBackColor = true;
            this.radioButton2Char9.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char8
            // 
            this.radioButton2Char8.AutoSize = true;
            this.radioButton2Char8.Location = new System.Drawing.Point(219, 29);
            this.radioButton2Char8.Name = "radioButton2Char8";
            this.radioButton2Char8.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char8.TabIndex = 7;
            this.radioButton2Char8.TabStop = true;
            this.radioButton2Char8.Text = "radioButton2";
            this.radioButton2Char8.UseMnemonic = false;
            this.radioButton2Char8.UseVisualStyleBackColor = true;
            this.radioButton2Char8.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char7
            // 
            this.radioButton2Char7.AutoSize = true;
            this.radioButton2Char7.Location = new System.Drawing.Point(219, 9);
            this.radioButton2Char7.Name = "radioButton2Char7";
            this.radioButton2Char7.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char7.TabIndex = 6;
            this.radioButton2Char7.TabStop = true;
            this.radioButton2Char7.Text = "radioButton1";
            this.radioButton2Char7.UseMnemonic = false;
            this.radioButton2Char7.UseVisualStyleBackColor = true;
            this.radioButton2Char7.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char6
            // 
            this.radioButton2Char6.AutoSize = true;
            this.radioButton2Char6.Location = new System.Drawing.Point(113, 49);
            this.radioButton2Char6.Name = "radioButton2Char6";
            this.radioButton2Char6.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char6.TabIndex = 5;
            this.radioButton2Char6.TabStop = true;
            this.radioButton2Char6.Text = "radioButton3";
            this.radioButton2Char6.UseMnemonic = false;
            this.radioButton2Char6.UseVisualStyleBackColor = true;
            this.radioButton2Char6.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char5
            // 
            this.radioButton2Char5.AutoSize = true;
            this.radioButton2Char5.Location = new System.Drawing.Point(113, 29);
            this.radioButton2Char5.Name = "radioButton2Char5";
            this.radioButton2Char5.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char5.TabIndex = 4;
            this.radioButton2Char5.TabStop = true;
            this.radioButton2Char5.Text = "radioButton2";
            this.radioButton2Char5.UseMnemonic = false;
            this.radioButton2Char5.UseVisualStyleBackColor = true;
            this.radioButton2Char5.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char4
            // 
            this.radioButton2Char4.AutoSize = true;
            this.radioButton2Char4.Location = new System.Drawing.Point(113, 9);
            this.radioButton2Char4.Name = "radioButton2Char4";
            this.radioButton2Char4.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char4.TabIndex = 3;
            this.radioButton2Char4.TabStop = true;
            this.radioButton2Char4.Text = "radioButton1";
            this.radioButton2Char4.UseMnemonic = false;
            this.radioButton2Char4.UseVisualStyleBackColor = true;
            this.radioButton2Char4.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char3
            // 
            this.radioButton2Char3.AutoSize = true;
            this.radioButton2Char3.Location = new System.Drawing.Point(6, 49);
            this.radioButton2Char3.Name = "radioButton2Char3";
            this.radioButton2Char3.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char3.TabIndex = 2;
            this.radioButton2Char3.TabStop = true;
            this.radioButton2Char3.Text = "radioButton3";
            this.radioButton2Char3.UseMnemonic = false;
            this.radioButton2Char3.UseVisualStyleBackColor = true;
            this.radioButton2Char3.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char2
            // 
            this.radioButton2Char2.AutoSize = true;
            this.radioButton2Char2.Location = new System.Drawing.Point(7, 29);
            this.radioButton2Char2.Name = "radioButton2Char2";
            this.radioButton2Char2.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char2.TabIndex = 1;
            this.radioButton2Char2.TabStop = true;
            this.radioButton2Char2.Text = "radioButton2";
            this.radioButton2Char2.UseMnemonic = false;
            this.radioButton2Char2.UseVisualStyleBackColor = true;
            this.radioButton2Char2.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // radioButton2Char1
            // 
            this.radioButton2Char1.AutoSize = true;
            this.radioButton2Char1.Location = new System.Drawing.Point(6, 9);
            this.radioButton2Char1.Name = "radioButton2Char1";
            this.radioButton2Char1.Size = new System.Drawing.Size(85, 17);
            this.radioButton2Char1.TabIndex = 0;
            this.radioButton2Char1.TabStop = true;
            this.radioButton2Char1.Text = "radioButton1";
            this.radioButton2Char1.UseMnemonic = false;
            this.radioButton2Char1.UseVisualStyleBackColor = true;
            this.radioButton2Char1.CheckedChanged += new System.EventHandler(this.radioButtonChar_CheckedChanged);
            // 
            // buttonAceptarPlayer2
            // 
            this.buttonAceptarPlayer2.Location = new System.Drawing.Point(843, 684);
            this.buttonAceptarPlayer2.Name = "buttonAceptarPlayer2";
            this.buttonAceptarPlayer2.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptarPlayer2.TabIndex = 13;
            this.buttonAceptarPlayer2.Text = "OK";
            this.buttonAceptarPlayer2.UseVisualStyleBackColor = true;
            this.buttonAceptarPlayer2.Click += new System.EventHandler(this.buttonAceptarPlayer2_Click);
            // 
            // labelWaitingPlayer1
            // 
            this.labelWaitingPlayer1.AutoSize = true;
            this.labelWaitingPlayer1.ForeColor = System.Drawing.Color.Red;
            this.labelWaitingPlayer1.Location = new System.Drawing.Point(31, 690);
            this.labelWaitingPlayer1.Name = "labelWaitingPlayer1";
            this.labelWaitingPlayer1.Size = new System.Drawing.Size(108, 13);
            this.labelWaitingPlayer1.TabIndex = 14;
            this.labelWaitingPlayer1.Text = "Waiting for Player 2...";
            // 
            // labelWaitingPlayer2
            // 
            this.labelWaitingPlayer2.AutoSize = true;
            this.labelWaitingPlayer2.ForeColor = System.Drawing.Color.Red;
            this.labelWaitingPlayer2.Location = new System.Drawing.Point(521, 690);
            this.labelWaitingPlayer2.Name = "labelWaitingPlayer2";
            this.labelWaitingPlayer2.Size = new System.Drawing.Size(108, 13);
            this.labelWaitingPlayer2.TabIndex = 15;
            this.labelWaitingPlayer2.Text = "Waiting for Player 1...";
            // 
            // labelSelectCharacter
            // 
            this.labelSelectCharacter.AutoSize = true;
            this.labelSelectCharacter.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectCharacter.Location = new System.Drawing.Point(200, 12);
            this.labelSelectCharacter.Name = "labelSelectCharacter";
            this.labelSelectCharacter.Size = new System.Drawing.Size(248, 26);
            this.labelSelectCharacter.TabIndex = 16;
            this.labelSelectCharacter.Text = "Select Your Character";
            // 
            // buttonNext1
            // 
            this.buttonNext1.Location = new System.Drawing.Point(274, 686);
            this.buttonNext1.Name = "buttonNext1";
            this.buttonNext1.Size = new System.Drawing.Size(28, 23);
            this.buttonNext1.TabIndex = 19;
            this.buttonNext1.Text = ">";
            this.buttonNext1.UseVisualStyleBackColor = true;
            this.buttonNext1.Click += new System.EventHandler(this.buttonNext1_Click);
            // 
            // buttonBack1
            // 
            this.buttonBack1.Location = new System.Drawing.Point(170, 686);
            this.buttonBack1.Name = "buttonBack1";
            this.buttonBack1.Size = new System.Drawing.Size(28, 23);
            this.buttonBack1.TabIndex = 20;
            this.buttonBack1.Text = "<";
            this.buttonBack1.UseVisualStyleBackColor = true;
            this.buttonBack1.Visible = false;
            this.buttonBack1.Click += new System.EventHandler(this.buttonBack1_Click);
            // 
            // buttonBack2
            // 
            this.buttonBack2.Location = new System.Drawing.Point(662, 686);
            this.buttonBack2.Name = "buttonBack2";
            this.buttonBack2.Size = new System.Drawing.Size(28, 23);
            this.buttonBack2.TabIndex = 22;
            this.buttonBack2.Text = "<";
            this.buttonBack2.UseVisualStyleBackColor = true;
            this.buttonBack2.Visible = false;
            this.buttonBack2.Click += new System.EventHandler(this.buttonBack2_Click);
            // 
            // buttonNext2
            // 
            this.buttonNext2.Location = new System.Drawing.Point(766, 686);
            this.buttonNext2.Name = "buttonNext2";
            this.buttonNext2.Size = new System.Drawing.Size(28, 23);
            this.buttonNext2.TabIndex = 21;
            this.buttonNext2.Text = ">";
            this.buttonNext2.UseVisualStyleBackColor = true;
            this.buttonNext2.Click += new System.EventHandler(this.buttonNext2_Click);
            // 
            // labelModo
            // 
            this.labelModo.AutoSize = true;
            this.labelModo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModo.Location = new System.Drawing.Point(707, 18);
            this.labelModo.Name = "labelModo";
            this.labelModo.Size = new System.Drawing.Size(129, 20);
            this.labelModo.TabIndex = 23;
            this.labelModo.Text = "Show mode here";
            // 
            // maskedTextBoxIndice1
            // 
            this.maskedTextBoxIndice1.Location = new System.Drawing.Point(205, 687);
            this.maskedTextBoxIndice1.Mask = "99";
            this.maskedTextBoxIndice1.Name = "maskedTextBoxIndice1";
            this.maskedTextBoxIndice1.PromptChar = ' ';
            this.maskedTextBoxIndice1.Size = new System.Drawing.Size(27, 20);
            this.maskedTextBoxIndice1.TabIndex = 24;
            this.maskedTextBoxIndice1.TextChanged += new System.EventHandler(this.maskedTextBoxIndice1_TextChanged);
            // 
            // labelTextoIndice1
            // 
            this.labelTextoIndice1.AutoSize = true;
            this.labelTextoIndice1.Location = new System.Drawing.Point(239, 691);
            this.labelTextoIndice1.Name = "labelTextoIndice1";
            this.labelTextoIndice1.Size = new System.Drawing.Size(33, 13);
            this.labelTextoIndice1.TabIndex = 25;
            this.labelTextoIndice1.Text = "of XX";
            // 
            // labelTextoIndice2
            // 
            this.labelTextoIndice2.AutoSize = true;
            this.labelTextoIndice2.Location = new System.Drawing.Point(730, 691);
            this.labelTextoIndice2.Name = "labelTextoIndice2";
            this.labelTextoIndice2.Size = new System.Drawing.Size(33, 13);
            this.labelTextoIndice2.TabIndex = 27;
            this.labelTextoIndice2.Text = "of XX";
            // 
            // maskedTextBoxIndice2
            // 
            this.maskedTextBoxIndice2.Location = new System.Drawing.Point(696, 687);
            this.maskedTextBoxIndice2.Mask = "99";
            this.maskedTextBoxIndice2.Name = "maskedTextBoxIndice2";
            this.maskedTextBoxIndice2.PromptChar = ' ';
            this.maskedTextBoxIndice2.Size = new System.Drawing.Size(27, 20);
            this.maskedTextBoxIndice2.TabIndex = 26;
            this.maskedTextBoxIndice2.TextChanged += new System.EventHandler(this.maskedTextBoxIndice2_TextChanged);
            // 
            // buttonFirst2
            // 
            this.buttonFirst2.Location = new System.Drawing.Point(630, 686);
            this.buttonFirst2.Name = "buttonFirst2";
            this.buttonFirst2.Size = new System.Drawing.Size(28, 23);
            this.buttonFirst2.TabIndex = 28;
            this.buttonFirst2.Text = "<<";
            this.buttonFirst2.UseVisualStyleBackColor = true;
            this.buttonFirst2.Visible = false;
            this.buttonFirst2.Click += new System.EventHandler(this.buttonFirst2_Click);
            // 
            // buttonLast2
            // 
            this.buttonLast2.Location = new System.Drawing.Point(799, 686);
            this.buttonLast2.Name = "buttonLast2";
            this.buttonLast2.Size = new System.Drawing.Size(28, 23);
            this.buttonLast2.TabIndex = 29;
            this.buttonLast2.Text = ">>";
            this.buttonLast2.UseVisualStyleBackColor = true;
            this.buttonLast2.Click += new System.EventHandler(this.buttonLast2_Click);
            // 
            // buttonFirst1
            // 
            this.buttonFirst1.Location = new System.Drawing.Point(139, 686);
            this.buttonFirst1.Name = "buttonFirst1";
            this.buttonFirst1.Size = new System.Drawing.Size(28, 23);
            this.buttonFirst1.TabIndex = 30;
            this.buttonFirst1.Text = "<<";
            this.buttonFirst1.UseVisualStyleBackColor = true;
            this.buttonFirst1.Visible = false;
            this.buttonFirst1.Click += new System.EventHandler(this.buttonFirst1_Click);
            // 
            // buttonLast1
            // 
            this.buttonLast1.Location = new System.Drawing.Point(305, 686);
            this.buttonLast1.Name = "buttonLast1";
            this.buttonLast1.Size = new System.Drawing.Size(28, 23);
            this.buttonLast1.TabIndex = 31;
            this.buttonLast1.Text = ">>";
            this.buttonLast1.UseVisualStyleBackColor = true;
            this.buttonLast1.Click += new System.EventHandler(this.buttonLast1_Click);
            // 
            // FormSeleccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.buttonLast1);
            this.Controls.Add(this.buttonFirst1);
            this.Controls.Add(this.buttonLast2);
            this.Controls.Add(this.buttonFirst2);
            this.Controls.Add(this.labelTextoIndice2);
            this.Controls.Add(this.maskedTextBoxIndice2);
            this.Controls.Add(this.labelTextoIndice1);
            this.Controls.Add(this.maskedTextBoxIndice1);
            this.Controls.Add(this.labelModo);
            this.Controls.Add(this.buttonBack2);
            this.Controls.Add(this.buttonNext2);
            this.Controls.Add(this.buttonBack1);
            this.Controls.Add(this.buttonNext1);
            this.Controls.Add(this.labelSelectCharacter);
            this.Controls.Add(this.labelWaitingPlayer2);
            this.Controls.Add(this.labelWaitingPlayer1);
            this.Controls.Add(this.buttonAceptarPlayer2);
            this.Controls.Add(this.groupBoxCharacters2);
            this.Controls.Add(this.buttonAceptarPlayer1);
            this.Controls.Add(this.groupBoxCharacters1);
            this.Controls.Add(this.pictureBoxPlayer2);
            this.Controls.Add(this.pictureBoxPlayer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSeleccion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlayer2)).EndInit();
            this.groupBoxCharacters1.ResumeLayout(false);
            this.groupBoxCharacters1.PerformLayout();
            this.groupBoxCharacters2.ResumeLayout(false);
            this.groupBoxCharacters2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
