/*
 * Shows one fighter's move list as 32 fixed rows of labels, each with a radio button, and turns
 * the chosen row into a page, second page and modifier sent to the parent battle form. The
 * constructor binds the designer controls into parallel arrays, blanks them and fills them from
 * the moves array. After that the parent drives the form through public methods that show the
 * available rows and rewrite modifier texts for height, adrenaline, scoring bonuses, weapon damage
 * and option changes. The modifier label text is the running state: each update parses it, removes
 * what the previous call applied (kept in the mi* fields) and adds the new amount, while the label
 * colour records which height and scoring adjustments are already in the number. The choice box,
 * weapon, ammo, energy and item controls report back to the parent through SetEstilo and
 * CambiaObjetoSeleccionado, and closing is turned into a hide until SetContinuaFormulario is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace QBBattle
{
    public partial class FormLista : Form
    {
        private Label[] tipoLabels; //Cajas con el tipo de ataque física, magia, movimiento, contraataque, etc.
        private Label[] nombreLabels; //Cajas con el nombre de los movimientos
        private Label[] paginaLabels; //Cajas con la página del Conqueror's vs
        private Label[] paginaLargaLabels; //Cajas con la 2ª página
        private Label[] modificadorLabels; //Cajas con el modificador al resultado
        private RadioButton[] ataqueRadioButtons; //Botones para seleccionar el ataque
        /// <summary>
        /// Fighter name shown in the header; it is also matched against "*Name:" glossary
        /// paragraphs so that only this fighter's notes are added to the tooltips.
        /// </summary>
        private String miNombre;
        /// <summary>
        /// Parent battle form that receives the chosen attack, style and item; it is used without a
        /// null check, so the constructor must get a real instance.
        /// </summary>
        FormBatalla formPadre;
        /// <summary>
        /// 1-based player number; every array access in this class uses jugador - 1.
        /// </summary>
        private int jugador;
        /// <summary>
        /// When true, attack picks and item changes are not forwarded to the parent; QuitaItem also
        /// sets it briefly to mute the item handler.
        /// </summary>
        private bool versusCPU;
        /// <summary>
        /// Stat table read as [stat, player, selected]: 0 height, 1 attacks, 2 body points, 3
        /// tactics points.
        /// </summary>
        private int[,,] parametros;
        /// <summary>
        /// Indexed [row, field, player, selected]; the fields used here are 0 type, 1 name, 2 page,
        /// 3 second page, 4 slash-separated modifiers and 5 colour code.
        /// </summary>
        private string[,,,] movimientos; //Movimientos del jugador actual y el subíndice si tiene
        /// <summary>
        /// Copy of the last availability table passed to DeshabilitaAtaque, where 1 means the row
        /// may be chosen.
        /// </summary>
        private int[] disponiblesPlayer; //Armas que sí están disponibles
        /// <summary>
        /// While true, FormClosing cancels the close and only hides the form.
        /// </summary>
        private bool continuaFormulario;
        /// <summary>
        /// Added once to each row's base modifier in LlenaEtiquetas, read as [row, player,
        /// selected].
        /// </summary>
        private int[,,] mejoras; //Para los conquerors con SC+3, cuando se sale en la tirada, etc
        /// <summary>
        /// A value of 1 makes checking a row submit it at once; any other value waits for Accept.
        /// </summary>
        private int quickSelect;
        /// <summary>
        /// Scoring bonus per row that the last DeshabilitaAtaque call added into the modifier text,
        /// kept so the next call can take it back out.
        /// </summary>
        private int[] miScoringPlus;
        /// <summary>
        /// Adrenaline amount already added to every row's modifier text; starts at 0.
        /// </summary>
        private int miAdrenalina;
        /// <summary>
        /// Set once AsignaInformacionMovimientos has run, so the glossary search is done a single
        /// time.
        /// </summary>
        private bool glosarioCargado;
        /// <summary>
        /// Holds the damage already subtracted per row; ActualizaMovimientoDanyo subtracts only the
        /// increase over this value.
        /// </summary>
        private int[,,] armaDanyada; //Cuando un arma se daña (futaba), el daño del movimiento debe disminuir -1 (si es 2 es bug del hwoarang de daño 2, si es cero bug del eliot -7)
        /// <summary>
        /// Variation already applied per slot, so CambiaModificadorAtaques adds only the difference
        /// to the shown text.
        /// </summary>
        private int[] miVariacionModificador; //Para las magias de Baraka que cambian el modificador
        private int jugadorSeleccionado; //0, P1, 1 P2, 2 CPU. Cambia dependiendo del estilo
        /// <summary>
        /// Page, second page and modifier of the last attack sent directly to the parent; they are
        /// left unchanged when a pick is not sent.
        /// </summary>
        public decimal pagina;
        public decimal paginalarga;
        public int modificador;
        /// <summary>
        /// Index into the slash-separated modifier string of field 4; it is 0 until
        /// CambiaModificador changes it.
        /// </summary>
        public int seleccionaModificador; //Indica si se habrá seleccionado TP en vez de AP o ST
        /// <summary>
        /// Caption for ActualizaEnergia, set by ActualizaNombreEnergia and null before that.
        /// </summary>
        private string nombreEnergia;

        /// <summary>
        /// Builds the list for player (1-based) and jugadorSelect. The arrays are kept by
        /// reference, not copied, so later changes the caller makes in moves or misMejoras are seen
        /// here. When cargarLista is 1 the glossary tooltips are attached at once from
        /// maneuverList; otherwise SetBalloonTip loads them the first time tooltips are switched
        /// on.
        /// </summary>
        public FormLista(String nombre, int[, ,] misParametros, string[, , ,] moves, int[, ,] misMejoras, FormBatalla parent, int player, int jugadorSelect, bool versus, int quick,
            string[,] maneuverList, int numeroManeuvers, int cargarLista, int traduccion)
        {
            InitializeComponent();
            int maxPlayers = 2;

            //Inicializa los vectores
            tipoLabels = new Label[32];
            nombreLabels = new Label[32];
            paginaLabels = new Label[32];
            paginaLargaLabels = new Label[32];
            modificadorLabels = new Label[32];
            ataqueRadioButtons = new RadioButton[32];
            miAdrenalina = 0;
            miScoringPlus = new int[32];

            // Sized [row, player, selected]: 32 rows, two players and three selected slots.
            armaDanyada = new int[32, maxPlayers, 3];
            // 40 slots, the range that CambiaModificadorAtaques walks.
            miVariacionModificador = new int[40];

            movimientos = moves;

            mejoras = new int[32, 2, maxPlayers];
            mejoras = misMejoras;

            disponiblesPlayer = new int[32];
            jugadorSeleccionado = jugadorSelect;

            parametros = misParametros;

            // Must run before VaciaContenedores and LlenaEtiquetas, which walk the label arrays
            // and would meet null entries otherwise.
            CargaVectores();

            miNombre = nombre;
            // Chained assignment: modificador gets 0 and the two decimal page fields get that 0
            // converted.
            pagina = paginalarga = modificador = 0;
            formPadre = parent;
            jugador = player;
            versusCPU = versus;
            // Blanks every row and hides all radio buttons before filling; LlenaEtiquetas appends
            // to the modifier text, so it needs this blanking first.
            VaciaContenedores();
            LlenaEtiquetas();

            continuaFormulario = true;
            // LlenaEtiquetas above already read seleccionaModificador while it still had its
            // default 0, so the first part of each modifier string is what is shown.
            seleccionaModificador = 0;
            quickSelect = quick;

            glosarioCargado = false;

            // The header stats come from parametros at construction; only the height line is
            // refreshed later, by DeshabilitaAtaque.
            labelAlturaPlayer.Text = "Height: " + parametros[0, jugador - 1, jugadorSeleccionado].ToString();
            labelAtaquesPlayer.Text = "Attacks: " + parametros[1, jugador - 1, jugadorSeleccionado].ToString();
            labelHPPlayer.Text = "Body Points: " + parametros[2, jugador - 1, jugadorSeleccionado].ToString();
            labelTPPlayer.Text = "Tactics Points: " + parametros[3, jugador - 1, jugadorSeleccionado].ToString();

            if (cargarLista == 1)
            {
                AsignaInformacionMovimientos(numeroManeuvers, maneuverList, traduccion);
            }
        }

        /// <summary>
        /// Nothing happens on Load; all setup is done in the constructor.
        /// </summary>
        private void FormLista_Load(object sender, EventArgs e)
        {
        }

        //Carga los vectores con los contenedores
        private void CargaVectores()
        {
            // Index k holds the controls of the designer row numbered k + 1, so index i in every
            // array refers to the same screen row.
            tipoLabels[0] = labelTipo1;
            tipoLabels[1] = labelTipo2;
            tipoLabels[2] = labelTipo3;
            tipoLabels[3] = labelTipo4;
            tipoLabels[4] = labelTipo5;
            tipoLabels[5] = labelTipo6;
            tipoLabels[6] = labelTipo7;
            tipoLabels[7] = labelTipo8;
            tipoLabels[8] = labelTipo9;
            tipoLabels[9] = labelTipo10;
            tipoLabels[10] = labelTipo11;
            tipoLabels[11] = labelTipo12;
            tipoLabels[12] = labelTipo13;
            tipoLabels[13] = labelTipo14;
            tipoLabels[14] = labelTipo15;
            tipoLabels[15] = labelTipo16;
            tipoLabels[16] = labelTipo17;
            tipoLabels[17] = labelTipo18;
            tipoLabels[18] = labelTipo19;
            tipoLabels[19] = labelTipo20;
            tipoLabels[20] = labelTipo21;
            tipoLabels[21] = labelTipo22;
            tipoLabels[22] = labelTipo23;
            tipoLabels[23] = labelTipo24;
            tipoLabels[24] = labelTipo25;
            tipoLabels[25] = labelTipo26;
            tipoLabels[26] = labelTipo27;
            tipoLabels[27] = labelTipo28;
            tipoLabels[28] = labelTipo29;
            tipoLabels[29] = labelTipo30;
            tipoLabels[30] = labelTipo31;
            tipoLabels[31] = labelTipo32;

            nombreLabels[0] = labelNombre1;
            nombreLabels[1] = labelNombre2;
            nombreLabels[2] = labelNombre3;
            nombreLabels[3] = labelNombre4;
            nombreLabels[4] = labelNombre5;
            nombreLabels[5] = labelNombre6;
            nombreLabels[6] = labelNombre7;
            nombreLabels[7] = labelNombre8;
            nombreLabels[8] = labelNombre9;
            nombreLabels[9] = labelNombre10;
            nombreLabels[10] = labelNombre11;
            nombreLabels[11] = labelNombre12;
            nombreLabels[12] = labelNombre13;
            nombreLabels[13] = labelNombre14;
            nombreLabels[14] = labelNombre15;
            nombreLabels[15] = labelNombre16;
            nombreLabels[16] = labelNombre17;
            nombreLabels[17] = labelNombre18;
            nombreLabels[18] = labelNombre19;
            nombreLabels[19] = labelNombre20;
            nombreLabels[20] = labelNombre21;
            nombreLabels[21] = labelNombre22;
            nombreLabels[22] = labelNombre23;
            nombreLabels[23] = labelNombre24;
            nombreLabels[24] = labelNombre25;
            nombreLabels[25] = labelNombre26;
            nombreLabels[26] = labelNombre27;
            nombreLabels[27] = labelNombre28;
            nombreLabels[28] = labelNombre29;
            nombreLabels[29] = labelNombre30;
            nombreLabels[30] = labelNombre31;
            nombreLabels[31] = labelNombre32;

            paginaLabels[0] = labelPagina1;
            paginaLabels[1] = labelPagina2;
            paginaLabels[2] = labelPagina3;
            paginaLabels[3] = labelPagina4;
            paginaLabels[4] = labelPagina5;
            paginaLabels[5] = labelPagina6;
            paginaLabels[6] = labelPagina7;
            paginaLabels[7] = labelPagina8;
            paginaLabels[8] = labelPagina9;
            paginaLabels[9] = labelPagina10;
            paginaLabels[10] = labelPagina11;
            paginaLabels[11] = labelPagina12;
            paginaLabels[12] = labelPagina13;
            paginaLabels[13] = labelPagina14;
            paginaLabels[14] = labelPagina15;
            paginaLabels[15] = labelPagina16;
            paginaLabels[16] = labelPagina17;
            paginaLabels[17] = labelPagina18;
            paginaLabels[18] = labelPagina19;
            paginaLabels[19] = labelPagina20;
            paginaLabels[20] = labelPagina21;
            paginaLabels[21] = labelPagina22;
            paginaLabels[22] = labelPagina23;
            paginaLabels[23] = labelPagina24;
            paginaLabels[24] = labelPagina25;
            paginaLabels[25] = labelPagina26;
            paginaLabels[26] = labelPagina27;
            paginaLabels[27] = labelPagina28;
            paginaLabels[28] = labelPagina29;
            paginaLabels[29] = labelPagina30;
            paginaLabels[30] = labelPagina31;
            paginaLabels[31] = labelPagina32;

            paginaLargaLabels[0] = labelPaginaLarga1;
            paginaLargaLabels[1] = labelPaginaLarga2;
            paginaLargaLabels[2] = labelPaginaLarga3;
            paginaLargaLabels[3] = labelPaginaLarga4;
            paginaLargaLabels[4] = labelPaginaLarga5;
            paginaLargaLabels[5] = labelPaginaLarga6;
            paginaLargaLabels[6] = labelPaginaLarga7;
            paginaLargaLabels[7] = labelPaginaLarga8;
            paginaLargaLabels[8] = labelPaginaLarga9;
            paginaLargaLabels[9] = labelPaginaLarga10;
            paginaLargaLabels[10] = labelPaginaLarga11;
            paginaLargaLabels[11] = labelPaginaLarga12;
            paginaLargaLabels[12] = labelPaginaLarga13;
            paginaLargaLabels[13] = labelPaginaLarga14;
            paginaLargaLabels[14] = labelPaginaLarga15;
            paginaLargaLabels[15] = labelPaginaLarga16;
            paginaLargaLabels[16] = labelPaginaLarga17;
            paginaLargaLabels[17] = labelPaginaLarga18;
            paginaLargaLabels[18] = labelPaginaLarga19;
            paginaLargaLabels[19] = labelPaginaLarga20;
            paginaLargaLabels[20] = labelPaginaLarga21;
            paginaLargaLabels[21] = labelPaginaLarga22;
            paginaLargaLabels[22] = labelPaginaLarga23;
            paginaLargaLabels[23] = labelPaginaLarga24;
            paginaLargaLabels[24] = labelPaginaLarga25;
            paginaLargaLabels[25] = labelPaginaLarga26;
            paginaLargaLabels[26] = labelPaginaLarga27;
            paginaLargaLabels[27] = labelPaginaLarga28;
            paginaLargaLabels[28] = labelPaginaLarga29;
            paginaLargaLabels[29] = labelPaginaLarga30;
            paginaLargaLabels[30] = labelPaginaLarga31;
            paginaLargaLabels[31] = labelPaginaLarga32;

            modificadorLabels[0] = labelModificador1;
            modificadorLabels[1] = labelModificador2;
            modificadorLabels[2] = labelModificador3;
            modificadorLabels[3] = labelModificador4;
            modificadorLabels[4] = labelModificador5;
            modificadorLabels[5] = labelModificador6;
            modificadorLabels[6] = labelModificador7;
            modificadorLabels[7] = labelModificador8;
            modificadorLabels[8] = labelModificador9;
            modificadorLabels[9] = labelModificador10;
            modificadorLabels[10] = labelModificador11;
            modificadorLabels[11] = labelModificador12;
            modificadorLabels[12] = labelModificador13;
            modificadorLabels[13] = labelModificador14;
            modificadorLabels[14] = labelModificador15;
            modificadorLabels[15] = labelModificador16;
            modificadorLabels[16] = labelModificador17;
            modificadorLabels[17] = labelModificador18;
            modificadorLabels[18] = labelModificador19;
            modificadorLabels[19] = labelModificador20;
            modificadorLabels[20] = labelModificador21;
            modificadorLabels[21] = labelModificador22;
            modificadorLabels[22] = labelModificador23;
            modificadorLabels[23] = labelModificador24;
            modificadorLabels[24] = labelModificador25;
            modificadorLabels[25] = labelModificador26;
            modificadorLabels[26] = labelModificador27;
            modificadorLabels[27] = labelModificador28;
            modificadorLabels[28] = labelModificador29;
            modificadorLabels[29] = labelModificador30;
            modificadorLabels[30] = labelModificador31;
            modificadorLabels[31] = labelModificador32;

            ataqueRadioButtons[0] = radioButtonAtaque1;
            ataqueRadioButtons[1] = radioButtonAtaque2;
            ataqueRadioButtons[2] = radioButtonAtaque3;
            ataqueRadioButtons[3] = radioButtonAtaque4;
            ataqueRadioButtons[4] = radioButtonAtaque5;
            ataqueRadioButtons[5] = radioButtonAtaque6;
            ataqueRadioButtons[6] = radioButtonAtaque7;
            ataqueRadioButtons[7] = radioButtonAtaque8;
            ataqueRadioButtons[8] = radioButtonAtaque9;
            ataqueRadioButtons[9] = radioButtonAtaque10;
            ataqueRadioButtons[10] = radioButtonAtaque11;
            ataqueRadioButtons[11] = radioButtonAtaque12;
            ataqueRadioButtons[12] = radioButtonAtaque13;
            ataqueRadioButtons[13] = radioButtonAtaque14;
            ataqueRadioButtons[14] = radioButtonAtaque15;
            ataqueRadioButtons[15] = radioButtonAtaque16;
            ataqueRadioButtons[16] = radioButtonAtaque17;
            ataqueRadioButtons[17] = radioButtonAtaque18;
            ataqueRadioButtons[18] = radioButtonAtaque19;
            ataqueRadioButtons[19] = radioButtonAtaque20;
            ataqueRadioButtons[20] = radioButtonAtaque21;
            ataqueRadioButtons[21] = radioButtonAtaque22;
            ataqueRadioButtons[22] = radioButtonAtaque23;
            ataqueRadioButtons[23] = radioButtonAtaque24;
            ataqueRadioButtons[24] = radioButtonAtaque25;
            ataqueRadioButtons[25] = radioButtonAtaque26;
            ataqueRadioButtons[26] = radioButtonAtaque27;
            ataqueRadioButtons[27] = radioButtonAtaque28;
            ataqueRadioButtons[28] = radioButtonAtaque29;
            ataqueRadioButtons[29] = radioButtonAtaque30;
            ataqueRadioButtons[30] = radioButtonAtaque31;
            ataqueRadioButtons[31] = radioButtonAtaque32;
        }

        //Vacía todos los contenedores
        private void VaciaContenedores()
        {
            // Type and second-page labels are made visible again because LlenaEtiquetas hides
            // repeated types and second pages of "0".
            foreach (Label c in tipoLabels)
            {
                c.Text = "";
                c.Visible = true;
            }
            foreach (Label c in nombreLabels)
            {
                // An empty name marks an unused row: DeshabilitaAtaque skips rows whose name text
                // is empty.
                c.Text = "";
            }
            foreach (Label c in paginaLabels)
            {
                c.Text = "";
            }
            foreach (Label c in paginaLargaLabels)
            {
                c.Text = "";
                c.Visible = true;
            }
            foreach (Label c in modificadorLabels)
            {
                // Empty modifier text also marks an unused row for CambiaModificador and
                // ActualizaMovimientoDanyo, and LlenaEtiquetas appends to this text.
                c.Text = "";
            }
            foreach (RadioButton activo in ataqueRadioButtons)
            {
                activo.Checked = false;
                // Rows stay unselectable until DeshabilitaAtaque shows the radio buttons of the
                // available moves.
                activo.Visible = false;
            }
        }

        //Rellena todos los contenedores con información relativa a los movimientos
        private void LlenaEtiquetas()
        {
            // Names longer than 15 characters get 14 pt instead of 16 pt so they fit in the
            // header.
            if (miNombre.Length > 15)
                labelPersonajePlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14);
            else
                labelPersonajePlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 16);

            labelPersonajePlayer.Text = miNombre;

            int i = 0;
            // Rows are filled in order until the first move whose type is null; the same index i
            // addresses every label array.
            while(movimientos[i, 0, jugador - 1, jugadorSeleccionado] != null)
            {
                //Detecta el tipo del movimiento
                tipoLabels[i].Text = movimientos[i, 0, jugador - 1, jugadorSeleccionado];
                //El título sólo se mostrará la primera vez
                if (i>0 && tipoLabels[i].Text == tipoLabels[i-1].Text)
                    tipoLabels[i].Visible = false;

                //El nombre del movimiento ocupará todos los espacios disponibles en el label la primera vez
                string nombreMovimiento = movimientos[i, 1, jugador - 1, jugadorSeleccionado];
                nombreLabels[i].Text = movimientos[i, 1, jugador - 1, jugadorSeleccionado];
                nombreLabels[i].Text = nombreMovimiento;

                // Widens the label to at least 130 px. The coloured background then forms an even
                // bar whatever the name's length.
                while(nombreLabels[i].Size.Width < 130)
                {
                    nombreLabels[i].MinimumSize = new Size(130, 0);
                }

                //Pone las páginas
                paginaLabels[i].Text = movimientos[i, 2, jugador - 1, jugadorSeleccionado];
                paginaLargaLabels[i].Text = movimientos[i, 3, jugador - 1, jugadorSeleccionado];
                // A second page of "0" is hidden, but its text stays "0", so decimal.Parse in
                // SeleccionaAtaque still works on it.
                if (paginaLargaLabels[i].Text=="0")
                    paginaLargaLabels[i].Visible = false;

                //Calcula el modificador
                string mod = movimientos[i, 4, jugador - 1, jugadorSeleccionado];
                //Como hay movimientos que tienen varios modificadores separados por /, separa
                string[] modificadores = mod.Split(new Char[] { '/' }); //0 es modificador normal, 1 es +TP, 2 es +adrenalina

                // seleccionaModificador is 0 at this point, so the first part is taken; for
                // example "2/4/5" gives "2".
                string miMod = modificadores[seleccionaModificador];

                // Example: "2" with a mejora of 1 gives 3, shown as "+3"; "-2" with a mejora of 0
                // stays "-2" because the minus sign comes with the number.
                int mod2= System.Int32.Parse(miMod) + mejoras[i,jugador-1,jugadorSeleccionado];

                //Si es negativo ya contiene el guión, si no hay que añadir un +
                if(mod2 >= 0)
                    modificadorLabels[i].Text += "+";

                modificadorLabels[i].Text += mod2;
                // Black marks a modifier with no height or scoring adjustment; DeshabilitaAtaque
                // reads this colour back as state.
                modificadorLabels[i].ForeColor = Color.Black;  //El color inicial de modificador es negro, se lo quito

                //Colorea según el golpe
                switch (movimientos[i, 5, jugador - 1, jugadorSeleccionado])
                {
                    // The background colour set here is read back later: OrangeRed and Orange rows
                    // gain +1 with a height advantage, and only Orange rows lose 1 with a height
                    // disadvantage.
                    case "D": //Melee Dazzler
                        nombreLabels[i].BackColor = Color.OrangeRed;
                        break;
                    case "Y": //Striking
                        nombreLabels[i].BackColor = Color.Yellow;
                        break;
                    case "G": //Grapple
                        nombreLabels[i].BackColor = Color.GreenYellow;
                        break;
                    case "U": //Submission
                        nombreLabels[i].BackColor = Color.Turquoise;
                        break;
                    case "O": //Grab
                        nombreLabels[i].BackColor = Color.Orange;
                        break;
                    case "W": //Weapon
                        nombreLabels[i].BackColor = Color.White;
                        break;
                    case "B": //Tabletop Battle Damage
                        nombreLabels[i].BackColor = Color.DarkSalmon;
                        break;
                    case "A": //Attack?
                        nombreLabels[i].BackColor = Color.Gray;
                        break;
                    case "P": //Parry
                        nombreLabels[i].BackColor = Color.Pink;
                        break;
                    default: //Normal
                        // Unknown or missing codes give a black bar, so the text is switched to
                        // white to stay readable.
                        nombreLabels[i].BackColor = Color.Black;
                        nombreLabels[i].ForeColor = Color.White;
                        break;
                }

                i++;
            }
        }

        //Botón donde el jugador devuelve lo seleccionado
        private void buttonVolver_Click(object sender, EventArgs e)
        {
            // Cancel marks the result as No and hides the list; nothing is sent to the parent, and
            // pagina, paginalarga and modificador keep their previous values.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Hide();
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Accept only delegates; the quick-select path calls SeleccionaAtaque as well.
            SeleccionaAtaque();
        }

        private void SeleccionaAtaque()
        {
            // Finds the first checked row among the 32; when none is checked, i ends at 32.
            int i = 0;
            while (i < 32 && !ataqueRadioButtons[i].Checked)
                i++;

            if (i < 32)
            {
                // The list is hidden even when the pick is not sent, so the quick-select
                // callback's Visible check treats the list as done.
                this.Hide();
                //Si no está en el modo online y no está en una repetición, envía el ataque directamente
                if (!versusCPU && (jugador != 2 || !formPadre.DevuelveModoOnline()) && !formPadre.GetReplay())
                {
                    // Reached only when not playing the CPU, not in a replay, and not as player 2
                    // in online mode. The texts are parsed back into numbers; "+3" parses to 3
                    // because Int32.Parse accepts a leading sign.
                    pagina = decimal.Parse(paginaLabels[i].Text);
                    paginalarga = decimal.Parse(paginaLargaLabels[i].Text);
                    modificador = System.Int32.Parse(modificadorLabels[i].Text);
                    formPadre.DeterminaAtaque(pagina, paginalarga, modificador, jugador);
                }
            }
            else
            {
                // Shown when Accept is pressed with no row checked; the list stays open.
                MessageBox.Show("You haven't selected an attack.");
            }
        }

        private void FormLista_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled while continuaFormulario is true, so the window's close
            // button only hides the list and the same instance can be shown again.
            e.Cancel = continuaFormulario;
            this.Hide();
        }

        //Indica que el formulario no continúa desde la penalti
        public void SetContinuaFormulario()
        {
            // After this call the next close goes through instead of becoming a hide.
            continuaFormulario = false;
        }

        //Indica qué ataques están disponibles para el jugador y modifica los modificadores solamente en caso de cambiar de altura
        public void DeshabilitaAtaque(int[, ,] disponibles, int jugador, int alturaYo, int alturaOponente, int plusScore, int[, ,] scoringPlus, int[,] adrenalina)
        {
            //Si es un conqueror que aplica el extra, siempre aplica el mismo
            //Aplica el extra a todos los movimientos que sean del mismo extra, cuando es uno sólo
            bool mismoPlus = true;
            // Inside this method the jugador parameter hides the field of the same name, so all
            // indexing uses the value passed in. mismoPlus stays true only when every row with a
            // positive scoring plus has exactly plusScore; for example bonuses {2, 0, 2} with
            // plusScore 2 keep it true, while {2, 1} make it false.
            if (plusScore > 0)
            {
                for (int i = 0; i < 32; i++)
                {
                    if (scoringPlus[i, jugador - 1, jugadorSeleccionado] > 0 && scoringPlus[i, jugador - 1, jugadorSeleccionado] != plusScore)
                        mismoPlus = false;
                }
            }

            //Avisa de la altura
            int h = alturaYo - alturaOponente;
            // Only the height line is refreshed here; h, the difference between the two heights,
            // picks the status text below and the adjustment for each row.
            string AlturaYo = "Height: " + alturaYo.ToString();
            if (labelAlturaPlayer.Text != AlturaYo)
                labelAlturaPlayer.Text = AlturaYo;

            //Pone aviso de plus
            if (plusScore > 0)
            {
                // The amount is appended only when every bonused row shares it.
                labelExtra.Visible = true;
                labelExtra.Text = "Extra damage";
                if (mismoPlus)
                    labelExtra.Text += ": " + plusScore.ToString();
            }
            else
            {
                labelExtra.Visible = false;
                labelExtra2.Visible = false;
            }

            //Pone aviso de situación con la altura (extra damage or not)
            if (h > 0)
            {
                labelHeightStatus.Visible = true;
                labelHeightStatus.ForeColor = Color.Blue;
                labelHeightStatus.Text = "Height advantage";
                if (plusScore > 0)
                {
                    // labelExtra2 takes the colour the combined modifiers use: forest green for a
                    // bonus with height advantage, chocolate for a bonus with height disadvantage.
                    labelExtra2.ForeColor = Color.ForestGreen;
                    labelExtra2.Visible = true;
                }
            }

            if (h < 0)
            {
                labelHeightStatus.Visible = true;
                labelHeightStatus.ForeColor = Color.Red;
                labelHeightStatus.Text = "Height disadvantage";
                if (plusScore > 0)
                {
                    labelExtra2.ForeColor = Color.Chocolate;
                    labelExtra2.Visible = true;
                }
            }
            if (h == 0)
            {
                labelHeightStatus.Visible = false;
            }

            // Colour state of each modifier label: Black none, Blue +1 for height, Red -1 for
            // height, DarkViolet scoring bonus included, ForestGreen bonus and +1, Chocolate bonus
            // and -1. Each pass undoes the last call's adrenaline and bonus, adds the new ones,
            // then moves the height adjustment to match h, reformatting the text after each step.
            for (int i = 0; i < 32; i++)
            {
                //Quita siempre la selección que hubiera guardada, si algo instantáneo (Bob LongKnife Jumping)
                ataqueRadioButtons[i].Checked = false;
                // An empty name means LlenaEtiquetas never filled this row.
                if (nombreLabels[i].Text != "")
                {
                    //Deshabilita ataques
                    ataqueRadioButtons[i].Visible = (disponibles[i, jugador - 1, jugadorSeleccionado] == 1);

                    // The current text already contains every earlier adjustment, so it is the
                    // starting value.
                    int mod = int.Parse(modificadorLabels[i].Text);

                    //Primero elimina la adrenalina que haya aplicado y aplica la correspondiente al oponente
                    mod = mod - miAdrenalina;
                    // Example: text "+3", miAdrenalina 1 and a new adrenaline of 2 give 3 - 1 + 2
                    // = 4.
                    mod = mod + adrenalina[jugador-1,jugadorSeleccionado];

                    //Primero elimina el Scoring+ que haya aplicado y aplica la correspondiente al movimiento
                    if (scoringPlus[i, jugador - 1, jugadorSeleccionado] != 0)
                    {
                        // The three bonus colours show that miScoringPlus[i] is inside the number,
                        // so it is removed before the new bonus is added; with Black, Blue or Red
                        // no bonus was included.
                        if (modificadorLabels[i].ForeColor == Color.DarkViolet ||
                            modificadorLabels[i].ForeColor == Color.ForestGreen ||
                            modificadorLabels[i].ForeColor == Color.Chocolate)
                            mod -= miScoringPlus[i];
                        mod += scoringPlus[i, jugador - 1, jugadorSeleccionado];
                        String sp = "";
                        if (mod >= 0)
                            sp += "+";
                        modificadorLabels[i].Text = sp + mod.ToString();

                        // The colour moves to the bonus variant of the same height state: Blue
                        // becomes ForestGreen, Red becomes Chocolate and Black becomes DarkViolet,
                        // while colours that already show a bonus stay as they are.
                        if (modificadorLabels[i].ForeColor == Color.Blue)
                        {
                            modificadorLabels[i].ForeColor = Color.ForestGreen;
                        }
                        if (modificadorLabels[i].ForeColor == Color.Red)
                        {
                            modificadorLabels[i].ForeColor = Color.Chocolate;
                        }
                        if (modificadorLabels[i].ForeColor == Color.Black)
                        {
                            modificadorLabels[i].ForeColor = Color.DarkViolet;
                        }
                    }
                    else //Comprueba si se tiene que quitar el valor porque ha entrado o salido del plus
                    {
                        // No bonus now: any bonus applied before is removed and the colour falls
                        // back to its plain variant.
                        if (modificadorLabels[i].ForeColor == Color.DarkViolet ||
                                    modificadorLabels[i].ForeColor == Color.ForestGreen ||
                                    modificadorLabels[i].ForeColor == Color.Chocolate)
                            mod -= miScoringPlus[i];
                        String sp = "";
                        if (mod >= 0)
                            sp += "+";
                        modificadorLabels[i].Text = sp + mod.ToString();

                        if (modificadorLabels[i].ForeColor == Color.ForestGreen)
                        {
                            modificadorLabels[i].ForeColor = Color.Blue;
                        }
                        if (modificadorLabels[i].ForeColor == Color.Chocolate)
                        {
                            modificadorLabels[i].ForeColor = Color.Red;
                        }
                        if (modificadorLabels[i].ForeColor == Color.DarkViolet)
                        {
                            modificadorLabels[i].ForeColor = Color.Black;
                        }
                    }

                    //Pone azul si se va a jugar en ese campo y no está el color azul antes
                    if (h > 0 && (modificadorLabels[i].ForeColor != Color.Blue && modificadorLabels[i].ForeColor != Color.ForestGreen))
                    {
                        // Height advantage with no +1 applied yet: an earlier -1 is undone first,
                        // then OrangeRed or Orange rows gain +1. Example: an Orange row at "+2" in
                        // Red goes to "+3" in Black, then to "+4" in Blue.
                        if (modificadorLabels[i].ForeColor == Color.Red || modificadorLabels[i].ForeColor == Color.Chocolate)
                        {
                            mod++;
                            modificadorLabels[i].ForeColor = (modificadorLabels[i].ForeColor == Color.Red) ? Color.Black : Color.DarkViolet;
                            modificadorLabels[i].Text = (mod >= 0 ? "+" : "") + mod.ToString();
                        }
                        if (nombreLabels[i].BackColor == Color.OrangeRed || nombreLabels[i].BackColor == Color.Orange)
                        {
                            mod++;
                            if (modificadorLabels[i].ForeColor == Color.Black)
                                modificadorLabels[i].ForeColor = Color.Blue;
                            if (modificadorLabels[i].ForeColor == Color.DarkViolet)
                                modificadorLabels[i].ForeColor = Color.ForestGreen;
                            String sp = "";
                            if (mod >= 0)
                                sp += "+";
                            modificadorLabels[i].Text = sp + mod.ToString();
                        }
                    }

                    //Pone rojo si va a jugar al suelo y no está puesto el color rojo
                    if (h < 0 && (modificadorLabels[i].ForeColor != Color.Red && modificadorLabels[i].ForeColor != Color.Chocolate))
                    {
                        if (modificadorLabels[i].ForeColor == Color.Blue || modificadorLabels[i].ForeColor == Color.ForestGreen)
                        {
                            mod--;
                            modificadorLabels[i].ForeColor = (modificadorLabels[i].ForeColor == Color.Blue) ? Color.Black : Color.DarkViolet;
                            modificadorLabels[i].Text = (mod >= 0 ? "+" : "") + mod.ToString();
                        }
                        // Only Orange rows take the -1 for a disadvantage; OrangeRed rows just
                        // lose any earlier +1.
                        if (nombreLabels[i].BackColor == Color.Orange)
                        {
                            mod--;
                            if (modificadorLabels[i].ForeColor == Color.Black)
                                modificadorLabels[i].ForeColor = Color.Red;
                            if (modificadorLabels[i].ForeColor == Color.DarkViolet)
                                modificadorLabels[i].ForeColor = Color.Chocolate;
                            String sp = "";
                            if (mod >= 0)
                                sp += "+";
                            modificadorLabels[i].Text = sp + mod.ToString();
                        }
                    }

                    //Pone negro o morado si se situa a la misma altura
                    if (h == 0 && (modificadorLabels[i].ForeColor != Color.Black && modificadorLabels[i].ForeColor != Color.DarkViolet))
                    {
                        // Equal height removes whichever height adjustment is in the text, going
                        // back to Black or DarkViolet.
                        if (modificadorLabels[i].ForeColor == Color.Blue || modificadorLabels[i].ForeColor == Color.ForestGreen)
                        {
                            mod--;
                            if (modificadorLabels[i].ForeColor == Color.Blue)
                                modificadorLabels[i].ForeColor = Color.Black;
                            if (modificadorLabels[i].ForeColor == Color.ForestGreen)
                                modificadorLabels[i].ForeColor = Color.DarkViolet;
                            String sp = "";
                            if (mod >= 0)
                                sp += "+";
                            modificadorLabels[i].Text = sp + mod.ToString();
                            labelHeightStatus.Visible = false;
                        }
                        if (modificadorLabels[i].ForeColor == Color.Red || modificadorLabels[i].ForeColor == Color.Chocolate)
                        {
                            mod++;
                            if (modificadorLabels[i].ForeColor == Color.Red)
                                modificadorLabels[i].ForeColor = Color.Black;
                            if (modificadorLabels[i].ForeColor == Color.Chocolate)
                                modificadorLabels[i].ForeColor = Color.DarkViolet;
                            String sp = "";
                            if (mod >= 0)
                                sp += "+";
                            modificadorLabels[i].Text = sp + mod.ToString();
                            labelHeightStatus.Visible = false;
                        }
                    }
                }
            }
            // Snapshots of this call's inputs. The next call subtracts miScoringPlus and
            // miAdrenalina before applying its own values, so these must match what the text now
            // holds.
            for (int i = 0; i < 32; i++)
            {
                disponiblesPlayer[i] = disponibles[i, jugador - 1, jugadorSeleccionado];
            }
            for (int i = 0; i < 32; i++)
            {
                miScoringPlus[i] = scoringPlus[i, jugador - 1, jugadorSeleccionado];
            }
            miAdrenalina = adrenalina[jugador - 1,jugadorSeleccionado];
        }

        //Cambia los modificadores por el que le indique (cuando llega el momento de calcular la TP)
        public void CambiaModificador(int nuevoModificador)
        {
            // Nothing is done when this option is already selected, so repeated calls leave the
            // texts alone.
            if (seleccionaModificador != nuevoModificador)
            {
                int anterior = seleccionaModificador;
                seleccionaModificador = nuevoModificador;
                //Recorre todos los movimientos con modificadores y cambia el modificador
                for (int i = 0; i < 32; i++)
                {
                    if (modificadorLabels[i].Text != "")
                    {
                        String modi = "";
                        string mod = movimientos[i, 4, jugador - 1, jugadorSeleccionado];
                        
                        string[] modificadores = mod.Split(new Char[] { '/' }); //0 es modificador normal, 1 es +TP, 2 es +adrenalina
                        int mod2;
                        //Especifica el modificador TP del martial y el +adrenalina si lo tiene
                        mod2 = int.Parse(modificadores[0]);
                        // Modifier strings with fewer parts fall back to part 0, so a move with
                        // only "2" keeps its value for any option.
                        if (seleccionaModificador < modificadores.Length)
                            mod2 = int.Parse(modificadores[seleccionaModificador]);

                        // The previous option is swapped for the new one in the current text, so
                        // every adjustment already shown is kept.
                        int previo = int.Parse(modificadores[0]);
                        if (anterior < modificadores.Length)
                            previo = int.Parse(modificadores[anterior]);
                        // Example: "2/4/5" shown as "+3" (mejora 1), switching from option 0 to 1:
                        // mod2 = 4 + (3 - 2) = 5, shown as "+5".
                        mod2 += int.Parse(modificadorLabels[i].Text) - previo;

                        //Si es negativo ya contiene el guión, si no hay que añadir un +
                        if (mod2 >= 0)
                            modi += "+";
                        modi = modi + mod2;

                        if (modificadorLabels[i].Text != modi)
                            modificadorLabels[i].Text = modi;
                    }
                }
            }
        }

        //Cambia contenido para reflejar las armas que tiene el jugador
        public void CambiaArmas(string[, ,] nombres, int[, ,] estados)
        {
            // All five weapon labels are shown first; a state of -1 below hides that slot again.
            labelWeapon1.Visible = true;
            labelWeapon2.Visible = true;
            labelWeapon3.Visible = true;
            labelWeapon4.Visible = true;
            labelWeapon5.Visible = true;

            for (int i = 0; i < 5; i++)
            {
                Label w = new Label();
                if (i == 0)
                    w = labelWeapon1;
                if (i == 1)
                    w = labelWeapon2;
                if (i == 2)
                    w = labelWeapon3;
                if (i == 3)
                    w = labelWeapon4;
                if (i == 4)
                    w = labelWeapon5;

                // States 1 and 4 both read "not available"; a state outside -1 to 5 leaves the
                // label's previous text.
                switch (estados[i, jugador - 1, jugadorSeleccionado])
                {
                    case 0:
                        w.Text = nombres[i, jugador - 1, jugadorSeleccionado] + " ready";
                        break;
                    case 1:
                        w.Text = nombres[i, jugador - 1, jugadorSeleccionado] + " not available";
                        break;
                    case 2:
                        w.Text = nombres[i, jugador - 1, jugadorSeleccionado] + " broken";
                        break;
                    case 3:
                        w.Text = nombres[i, jugador - 1, jugadorSeleccionado] + " lodged in shield";
                        break;
                    case 4:
                        w.Text = nombres[i, jugador - 1, jugadorSeleccionado] + " not available";
                        break;
                    case 5:
                        w.Text = nombres[i, jugador - 1, jugadorSeleccionado] + " unused";
                        break;
                    case -1:
                        w.Visible = false;
                        //No hay arma
                        break;
                }
            }
        }

        //Cambia la munición con la que quedan en las armas (balas) o los cartuchos del Boxer (hits)
        public void CambiaMunicion(int balasL, int balasR)
        {
            // -1 means no ammo on that side. The text is rewritten only when both sides have a
            // count; with just one, the label is shown with its previous text.
            if (balasL != -1 || balasR != -1)
            {
                labelBalas.Visible = true;
                if (balasL != -1 && balasR != -1)
                {
                    labelBalas.Text = "Bullets (L/R): " + balasL.ToString() + "/" + balasR.ToString();
                }
            }
            else
                labelBalas.Visible = false;
        }

        //Cambia el estado de la operadora que lleva Xiaoyu Niu (Menu, Cook, Operator)
        public void CambiaEstado(string estado)
        {
            // Shown from the first call on; nothing in this class hides it again.
            labelState.Visible = true;
            labelState.Text = "State: " + estado;
        }

        //Aporta los modificadores variables cuando el otro player pierde una magia concreta
        public void CambiaModificadorAtaques(int[,,] variaModificador, int jugador)
        {
            // Applies only the change since the last call: a stored 0 and a new -2 turn "+3" into
            // "+1", and a later -1 adds back 1 to give "+2". Entries whose new value is 0 are
            // skipped, so the stored variation and the text stay as they were. The jugador
            // parameter hides the field here.
            for (int k = 0; k < 40; k++)
            {
                if (variaModificador[k, jugador - 1,jugadorSeleccionado] != 0)
                {
                    if (miVariacionModificador[k] != variaModificador[k, jugador - 1,jugadorSeleccionado])
                    {
                        int mod = int.Parse(modificadorLabels[k].Text);
                        mod = mod + variaModificador[k, jugador - 1,jugadorSeleccionado] - miVariacionModificador[k];
                        String sp = "";
                        if (mod >= 0)
                            sp += "+";
                        modificadorLabels[k].Text = sp + mod.ToString();
                        miVariacionModificador[k] = variaModificador[k, jugador - 1,jugadorSeleccionado];
                    }
                }
            }
        }

        //Activa el cuadro de elección de movimiento o arma
        public void MuestraEleccion(string texto, string opcion1, string opcion2, string opcion3, bool noRecoger, int[] estados)
        {
            // Setting Checked on an option below raises radioButtonOpcion_CheckedChanged, which
            // sends the style to the parent, so showing the box also reports a choice.
            labelElige.Text = texto;
            radioButtonOpcion1.Text = opcion1;
            radioButtonOpcion2.Text = opcion2;
            radioButtonOpcion3.Text = opcion3;

            if(noRecoger)
            {
                // In the two-choice mode the third option is hidden. Option 1 is disabled when
                // estados[0] is 1, and option 2 is then checked; option 2 is disabled when
                // estados[1] is 1.
                if (estados[0] == 1) //Si ya ha usado el sword, deshabilita esa opción
                {
                    radioButtonOpcion1.Enabled = false;
                    radioButtonOpcion2.Checked = true;
                }
                else
                {
                    radioButtonOpcion1.Enabled = true;
                    radioButtonOpcion1.Checked = true;
                }
                if(estados[1]==1) //Si ya ha usado el axe, deshabilita esa opción
                {
                    radioButtonOpcion2.Enabled = false;
                }
                else
                {
                    radioButtonOpcion2.Enabled = true;
                }

                radioButtonOpcion1.Visible = true;
                radioButtonOpcion2.Visible = true;
                radioButtonOpcion3.Visible = false;
            }
            else
            {
                // Otherwise all three options are enabled and shown, and the current check is
                // kept.
                radioButtonOpcion1.Enabled = true;
                radioButtonOpcion1.Visible = true;
                radioButtonOpcion2.Enabled = true;
                radioButtonOpcion2.Visible = true;
                radioButtonOpcion3.Enabled = true;
                radioButtonOpcion3.Visible = true;
            }
            groupBoxElige.Visible = true;
        }

        public void InicializaEstilo(string estilo1, string estilo2)
        {
            //Activa un cuadro de elección que al principio está oculto
            radioButtonOpcion1.Text = estilo1;
            radioButtonOpcion2.Text = estilo2;

            // An empty first style hides the box; otherwise option 3 is checked, which reports
            // style 0 to the parent.
            if(estilo1 != "")
            {
                groupBoxElige.Visible = true;
                radioButtonOpcion3.Checked = true;
            }
            else
                groupBoxElige.Visible = false;
        }

        public void InicializaHipnosis()
        {
            // Option 2 is checked so the default is not to hypnotise, and the check handler tells
            // the parent style 2.
            labelElige.Text = "Use hypnosis next turn?";
            radioButtonOpcion1.Text = "Hypnotize opponent";
            radioButtonOpcion2.Text = "Don't hypnotize for now";
            radioButtonOpcion2.Checked = true;
            groupBoxElige.Visible = true;
            radioButtonOpcion3.Visible = false; //No hay una tercera opción
        }

        public void TerminaHipnosis()
        {
            groupBoxElige.Visible = false;
        }

        //Manda a Form el estilo de combate. 1 Opción 1, 2 Opción 2, 0 en otro caso
        private void radioButtonOpcion_CheckedChanged(object sender, EventArgs e) 
        {
            // Reads the whole group rather than sender: 1 or 2 for the first two options, 0 when
            // option 3 or nothing is checked. It runs both for the button losing the check and for
            // the one gaining it.
            int estilo = 0;
            if (radioButtonOpcion1.Checked)
                estilo = 1;
            if (radioButtonOpcion2.Checked)
                estilo = 2;

            formPadre.SetEstilo(jugador, estilo);
        }

        public void CambiaTiempoLimite(int tiempo)
        {
            // -1 hides the warning; any other value is shown as the number of turns.
            if (tiempo == -1)
            {
                labelTimeLimit1.Visible = false;
                labelTimeLimit2.Visible = false;
            }
            else
            {
                labelTimeLimit1.Visible = true;
                labelTimeLimit2.Visible = true;
                labelTimeLimit2.Text = "within " + tiempo + " turns!";
            }
        }

        public void CambiaEstilo(int estilo)
        {
            // Values other than 0, 1 and 2 change nothing. Each check raises
            // radioButtonOpcion_CheckedChanged, so the parent's SetEstilo is called back.
            if (estilo == 1)
                radioButtonOpcion1.Checked = true;
            if (estilo == 2)
                radioButtonOpcion2.Checked = true;
            if (estilo == 0)
                radioButtonOpcion3.Checked = true;

        }

        public void SetQuickSelect(int quick)
        {
            // Takes effect on the next row check.
            quickSelect = quick;
        }

        //Si quick está activado y se cambia de RadioButton, hace clic automáticamente en accept
        private void radioButtonAtaque_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts. With quick select set to 1, checking a row
            // submits it without pressing Accept, once the click is over: the exchange unchecks
            // every row (or closes this list), and the button checks itself again on mouse up. A
            // check while the list is hidden, after the pick, is not sent, and the row is unticked.
            if (((RadioButton)sender).Checked)
            {
                if (quickSelect == 1)
                {
                    // BeginInvoke posts the delegate to this form's message queue, so it runs
                    // after the current event handlers have returned.
                    BeginInvoke(new MethodInvoker(delegate { if (Visible) SeleccionaAtaque(); else ((RadioButton)sender).Checked = false; }));
                }
            }
        }

        public void SetBalloonTip(bool encender, int numeroManeuvers, string[, ] glosario, int lenguaje)
        {
            // The glossary is searched only on the first activation; later calls just switch the
            // tooltips on or off.
            if (encender)
            {
                //Ejecuta la función de cargarlo en la primera ocasión que se necesita
                if (!glosarioCargado)
                    AsignaInformacionMovimientos(numeroManeuvers, glosario, lenguaje);

                toolTipInformacion.Active = true;
            }
            else
                toolTipInformacion.Active = false;
        }

        //Método para implementar la búsqueda binaria sobre el vector con el glosario y asignar toda la información de los movimientos a los tooltips
        private void AsignaInformacionMovimientos(int numeroManeuvers, string[,] miGlosario, int traduccion)
        {
            // miGlosario must be sorted by the title compared below, since a binary search is
            // used. Column 0 of each entry holds one or more comma-separated titles, each possibly
            // followed by '|' and a display text; columns 1 to 5 hold paragraphs.
            if (numeroManeuvers > 0)
            {
                string buscado, categoria, linea;
                int indice, inferior, superior;
                int last;
                //Comprueba las diez o quince maniobras del combate para ver si las encuentra y muestra la información del glosario
                for (int i = 0; i < 32; i++)
                {
                    buscado = "";
                    // Each row is looked up first as "type name" and, if that fails, as the name
                    // alone.
                    categoria = movimientos[i, 0, jugador - 1, jugadorSeleccionado];
                    linea = movimientos[i, 1, jugador - 1, jugadorSeleccionado];

                    indice = 0;
                    last = 0;

                    if (linea != null)
                    {
                        int j = 0;
                        string[] variosArchivosGlosario;
                        string titulo;
                        while (j < 2 && indice == last)
                        {
                            //Define el movimiento a buscar
                            if (j == 0)
                                buscado = categoria + " " + linea;
                            else
                                buscado = linea;

                            // The search works on the range from inferior to superior and stops
                            // when the middle index repeats; that repeat, indice == last, is what
                            // signals "not found". Example with 8 entries: the first probe is 4;
                            // if the target sorts lower, superior becomes 4 and the next probe is
                            // 2.
                            indice = numeroManeuvers / 2;
                            inferior = 0;
                            superior = numeroManeuvers;

                            last = 0;

                            //Primero busca si lo que apuntaba tenía varios archivos de glosario (separados por comas)
                            variosArchivosGlosario = miGlosario[indice, 0].Split(new char[] { ',' });
                            // For traduccion above 1 the second comma part is compared instead of
                            // the first.
                            titulo = variosArchivosGlosario[0].Split(new char[] { '|' })[0];

                            //Implementa la traducción (coloca entre el texto definido en lenguaje correspondiente de Form1 el título)
                            if (traduccion > 1 && variosArchivosGlosario.Length > 1)
                                titulo = variosArchivosGlosario[1].Split(new char[] {'|'})[0];

                            //Búsqueda dicotómica
                            while (buscado != titulo && indice != last)
                            {
                                // String.Compare uses culture-sensitive ordering, so the glossary
                                // must be sorted the same way for the search to find its entries.
                                if (String.Compare(buscado, titulo) < 0)
                                {
                                    superior = indice;
                                }
                                else
                                {
                                    inferior = indice;
                                }
                                last = indice;
                                indice = (inferior + superior) / 2;

                                //Actualiza por si está el glosario editado
                                variosArchivosGlosario = miGlosario[indice, 0].Split(new char[] { ',' });
                                titulo = variosArchivosGlosario[0].Split(new char[] { '|' })[0];

                                if (traduccion > 1 && variosArchivosGlosario.Length > 1)
                                    titulo = variosArchivosGlosario[1].Split(new char[] { '|' })[0];
                            }
                            if (indice != last)
                            {
                                // On a hit, buscado becomes the tooltip heading: the second comma
                                // part when traduccion is exactly 1 and there is one, otherwise
                                // the first, keeping only the text after '|' when there is one.
                                int traduccion2 = 0;
                                if(traduccion == 1 && variosArchivosGlosario.Length > 1)
                                    traduccion2 = 1;
                                

                                buscado = variosArchivosGlosario[traduccion2];
                                if (buscado.Split(new char[] {'|'}).Length > 1)
                                    buscado = buscado.Split(new char[] {'|'})[1];
                            }
                            j++;
                        }

                        //Ajusta al texto donde debe apuntar el glosario
                        int pNumero = 1;
                        // The heading is followed by a line break before the body text.
                        buscado += "\r\n";
                        //Si estaba apuntando al Maneuver pero no tiene tooltip, pone la información que no ha encontrado
                        if (indice == last)
                        {
                            // Neither lookup found the move.
                            buscado += "Data not available";
                        }
                        else //Si lo ha encontrado, pone la información correspondiente (incluyendo páginas extra)
                        {
                            string parrafo;
                            while (pNumero < 6 && miGlosario[indice, pNumero] != null)
                            {
                                parrafo = miGlosario[indice, pNumero];
                                // Paragraphs starting with '*' are fighter notes written as
                                // "*Name: text"; they are added only when Name equals miNombre,
                                // and Substring(1) drops the space after the colon. Only the part
                                // between the first and second colon is added.
                                if (parrafo.StartsWith("*"))
                                {
                                    string[] coincidente = parrafo.Split(new char[] { ':' });
                                    if (coincidente[0] == "*" + miNombre)
                                    {
                                        buscado += "\r\n";
                                        buscado += coincidente[1].Substring(1);
                                    }
                                }
                                else
                                {
                                    buscado += "\r\n";
                                    buscado += parrafo;
                                }
                                pNumero++;
                            }
                        }
                        //Rellena los textos del glosario y de los movimientos
                        toolTipInformacion.SetToolTip(this.nombreLabels[i], buscado);

                        //Edita el movimiento si contenía varios archivos para aportar mejor información
                        if (traduccion > 0 && indice != last && miGlosario[indice, 0].Split(new char[] { ',' }).Length > 1)
                        {
                            // With any translation setting and a multi-part entry, the row label
                            // is renamed to the second comma part, then widened again as in
                            // LlenaEtiquetas.
                            nombreLabels[i].Text = miGlosario[indice, 0].Split(new char[] { ',' })[1];
                            while (nombreLabels[i].Size.Width < 130)
                            {
                                nombreLabels[i].MinimumSize = new Size(130, 0);
                            }
                        }
                    }
                }
            }

            //Indica que ya ha cargado el glosario
            glosarioCargado = true;
        }

        //Reduce los modificadores de los movimientos cuyo arma se ha dañado y avisa del daño
        public void ActualizaMovimientoDanyo(int[,,] nuevoDanyos, int[,,] danyoArma)
        {
            //Comprueba todos los movimientos por si han perdido modificador al haberse dañado el arma
            for (int i = 0; i < 32; i++)
            {
                if (modificadorLabels[i].Text != "")
                {
                    // nuevoDanyos is a running total per row, and only its increase over
                    // armaDanyada is subtracted. Example: stored 0, new 1, text "+3" becomes "+2";
                    // a second call with 1 changes nothing, and a lower value is ignored.
                    int disminuye = nuevoDanyos[i,jugador-1,jugadorSeleccionado] - armaDanyada[i,jugador-1,jugadorSeleccionado];
                    if (disminuye > 0)
                    {
                        armaDanyada[i, jugador - 1, jugadorSeleccionado] = nuevoDanyos[i, jugador - 1, jugadorSeleccionado]; //Aplica el nuevo daño
                        disminuye = int.Parse(modificadorLabels[i].Text) - disminuye;
                        String mod = "";
                        // disminuye > -1 is the same test as >= 0, deciding whether a "+" is
                        // written.
                        if (disminuye > -1)
                            mod = "+";
                        modificadorLabels[i].Text = mod + disminuye.ToString();
                    }
                }
            }

            //Pone aviso de que un arma ha sido dañada
            if (danyoArma[0, jugador - 1, jugadorSeleccionado] != 0 && labelWeapon1.ForeColor != Color.SaddleBrown)
                labelWeapon1.ForeColor = Color.SaddleBrown;
            // Weapon slots 0, 1 and 3 are checked, colouring labels 1, 2 and 4.
            if (danyoArma[1, jugador - 1, jugadorSeleccionado] != 0 && labelWeapon2.ForeColor != Color.SaddleBrown)
                labelWeapon2.ForeColor = Color.SaddleBrown;
            if (danyoArma[3, jugador - 1, jugadorSeleccionado] != 0 && labelWeapon4.ForeColor != Color.SaddleBrown)
                labelWeapon4.ForeColor = Color.SaddleBrown;
            // The damaged-weapon notice is shown on every call, whether or not a slot above was
            // damaged.
            labelWeaponDamaged.Visible = true;
        }

        public void ActualizaEnergia(int[, ,] actual, int[, ,] maxima, int indice, int indice2)
        {
            // The ammo label is reused for energy.
            labelBalas.Visible = true;

            labelBalas.Text = nombreEnergia + ": ";

            // i runs up to GetUpperBound(2) - 1 and stops at the first zero maximum. Example:
            // actual {3, 1} and maxima {5, 2, 0} with nombreEnergia "Energy" give "Energy:
            // 3/5--1/2". A null nombreEnergia is joined as an empty string.
            for (int i = 0; i < maxima.GetUpperBound(2); i++)
            {
                if (maxima[indice, indice2, i] != 0)
                {
                    if (i != 0)
                    {
                        labelBalas.Text += "--";
                    }
                    labelBalas.Text += actual[indice, indice2, i] + "/" + maxima[indice, indice2, i];
                }
                else
                    break;
            }
        }

        public void ActualizaNombreEnergia(string nombre)
        {
            nombreEnergia = nombre;
        }

        public void ActualizaFavor(int actual)
        {
            // The ammo label is reused for favour points too.
            labelBalas.Visible = true;
            labelBalas.Text = "Favor Points: " + actual;
        }

        public void AnyadeItemsLista(string[] lista)
        {
            //Usado en Angel y Ricardo, simplemente muestra y llena el combobox, la carta seleccionada se tendrá que marcar desde fuera
            labelItem.Visible = true;
            // Items are appended to whatever the box already holds. Setting SelectedIndex to 0
            // raises comboBoxItem_SelectedIndexChanged, which may tell the parent; when no item
            // was added, that assignment throws ArgumentOutOfRangeException.
            comboBoxItem.Visible = true;
            for (int i = 0; i < lista.Length; i++)
            {
                if (lista[i] != null) //Porque igual hay dos cartas con el mismo nombre, no quiero que las añada otra vez
                    comboBoxItem.Items.Add(lista[i]);
            }

            comboBoxItem.SelectedIndex = 0;
        }

        private void comboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as sending an attack: not against the CPU, not in a replay, and not as
            // player 2 in online mode.
            if (!versusCPU)
            {
                // -1 means no item is selected, and nothing is reported.
                if (comboBoxItem.SelectedIndex != -1)
                {
                    if ((!formPadre.DevuelveModoOnline() || jugador != 2) && !formPadre.GetReplay())
                        formPadre.CambiaObjetoSeleccionado(jugador, comboBoxItem.SelectedIndex);
                }
            }
        }

        public void QuitaItem()
        {
            //Elimina el item seleccionado
            if (comboBoxItem.SelectedIndex != -1)
                comboBoxItem.Items.Remove(comboBoxItem.Items[comboBoxItem.SelectedIndex]);
            if (comboBoxItem.Items.Count > 0)
            {
                // versusCPU is set to true during the index change so the handler does not report
                // this reset to the parent, then it is restored.
                bool versusCPU2 = versusCPU;
                versusCPU = true; //Evita que se le cambie el objeto seleccionado
                comboBoxItem.SelectedIndex = 0;
                versusCPU = versusCPU2;
            }
            else
            {
                // With no items left, the text is cleared as well.
                comboBoxItem.Items.Clear();
                comboBoxItem.Text = "";
            }
        }
    }
}
