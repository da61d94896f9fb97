/*
 * Sets up a battle window between two sides, indexed 0 and 1, each fielding one or more players.
 * The constructor counts the non-null names for each side. It then sizes most per-player state
 * arrays around [2, largest side count], sometimes with an extra dimension before or after, and
 * resets the filled slots. It also maps the form's controls into [side, slot] arrays, so other
 * code can reach a player's labels, buttons and picture by index. It then picks a layout: tag
 * labels for two versus two, the field button and jugadorMultiple when counts differ, and the
 * mission button in mode 19. A UI-synchronized two-second timer is created stopped, and resizing
 * runs last.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace QBBattle {
    public partial class FormBatalla : Form {
        /// <summary>
        /// Indexed [side, slot] like the other per-player arrays. Both this and flPlayer are
        /// allocated to [2, maxima] in the constructor, where maxima is the larger of the two side
        /// counts.
        /// </summary>
        Libreria.Book[,] libroPlayer;
        FormLista[,] flPlayer;
        /// <summary>
        /// Its SynchronizingObject is the form, so the Elapsed handler OnTimedEvent is marshalled
        /// onto the form's thread and can touch controls directly. The constructor leaves it
        /// stopped.
        /// </summary>
        private System.Timers.Timer temporizador;
        private int turno;
        bool[] controlaCPU;
        private int dificultad;
        string ruta;
        int quickSelect;

        /// <summary>
        /// Hold the form's Width and Height as they are right after InitializeComponent. They are
        /// captured before CambiaTamanyo applies the size passed to the constructor, so they keep
        /// the earlier size.
        /// </summary>
        int antiguoX;
        int antiguoY;
        int nuevoAmplitud;
        int nuevoAltura;
        bool cambiaPaginas;
        bool finPartida;

        /// <summary>
        /// Set to 0 by the constructor for every layout, just before jugadorMultiple is chosen.
        /// </summary>
        int turnoDoble;

        bool debug;
        bool debuginfinito;
        bool debugvictoria;
        bool debugmuerte;
        bool debugMovimiento;

        bool taggedIn;
        bool tagAttack;
        bool preTagged;
        bool[] tagBack;

        /// <summary>
        /// Copied from the constructor's modo argument. The value 19 makes buttonMission visible.
        /// </summary>
        int modoJuego;
        bool modoOnline;
        bool blindSelect;
        int reverseImage;
        string lenguajeActual;
        
        // [N][a]: Name del jugador a de club n
        string[,] namePlayer;
        /// <summary>
        /// Filled with libreria.CambiaNombre applied to the short name in namePlayer at the same
        /// [side, slot].
        /// </summary>
        string[,] nameFullPlayer;

        // [N][a]: Puntos de vida del jugador a de club n
        int[,] maxHpPlayer;
		int[,] hpPlayer;
        int[,] originalhpPlayer;
		int[,] auxhpPlayer;

        // [N][a]: Altura del jugador a de club n
        int[,] heightPlayer;

        // [N][a]: Estado de casco del jugador a de club n
        bool[,] helmetPlayer;

        // [N][a]: Nueva pagina de los jugadores a de club n
        decimal[,] paginaPlayer;
        decimal[,] provisionalPaginaPlayer;
        decimal[,] paginalargaPlayer;

        // [N][a]: Modificador del jugador a de club n
        int[,] modificadorPlayer;

        // [N][L][a]: Parametros [Fuerza, Destreza, Tecnica y BP] para el jugador a de club n
        int[,,] parametros;

        // [L][M][N][a]: Movimiento M del libro L del jugador a de club n
        string[,,,] movimientos;

        // [L][N][a]: Arma P del jugador a de club n
        string[,,] weapons;

        // [L][M][N][a]: Disponibilidad del arma actual del jugador a de club n
        int[,,] disponibleWeapons;
        /// <summary>
        /// Shares the [5, 2, maxima] shape of disponibleWeapons, while weapons is allocated with 6
        /// entries in its first dimension.
        /// </summary>
        int[,,] provisionalDisponibleWeapons;

        // [L][M][N][a]: Disponibilidad del movimiento actual del jugador a de club n
        int[,,] disponiblePlayer;
        /// <summary>
        /// These three and disponiblePlayer are all [40, 2, maxima], one entry per maneuver index,
        /// matching the 40 in the first dimension of movimientos. The constructor leaves all four
        /// at their default of 0.
        /// </summary>
        int[,,] provisionalDisponiblePlayer;
        int[,,] nuevoDisponiblePlayer;
        int[,,] originalDisponiblePlayer;

        // [N][a]: Daño critico del jugador a de club n
        bool[,] criticalDamage;

        // [N][a]: Saca Score el jugador a de club n
        bool[,] scorePlayer;

        // PlusScoring
        int[,] extraScoreNowPlayer;
        /// <summary>
        /// scorePlusPlayer and extraScoreNowPlayer are zeroed for each filled slot. scoringPlusMove
        /// and its provisional copy are [40, 2, maxima] and keep their defaults.
        /// </summary>
        int[,] scorePlusPlayer;
        int[,,] scoringPlusMove;
        int[,,] provisionalScoringPlusMove;

        // [N][a]: Modificador multiplicado por 2, 3 o 4 el jugador a de club n
        int[,,] modificadorMultiplicadoPlayer;
        /// <summary>
        /// Cleared for each filled slot, while modificadorMultiplicadoPlayer above starts at 1 for
        /// every maneuver index of a filled slot instead of the default 0.
        /// </summary>
        bool[,] bloquearModificadorMultiplicado;

        // [L][M][N][a]: Hazo doblar el score o el ataque de una maniobra
        bool[,,] doubleScoreMove;

        // [L][M][N][a]: Faltan por redistribuir
        int[,,] variacionModificador;

        // [N][a]: Hazo doblar el score o el ataque
        int[,] onlyDoublePlayer;

        // [N][a]: Hazo doblar el score
        bool[,] doubleScorePlayer;

        // [N][a]: Almaceno el estado del jugador:
        // 0: Normal
        // 1: Down
        // 2: Groundout, Clinched
        // 3: Kod
        // 4: Rolling
        // 5: Flying, Airborne
        // 6: Bottom, Grounded
        // 7: Pinned
        // 8: Stunned
        // 9: No attack
        // 10: Attack
        // 11: Knocked-Back
        // 12: Repelled
        int[,] statusPlayer;

        // [N][a]: doy el daño total que hace cada jugador a de club n
        int[,] totalDamage;

        // [N][a]: si hay escape o no
        bool[] escape;

        // [N][a]: Estilo de cada jugador a de grupo n:
        // 0: Standard
        // 1: Technico
        // 2: Luchador
        // 3: Alto
        // 4: Volador
        // 5: Rudo
        int[,] estiloPlayer;

        // [N][a]: intento escapar de la partida
        bool[,] intentoEscape;

        // [P][M][N][a]: Bonificaciones de inteligencia artificial
        int[, , ,] inteligenciaArtificial;

        // [N][a]: Dibujo que aparece en el formulario
        string[,] paginaDibujada;

        // [n]: Indica si la decision del turno
        int[] decisionTurno;

        // [N][a]: Indica si el jugador está incapacitado;
        bool[,] jugadorIncapacitado;
        // Acumulador HP
        int[] nuevoHP; 
        
        // [M][N][a]: Movimiento seleccionado del jugador
        int[,] movimientoSeleccionado;

        // [N][a]: Saber cuál es el jugador seleccionado en cada grupo.
        int[] jugadorSeleccionado;

        /// <summary>
        /// Per-side flags indexed only by 0 or 1; the constructor allocates them without setting
        /// any entry.
        /// </summary>
        bool[] posibleTagOut;
        bool[] posibleTagAttack;

        // [N][a]: Tiene posibilidad de combate extendido o no
        bool[] extendedRange;

        // [0]: Información del combate actual
        string[] informacionCombate;
        /// <summary>
        /// Both have a fixed 4000 entries, so any turn index stored in them must stay below 4000.
        /// informacionCombate is allocated with 5 entries.
        /// </summary>
        string[] informacionTurnos;
        string[] informacionTextoTurnos;

        bool replay; // Replay activado o no

        // Numeros de los Rep de cada jugador
        int[,,] mejoras;
        /// <summary>
        /// numeroMejoras is [10, 2, maxima] while mejoras is [32, 2, maxima]. extraHealth is zeroed
        /// for each filled slot.
        /// </summary>
        int[,,] numeroMejoras;
        string[,] colorMejoras;
        int[,] extraHealth;

        // Experiencia total tiene que ir almacenándose por partida (0: Normal, 1: Doble, 2: Torneo sobre clubs)
        int[,] experienciaTotal;
        int[,] puntosExperiencia;

        /// <summary>
        /// Number of non-null names in each side's row of nombres. It decides maxima,
        /// numeroAtaques, jugadorMultiple and which tag and field controls show.
        /// </summary>
        int[] oponentesSimultaneos;

        // Controles
        Label[,] etiquetasNombre;
        /// <summary>
        /// barraBP holds each [side, slot]'s HP data label; slot 1 switches to the Tag label when
        /// both sides field two players. Every control array here is allocated as [2, 2] whatever
        /// maxima is, so the window can address at most two slots per side.
        /// </summary>
        Label[,] barraBP;
        Label[,] etiquetasResultado;
        Label[,] etiquetasStatus;
        PictureBox[,] imagenesJugador;
        MaskedTextBox[,] paginaElegidaJugador;
        Button[,] botonAceptar;
        Button[,] botonCancelar;
        Label[,] etiquetaAtaque;
        Label[,] etiquetaPrevioAtaque;
        CheckBox[,] checkBoxEscapar;
        Label[,] etiquetaControl;

        // Declaración de variables de multiple
        int jugadorMultiple;
        /// <summary>
        /// One more than the gap between the two side counts. It sizes the second dimension of
        /// oponenteAtacado and decides which campoActivo entries start true.
        /// </summary>
        int numeroAtaques;
        /// <summary>
        /// Its second dimension is numeroAtaques rather than maxima, so its width follows the gap
        /// between the sides, not the larger side.
        /// </summary>
        bool[,] oponenteAtacado;
        int[] ataquesFaltan;
        /// <summary>
        /// Per-side flag that the constructor sets from numeroAtaques.
        /// </summary>
        bool[] campoActivo;
        string nick;

        // Permite elegir un modificador
        int[,] seleccionaModificador;

        // Para las tarjetas encontradas en Jacket Art (Curse)
        int[,] curseDamagePlayer;
        int[,] curseTurnPlayer;

        bool[] forceDisarm;
        bool[] disarmOpponent; // El oponente de la tarjeta desarma está desarmado

        // Para las más puntuación
        int[,,,] masPuntuacion;

        // Para las heridas en alas o en alas y aerea
        int[,] heridasAla;
        int[,] heridasAerea;

        bool[,] volando;

        /// <summary>
        /// Set to -1 rather than 0 for each side that has at least one player.
        /// </summary>
        int[] scoreNoModificado;
        int[] scoreModificado;

        bool[] forceCritical;

        /// <summary>
        /// Shaped [2, 2, maxima]; both leading entries start at -1 for each filled slot.
        /// </summary>
        int[,,] disparosJugador;
        bool[,] noCambiaArma;
        int[,] armaUsada;
        string[,] tipoNoScore;
        int[,,] armaDanyada;
        int[,,] nuevoDanyos;

        int[,] temporaryEffect;

        bool[,] doubleCurse;
        /// <summary>
        /// Starts at -1 for each filled slot rather than at the default 0.
        /// </summary>
        int[,] turnosCansancio;

        // Battle Power
        int[,] powerMax;
        int[,] provisionalPowerMax;
        int[,] cantidadAdrenalina;
        bool[,] aumentaAdrenalina;
        bool[] anunciaColor;

        bool[] doubleForce;
        int[] extraForce;
        int[] cambiaForce;

        bool[] mantieneScore;

        int[,] fireResistance;

        bool[] doubleDamage;

        int[,] venomPoints;
        bool[,] venenoCloseRange;

        private bool[] companyeroLock;
        private string[] companyeroRestriccion;

        bool[] forceExtendedRange;

        bool[,] lockForcedUntilScored;
        bool[,] previousLockScored;
        bool[,] lockForcedUntilDamaged;
        bool[,] previousLockDamaged;

        string[,] doubleDamageNext;

        bool[,] borraDoubleScoreTemporal;

        string[,,] forbiddenUntilDodged;

        /// <summary>
        /// These three put side and slot first and a three-entry index last ([2, maxima, 3]),
        /// unlike the many arrays that lead with the per-entry index. Index order has to be checked
        /// array by array.
        /// </summary>
        int[,,] energiaActual;
        int[,,] energiaMaxima;
        int[,,] energiaUsadaTurno;
        int[,] secondaryBp;
        int[,] maximumSecondaryBp;

        string[,] colorUsadoTurno;

        string[,] hipnosisRestriccion;
        string[] hipnosisActivada;

        #region Version 1.5
        /// <summary>
        /// Shaped [2, maxima, 20, 5] and [2, maxima, 20], using maxRepeticionesPermitidas as the
        /// third dimension. Changing that limit after construction does not resize them.
        /// </summary>
        string[,,,] repeatedManeuvers;
        /// <summary>
        /// Set to 20 in the constructor before it is used as an array size below.
        /// </summary>
        int maxRepeticionesPermitidas;
        string[,,] repeticionesTurno;
        #endregion

        bool[,] lockForcedUntilNotScored;
        bool[,] previousLockNotScored;

        bool[,] venenoUntilScored;

        // Triple Damage
        bool[] tripleDamage;

        // Los estados que puede sufrir
        string[,] estadoNombres;
        int[,] estadoActual;

        // Items
        int[,,] itemsDisponibles;
        /// <summary>
        /// The items arrays are [2, maxima, 20], with side and slot first and the item index last.
        /// </summary>
        string[,,] restriccionItems;
        int[,] itemSeleccionado;
        bool[,] flagUsaItem;

        int[,] specialStrike;

        string[,] decisionUnica;

        // Momentary BP
        int[,] momentaryBp;
        int[,] momentaryBpSnapBack;

        int[,] ultimoDanyo;

        bool[] mensajeMostrado;

        // Reducción de daño
        int[,] reduccionDanyo;

        /// <summary>
        /// Shaped [20, 2, maxima] and [10, 2, maxima]. Every entry of a filled slot is set to an
        /// empty string instead of staying null.
        /// </summary>
        string[,,] contadorAuxiliar;
        string[,,] restriccionCancelada;
        // Auxiliar counters ([0]: 1st Round; [1]: 2nd Round; [2]: 3rd Round; [3]: 4th Round+; [4]: Straight Losses)

        // Misiones
        string mision;
        /// <summary>
        /// Three mission check flags, allocated but not set by the constructor.
        /// </summary>
        bool[] checkMision;
        bool terminaMision;

        bool cpuCounter;
        
        private FlatTabControl flatTabControlJugadores;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label labelState2;
        private Label labelState1;
        private Label labelMaskedPre2A;
        private Label labelMaskedPre1A;
        private MaskedTextBox maskedTextBoxPlayer2A;
        private MaskedTextBox maskedTextBoxPlayer1A;
        private Label labelNamePlayer2Tag;
        private Label labelNamePlayer2A;
        private Label labelNamePlayer1Tag;
        private Label labelNamePlayer1A;
        private Label labelTagPlayer2Tag;
        private Label labelHPDatosPlayer2Tag;
        private Label labelHPTextoPlayer2Tag;
        private Label labelTagPlayer1Tag;
        private Label labelHPDatosPlayer1Tag;
        private Label labelHPTextoPlayer1Tag;
        private Button buttonTag2;
        private Button buttonTag1;
        private CheckBox checkBoxEscape2;
        private CheckBox checkBoxEscape1;
        private Label labelTagPlayer2A;
        private Label labelTagPlayer1A;
        private Button buttonSeleccionAtaquePlayer2;
        private Button buttonSeleccionAtaquePlayer1;
        private Button buttonCancelarPlayer2;
        private Button buttonCancelarPlayer1;
        private Label labelConfirmaAtaque2;
        private Label labelConfirmaAtaque1;
        private Label labelStatusDatosPlayer2;
        private Label labelStatusTextoPlayer2;
        private Label labelHPDatosPlayer2A;
        private Label labelHPTextoPlayer2;
        private Label labelPaginaPlayer2;
        private Label labelResultadoDatosPlayer2;
        private Label labelResultadoTextoPlayer2;
        private Button buttonAccionPlayer2;
        private PictureBox pictureBoxPlayer1;
        private Label labelStatusDatosPlayer1;
        private Label labelStatusTextoPlayer1;
        private Label labelHPDatosPlayer1A;
        private Label labelHPTextoPlayer1;
        private Label labelPaginaPlayer1;
        private Label labelResultadoDatosPlayer1;
        private Label labelResultadoTextoPlayer1;
        private Button buttonAccionPlayer1;
        private PictureBox pictureBoxPlayer2;
        private Label labelState2B;
        private Label labelState1B;
        private Label labelMaskedPre2B;
        private Label labelMaskedPre1B;
        private MaskedTextBox maskedTextBoxPlayer2B;
        private MaskedTextBox maskedTextBoxPlayer1B;
        private Label labelNamePlayer2B;
        private Label labelNamePlayer1B;
        private CheckBox checkBoxEscape2B;
        private CheckBox checkBoxEscape1B;
        private Label labelTagPlayer2B;
        private Label labelTagPlayer1B;
        private Button buttonSeleccionAtaquePlayer2B;
        private Button buttonSeleccionAtaquePlayer1B;
        private Button buttonCancelarPlayer2B;
        private Button buttonCancelarPlayer1B;
        private Label labelConfirmaAtaque2B;
        private Label labelConfirmaAtaque1B;
        private Label labelStatusDatosPlayer2B;
        private Label labelStatusTextoPlayer2B;
        private Label labelHPDatosPlayer2B;
        private Label labelHPTextoPlayer2B;
        private Label labelPaginaPlayer2B;
        private Label labelResultadoDatosPlayer2B;
        private Label labelResultadoTextoPlayer2B;
        private Button buttonAccionPlayer2B;
        private PictureBox pictureBoxPlayer1B;
        private Label labelStatusDatosPlayer1B;
        private Label labelStatusTextoPlayer1B;
        private Label labelHPDatosPlayer1B;
        private Label labelHPTextoPlayer1B;
        private Label labelPaginaPlayer1B;
        private Label labelResultadoDatosPlayer1B;
        private Label labelResultadoTextoPlayer1B;
        private Button buttonAccionPlayer1B;
        private PictureBox pictureBoxPlayer2B;
		
		// Current new maneuver
		private int cambiarMovimientoTemporal = -1;

        /// <summary>
        /// Made visible by the constructor only when the two side counts differ.
        /// </summary>
        private Button buttonField;
        private Button buttonField2;
        private Label labelReplay1;
        private Label labelReplay2;
        private Button buttonInfoReplay1;
        private Button buttonPlayReplay1;
        /// <summary>
        /// Made visible by the constructor only when the game mode is 19.
        /// </summary>
        private Button buttonMission;

        private IContainer components = null;

        /// <summary>
        /// nombres needs at least two rows, one per side. Each side's names are copied from columns
        /// 0 up to its non-null count, so the non-null names are expected to sit at the front of
        /// each row. mission is optional and defaults to null.
        /// </summary>
        public FormBatalla(string[,] nombres, int players, int miDificultad, int nuevoX, int nuevoY, int modo,bool online, string mission=null)
        {
            // Has to run first, because the control arrays below copy references to the form's
            // control fields and Width and Height are read right after.
            InitializeComponent();

            lenguajeActual = "English";

            debuginfinito = false;
            debugvictoria = false;
            debugmuerte = false;
            debugMovimiento = false;

            temporizador = new System.Timers.Timer();
            temporizador.Interval = 2000;
            // Elapsed is marshalled onto this form's thread, so OnTimedEvent can update controls
            // without cross-thread calls.
            temporizador.SynchronizingObject = this;
            temporizador.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
			// Keeps the timer disabled; other code has to start it before any Elapsed event fires.
			temporizador.Stop();

            cambiaPaginas = true;
            finPartida = false;

            // Read before CambiaTamanyo at the end of the constructor, so these hold the size from
            // before the requested resize.
            antiguoX = Width;
            antiguoY = Height;

            dificultad = miDificultad;
            modoJuego = modo;
            modoOnline = online;
            this.mision = mission;
            quickSelect = 0;
            blindSelect = false;
            nick = "";
            replay = false;

            informacionCombate = new string[5];
            informacionTurnos = new string[4000];
            informacionTextoTurnos = new string[4000];

            oponentesSimultaneos = new int[2];
            checkMision = new bool[3];

            // Must come before repeatedManeuvers and repeticionesTurno are allocated. Otherwise
            // the field would still be 0 and their third dimension would have zero length.
            maxRepeticionesPermitidas = 20;

            // Every column of each row is checked, and a null anywhere is skipped rather than
            // ending the count.
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < nombres.GetLength(1); j++)
                {
                    if (nombres[i, j] != null) oponentesSimultaneos[i]++;
                }
            }
            // Example: 1 player versus 2 gives maxima 2, so side 0 has one unused slot in every
            // [2, maxima] array. Example for numeroAtaques: 1 versus 3 gives |3 - 1| + 1 = 3, and
            // equal counts give 1.
            int maxima = Math.Max(oponentesSimultaneos[0], oponentesSimultaneos[1]);
            numeroAtaques = Math.Abs(oponentesSimultaneos[1] - oponentesSimultaneos[0]) + 1;

            cantidadAdrenalina = new int[2, maxima];
            aumentaAdrenalina = new bool[2, maxima];

            flPlayer = new FormLista[2, maxima];
            libroPlayer = new Libreria.Book[2, maxima];
            weapons = new string[6,2, maxima];

            temporaryEffect = new int[2, maxima];
            colorMejoras = new string[2, maxima];

            puntosExperiencia = new int[2, maxima];

            estadoActual = new int[2, maxima];
            estadoNombres = new string[2, maxima];

            // Shaped [32, 20, 2, maxima], which gives 32 × 20 = 640 bonus entries for each [side,
            // slot].
            inteligenciaArtificial = new int[32, 20, 2, maxima];

            parametros = new int[4, 2, maxima];

            namePlayer = new string[2, maxima];
            nameFullPlayer = new string[2, maxima];

            intentoEscape = new bool[2, maxima];

            extraHealth = new int[2, maxima];

            hpPlayer = new int[2, maxima];
            maxHpPlayer = new int[2, maxima];
            originalhpPlayer = new int[2, maxima];
            auxhpPlayer = new int[2, maxima];

            heightPlayer = new int[2, maxima];

            // 40 maneuver indices with 8 strings each, then side and slot. The bound 40 recurs in
            // the availability, scoring, damage and modifier arrays.
            movimientos = new string[40, 8, 2, maxima];
            nuevoDanyos = new int[40, 2, maxima];
            armaDanyada = new int[5, 2, maxima];

            disponiblePlayer = new int[40, 2, maxima];
            provisionalDisponiblePlayer = new int[40, 2, maxima];
            nuevoDisponiblePlayer = new int[40, 2, maxima];
            originalDisponiblePlayer = new int[40, 2, maxima];

            scoringPlusMove = new int[40, 2, maxima];
            provisionalScoringPlusMove = new int[40, 2, maxima];

            doubleScoreMove = new bool[40, 2, maxima];
            modificadorMultiplicadoPlayer = new int[40, 2, maxima];
            bloquearModificadorMultiplicado = new bool[2, maxima];

            variacionModificador = new int[40, 2, maxima];

            modificadorPlayer = new int[2, maxima];

            jugadorIncapacitado = new bool[2, maxima];

            disponibleWeapons = new int[5,2, maxima];
            provisionalDisponibleWeapons = new int[5, 2, maxima];

            doubleCurse = new bool[2, maxima];
            turnosCansancio = new int[2, maxima];

            heridasAla = new int[2, maxima];
            heridasAerea = new int[2, maxima];

            noCambiaArma = new bool[2, maxima];
            disparosJugador = new int[2, 2, maxima];

            paginaPlayer = new decimal[2, maxima];
            provisionalPaginaPlayer = new decimal[2, maxima];
            paginalargaPlayer = new decimal[2, maxima];

            onlyDoublePlayer = new int[2, maxima];

            powerMax = new int[2, maxima];
            provisionalPowerMax = new int[2, maxima];

            seleccionaModificador = new int[2, maxima];

            helmetPlayer = new bool[2, maxima];
            tipoNoScore = new string[2, maxima];

            estiloPlayer = new int[2, maxima];

            armaUsada = new int[2, maxima];

            venomPoints = new int[2, maxima];
            fireResistance = new int[2, maxima];

            // Shaped [2, 2, maxima, 5]: side and slot sit in the second and third dimensions, with
            // a five-entry index last.
            masPuntuacion = new int[2, 2, maxima, 5];

            volando = new bool[2, maxima];

            paginaDibujada = new string[2, maxima];

            movimientoSeleccionado = new int[2, maxima];

            criticalDamage = new bool[2, maxima];

            scorePlayer = new bool[2, maxima];
            scorePlusPlayer = new int[2, maxima];
            extraScoreNowPlayer = new int[2, maxima];

            reduccionDanyo = new int[2, maxima];

            doubleScorePlayer = new bool[2, maxima];

            statusPlayer = new int[2, maxima];

            totalDamage = new int[2, maxima];

            curseDamagePlayer = new int[2, maxima];
            curseTurnPlayer = new int[2, maxima];
            experienciaTotal = new int[2, maxima];

            mejoras = new int[32, 2, maxima];
            numeroMejoras = new int[10, 2, maxima];

            venenoCloseRange = new bool[2, maxima];

            venenoUntilScored = new bool[2, maxima];

            lockForcedUntilDamaged = new bool[2, maxima];
            lockForcedUntilScored = new bool[2, maxima];
            lockForcedUntilNotScored = new bool[2, maxima];
            previousLockDamaged = new bool[2, maxima];
            previousLockScored = new bool[2, maxima];
            previousLockNotScored = new bool[2, maxima];

            doubleDamageNext = new string[2, maxima];

            forbiddenUntilDodged = new string[10, 2, maxima];

            borraDoubleScoreTemporal = new bool[2, maxima];

            energiaActual = new int[2, maxima, 3];
            energiaMaxima = new int[2, maxima, 3];
            energiaUsadaTurno = new int[2, maxima, 3];

            colorUsadoTurno = new string[2, maxima];

            secondaryBp = new int[2, maxima];
            maximumSecondaryBp = new int[2, maxima];

            hipnosisRestriccion = new string[2, maxima];

            repeatedManeuvers = new string[2, maxima, maxRepeticionesPermitidas, 5];
            repeticionesTurno = new string[2, maxima, maxRepeticionesPermitidas];

            itemsDisponibles = new int[2, maxima, 20];
            restriccionItems = new string[2, maxima, 20];
            itemSeleccionado = new int[2, maxima];
            flagUsaItem = new bool[2, maxima];

            specialStrike = new int[2, maxima];

            decisionUnica = new string[2, maxima];

            // Uses numeroAtaques, computed above, so the attack count must be known before this
            // allocation.
            oponenteAtacado = new bool[2,numeroAtaques];
            momentaryBp = new int[2, maxima];
            momentaryBpSnapBack = new int[2, maxima];

            ultimoDanyo = new int[2, maxima];

            contadorAuxiliar = new string[20, 2, maxima];
            restriccionCancelada = new string[10, 2, maxima];
            mensajeMostrado = new bool[2];

            // Fixed at [2, 2] regardless of maxima, matching the two A/B control sets per side.
            barraBP = new Label[2, 2];
            jugadorSeleccionado = new int[2];
            controlaCPU = new bool[2];
            nuevoHP = new int[2];
            decisionTurno = new int[2];
            escape = new bool[2];
            forceDisarm = new bool[2];
            disarmOpponent = new bool[2];
            scoreNoModificado = new int[2];
            scoreModificado = new int[2];
            anunciaColor = new bool[2];
            cambiaForce = new int[2];
            extraForce = new int[2];
            doubleForce = new bool[2];
            forceCritical = new bool[2];
            mantieneScore = new bool[2];
            doubleDamage = new bool[2];
            tripleDamage = new bool[2];
            posibleTagAttack = new bool[2];
            posibleTagOut = new bool[2];
            tagBack = new bool[2];
            companyeroLock = new bool[2];
            companyeroRestriccion = new string[2];
            forceExtendedRange = new bool[2];
            extendedRange = new bool[2];
            hipnosisActivada = new string[2];
            ataquesFaltan = new int[2];
            etiquetasNombre = new Label[2, 2];
            etiquetasResultado = new Label[2, 2];
            etiquetasStatus = new Label[2, 2];
            imagenesJugador = new PictureBox[2, 2];
            paginaElegidaJugador = new MaskedTextBox[2, 2];
            botonAceptar = new Button[2, 2];
            botonCancelar = new Button[2, 2];
            etiquetaAtaque = new Label[2, 2];
            etiquetaPrevioAtaque = new Label[2, 2];
            checkBoxEscapar = new CheckBox[2, 2];
            etiquetaControl = new Label[2, 2];
            campoActivo = new bool[2];

            // Used only to turn each short name into the full name stored in nameFullPlayer.
            Libreria.Book libreria = new Libreria.Book();

            // Resets state only for filled slots, j below oponentesSimultaneos[i]. Slots past a
            // side's count keep the language defaults of 0, false and null, so their
            // modificadorMultiplicadoPlayer entries stay 0.
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < oponentesSimultaneos[i]; j++)
                {
                    // Copies column j directly, relying on the side's names being packed into its
                    // first columns.
                    namePlayer[i, j] = nombres[i, j];
                    nameFullPlayer[i, j] = libreria.CambiaNombre(namePlayer[i, j]);
                    // Per-side values such as this, nuevoHP, escape and scoreModificado are
                    // reassigned on every slot pass with the same value. A side with no players
                    // never reaches this line, so its entries keep the defaults.
                    jugadorSeleccionado[i] = 0;

                    extraHealth[i, j] = 0;

                    // No estan incapacitados
                    jugadorIncapacitado[i, j] = false;
                    nuevoHP[i] = -10; // Para la curación

                    doubleCurse[i, j] = false;
                    turnosCansancio[i, j] = -1;

                    heridasAerea[i, j] = 0;
                    heridasAla[i, j] = 0;

                    escape[i] = false;
                    noCambiaArma[i, j] = false;
                    disparosJugador[0, i, j] = -1;
                    disparosJugador[1, i, j] = -1;

                    powerMax[i, j] = 0;

                    seleccionaModificador[i, j] = 0;
                    forceDisarm[i] = false;
                    disarmOpponent[i] = false;

                    forceCritical[i] = false;

                    helmetPlayer[i,j] = false;
                    tipoNoScore[i, j] = "";

                    volando[i, j] = false;

                    // Per-side score values start at -1 instead of the default 0.
                    scoreNoModificado[i] = -1;
                    scoreModificado[i] = -1;
                    movimientoSeleccionado[i, j] = 0;
                    criticalDamage[i,j] = false;
                    scorePlayer[i,j] = false;
                    scorePlusPlayer[i,j] = 0;
                    extraScoreNowPlayer[i,j] = 0;
                    reduccionDanyo[i,j] = 0;
                    doubleScorePlayer[i,j] = false;
                    statusPlayer[i,j] = 0;
                    totalDamage[i,j] = 0;
                    ultimoDanyo[i, j] = 0;

                    curseDamagePlayer[i, j] = 0;
                    curseTurnPlayer[i, j] = 0;

                    bloquearModificadorMultiplicado[i, j] = false;

                    for (int k = 0; k < 10; k++)
                    {
                        restriccionCancelada[k, i, j] = "";
                    }

                    for (int k = 0; k < 20; k++)
                    {
                        contadorAuxiliar[k, i, j] = "";
                    }

                    for (int k = 0; k < 5; k++)
                    {
                        armaDanyada[k, i, j] = 0;
                    }

                    // The bound is 40, matching doubleScoreMove, modificadorMultiplicadoPlayer and
                    // variacionModificador. mejoras is sized 32 in its first dimension, so only
                    // indices below 32 of it are reset.
                    for (int k = 0; k < 40; k++)
                    {
                        if (k < 32) mejoras[k, i, j] = 0;
                        doubleScoreMove[k, i, j] = false; // Por el PlusScore
                        // Set to 1 for every maneuver index, while the other arrays in this loop
                        // are cleared to 0 or false.
                        modificadorMultiplicadoPlayer[k, i, j] = 1;
                        variacionModificador[k, i, j] = 0;
                    }

                }

                // With 2 versus 2, numeroAtaques is 1, so campoActivo[0] becomes true and
                // campoActivo[1] stays false. With 1 versus 2 it is 2, so both become true. The
                // test sits outside the slot loop, so it runs even for a side with no players.
                if (i < numeroAtaques) campoActivo[i] = true;

            }


            // Default mapping: slot 0 uses each side's A controls and slot 1 its B controls.
            barraBP[0, 0] = labelHPDatosPlayer1A;
            barraBP[0, 1] = labelHPDatosPlayer1B;
            barraBP[1, 0] = labelHPDatosPlayer2A;
            barraBP[1, 1] = labelHPDatosPlayer2B;
            etiquetasNombre[0, 0] = labelNamePlayer1A;
            etiquetasNombre[0, 1] = labelNamePlayer1B;
            etiquetasNombre[1, 0] = labelNamePlayer2A;
            etiquetasNombre[1, 1] = labelNamePlayer2B;
            etiquetaControl[0, 0] = labelTagPlayer1A;
            etiquetaControl[0, 1] = labelTagPlayer1B;
            etiquetaControl[1, 0] = labelTagPlayer2A;
            etiquetaControl[1, 1] = labelTagPlayer2B;

            #region Tag
            // Runs after the default mapping so these assignments win. In two versus two, slot 1
            // takes the Tag name, control and HP labels. The other slot-1 controls (result,
            // status, picture, page box, buttons, escape box) stay on the B set.
            if (oponentesSimultaneos[0] == 2 && oponentesSimultaneos[1] == 2)
            {
                etiquetasNombre[0, 1] = labelNamePlayer1Tag;
                etiquetasNombre[1, 1] = labelNamePlayer2Tag;
                etiquetaControl[0, 1] = labelTagPlayer1Tag;
                etiquetaControl[1, 1] = labelTagPlayer2Tag;
                barraBP[0, 1] = labelHPDatosPlayer1Tag;
                barraBP[1, 1] = labelHPDatosPlayer2Tag;
            }
            #endregion

            etiquetasResultado[0, 0] = labelResultadoDatosPlayer1;
            etiquetasResultado[0, 1] = labelResultadoDatosPlayer1B;
            etiquetasResultado[1, 0] = labelResultadoDatosPlayer2;
            etiquetasResultado[1, 1] = labelResultadoDatosPlayer2B;
            etiquetasStatus[0, 0] = labelStatusDatosPlayer1;
            etiquetasStatus[0, 1] = labelStatusDatosPlayer1B;
            etiquetasStatus[1, 0] = labelStatusDatosPlayer2;
            etiquetasStatus[1, 1] = labelStatusDatosPlayer2B;
            imagenesJugador[0, 0] = pictureBoxPlayer1;
            imagenesJugador[0, 1] = pictureBoxPlayer1B;
            imagenesJugador[1, 0] = pictureBoxPlayer2;
            imagenesJugador[1, 1] = pictureBoxPlayer2B;
            paginaElegidaJugador[0, 0] = maskedTextBoxPlayer1A;
            paginaElegidaJugador[0, 1] = maskedTextBoxPlayer1B;
            paginaElegidaJugador[1, 0] = maskedTextBoxPlayer2A;
            paginaElegidaJugador[1, 1] = maskedTextBoxPlayer2B;
            botonAceptar[0, 0] = buttonAccionPlayer1;
            botonAceptar[0, 1] = buttonAccionPlayer1B;
            botonAceptar[1, 0] = buttonAccionPlayer2;
            botonAceptar[1, 1] = buttonAccionPlayer2B;
            botonCancelar[0, 0] = buttonCancelarPlayer1;
            botonCancelar[0, 1] = buttonCancelarPlayer1B;
            botonCancelar[1, 0] = buttonCancelarPlayer2;
            botonCancelar[1, 1] = buttonCancelarPlayer2B;
            etiquetaAtaque[0, 0] = labelConfirmaAtaque1;
            etiquetaAtaque[0, 1] = labelConfirmaAtaque1B;
            etiquetaAtaque[1, 0] = labelConfirmaAtaque2;
            etiquetaAtaque[1, 1] = labelConfirmaAtaque2B;
            etiquetaPrevioAtaque[0, 0] = labelMaskedPre1A;
            etiquetaPrevioAtaque[0, 1] = labelMaskedPre1B;
            etiquetaPrevioAtaque[1, 0] = labelMaskedPre2A;
            etiquetaPrevioAtaque[1, 1] = labelMaskedPre2B;
            checkBoxEscapar[0, 0] = checkBoxEscape1;
            checkBoxEscapar[0, 1] = checkBoxEscape1B;
            checkBoxEscapar[1, 0] = checkBoxEscape2;
            checkBoxEscapar[1, 1] = checkBoxEscape2B;

            #region Control de Jugadores
            turnoDoble = 0;
            // Equal counts hide the second tab page and leave jugadorMultiple at -1. Otherwise the
            // side with more players is recorded as 1 for side 0 or 2 for side 1.
            if (oponentesSimultaneos[0] == oponentesSimultaneos[1])
            {
                jugadorMultiple = -1;
                tabPage2.Hide();
            }
            else
            {
                if (oponentesSimultaneos[1] > oponentesSimultaneos[0])
                {
                    jugadorMultiple = 2;
                }
                else jugadorMultiple = 1;
            }

            // The field button appears only for uneven sides, the same case where jugadorMultiple
            // is set to 1 or 2.
            if (jugadorMultiple != -1)
            {
                buttonField.Visible = true;
            }
            #endregion

            #region Tag Controls
            // The tag buttons stay visible only in the two-versus-two layout. Any other pair of
            // counts, 1 versus 1 included, hides both.
            if (oponentesSimultaneos[0] != 2 || oponentesSimultaneos[1] != 2)
            {
                buttonTag1.Visible = false;
                buttonTag2.Visible = false;
            }
            #endregion

            if (modo == 19)
            {
                buttonMission.Visible = true;
            }

            // Runs last, after every control is mapped and its visibility set, using the size from
            // the caller. At this point antiguoX and antiguoY still hold the size from before the
            // resize.
            CambiaTamanyo(nuevoX, nuevoY);
        }
    }
}
