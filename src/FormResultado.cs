/*
 * Builds a form for one side's characters, identified by the 1-based miJugador, showing each
 * active character's experience raised by nuevaExperiencia, plus body points, 32 upgrade slots and
 * 10 attack counts taken from the caller's arrays. The constructor copies that side's values into
 * working arrays and also into separate untouched copies. It then calls LlenaVectores,
 * DibujaEtiquetas and CambiaTamanyo, in that order. DibujaEtiquetas invalidates the form's child
 * controls, runs VaciaContenedores, LlenaEtiquetas and OcultaImposibles, and then forces an
 * immediate paint.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QBBattle
{
    public partial class FormResultado : Form
    {
        /// <summary>
        /// Per-character experience added to both the current and the total experience in the
        /// constructor, so it must hold at least numeroJugadores entries before that loop runs.
        /// </summary>
        private int[] nuevaExperiencia;
        private int[] actualExperiencia;
        /// <summary>
        /// Holds each character's starting current experience (old value plus nuevaExperiencia)
        /// apart from actualExperiencia, so edits to the working array leave the starting figure
        /// available.
        /// </summary>
        private int[] originalActualExperiencia;
        /// <summary>
        /// Kept as the caller's own array reference, not a copy, so changes made through either
        /// reference are seen by both.
        /// </summary>
        private String[, , ,] movimientos;
        /// <summary>
        /// Indexed [upgrade slot 0–31, side 0–1, character]; the constructor fills only side
        /// jugador - 1, leaving the other side's entries at zero.
        /// </summary>
        private int[, ,] mejoras;
        /// <summary>
        /// Second copy of the same slots, filled with identical values, so the starting upgrades
        /// remain after mejoras changes.
        /// </summary>
        private int[, ,] originalMejoras;
        private int[] totalExperiencia;
        /// <summary>
        /// Body points copied per character from the row for side jugador - 1 of bodyPoints.
        /// </summary>
        private int[] health;
        private int[] extraHealth;
        /// <summary>
        /// Stored by reference like movimientos; indexed the same way as the caller's [side,
        /// character] arrays.
        /// </summary>
        private String[,] personaje;
        /// <summary>
        /// Indexed [attack 0–9, side 0–1, character], with the same single-side fill as mejoras.
        /// </summary>
        private int[, ,] numeroAtaques;
        private int[, ,] originalAtaques;
        private int[] numeroCambios;
        private String[,] colorMejoras;
        /// <summary>
        /// Takes the constructor's notLockXP argument unchanged.
        /// </summary>
        private Boolean cambiaExperiencia;

        /// <summary>
        /// Each of these eight arrays gets 32 slots in the constructor, one per upgrade row of
        /// mejoras; every entry is null until something assigns it.
        /// </summary>
        private Label[] tipoLabels;
        private Label[] nombreLabels;
        private Label[] paginaLabels;
        private Label[] paginaLargaLabels;
        private Label[] modificadorLabels;
        private Label[] upgradeLabels;
        private Button[] masButtons;
        private Button[] menosButtons;
        /// <summary>
        /// Set to 0 at the end of the constructor, after the labels have been drawn.
        /// </summary>
        private int seleccionaModificador;

        private String ruta;

        private Boolean controlCpu1;
        private Boolean controlCpu2;

        private int bpTeam;

        /// <summary>
        /// 1-based side number; every use subtracts 1 to index a dimension of length 2, so only 1
        /// or 2 stay in range.
        /// </summary>
        private int jugador;

        private int jugadorSeleccionado;
        /// <summary>
        /// Sizes every per-character array the constructor allocates; it must be set before those
        /// allocations run.
        /// </summary>
        private int numeroJugadores;
        private String jugadoresPosibles;
        /// <summary>
        /// Per-character flag checked in the constructor loop; characters with false keep zeroed
        /// numbers and a null colour.
        /// </summary>
        private Boolean[] jugadorOperativo;

        private int antiguoX;
        private int antiguoY;

        private int nuevoAmplitud;
        private int nuevoAltura;

        /// <summary>
        /// Individually named labels and buttons numbered 1 to 32, plus the Player variants, which
        /// the 32-slot arrays above are sized to match.
        /// </summary>
        private Label labelModificador32;
        private Label labelPaginaLarga32;
        private Label labelPagina32;
        private Label labelNombre32;
        private Label labelTipo32;
        private Label labelModificador31;
        private Label labelPaginaLarga31;
        private Label labelPagina31;
        private Label labelNombre31;
        private Label labelTipo31;
        private Label labelModificador30;
        private Label labelPaginaLarga30;
        private Label labelPagina30;
        private Label labelNombre30;
        private Label labelTipo30;
        private Label labelModificador29;
        private Label labelPaginaLarga29;
        private Label labelPagina29;
        private Label labelNombre29;
        private Label labelTipo29;
        private Label labelModificador28;
        private Label labelPaginaLarga28;
        private Label labelPagina28;
        private Label labelNombre28;
        private Label labelTipo28;
        private Label labelModificador27;
        private Label labelPaginaLarga27;
        private Label labelPagina27;
        private Label labelNombre27;
        private Label labelTipo27;
        private Label labelModificador26;
        private Label labelPaginaLarga26;
        private Label labelPagina26;
        private Label labelNombre26;
        private Label labelTipo26;
        private Label labelModificador25;
        private Label labelPaginaLarga25;
        private Label labelPagina25;
        private Label labelNombre25;
        private Label labelTipo25;
        private Label labelModificador24;
        private Label labelPaginaLarga24;
        private Label labelPagina24;
        private Label labelNombre24;
        private Label labelTipo24;
        private Label labelModificador23;
        private Label labelPaginaLarga23;
        private Label labelPagina23;
        private Label labelNombre23;
        private Label labelTipo23;
        private Label labelModificador22;
        private Label labelPaginaLarga22;
        private Label labelPagina22;
        private Label labelNombre22;
        private Label labelTipo22;
        private Label labelModificador21;
        private Label labelPaginaLarga21;
        private Label labelPagina21;
        private Label labelNombre21;
        private Label labelTipo21;
        private Label labelModificador20;
        private Label labelPaginaLarga20;
        private Label labelPagina20;
        private Label labelNombre20;
        private Label labelTipo20;
        private Label labelModificador19;
        private Label labelPaginaLarga19;
        private Label labelPagina19;
        private Label labelNombre19;
        private Label labelTipo19;
        private Label labelModificador18;
        private Label labelPaginaLarga18;
        private Label labelPagina18;
        private Label labelNombre18;
        private Label labelTipo18;
        private Label labelModificador17;
        private Label labelPaginaLarga17;
        private Label labelPagina17;
        private Label labelNombre17;
        private Label labelTipo17;
        private Label labelModificador16;
        private Label labelPaginaLarga16;
        private Label labelPagina16;
        private Label labelNombre16;
        private Label labelTipo16;
        private Label labelModificador15;
        private Label labelPaginaLarga15;
        private Label labelPagina15;
        private Label labelNombre15;
        private Label labelTipo15;
        private Label labelModificador14;
        private Label labelPaginaLarga14;
        private Label labelPagina14;
        private Label labelNombre14;
        private Label labelTipo14;
        private Label labelModificador13;
        private Label labelPaginaLarga13;
        private Label labelPagina13;
        private Label labelNombre13;
        private Label labelTipo13;
        private Label labelModificador12;
        private Label labelPaginaLarga12;
        private Label labelPagina12;
        private Label labelNombre12;
        private Label labelTipo12;
        private Label labelModificador11;
        private Label labelPaginaLarga11;
        private Label labelPagina11;
        private Label labelNombre11;
        private Label labelTipo11;
        private Label labelModificador10;
        private Label labelPaginaLarga10;
        private Label labelPagina10;
        private Label labelNombre10;
        private Label labelTipo10;
        private Label labelModificador9;
        private Label labelPaginaLarga9;
        private Label labelPagina9;
        private Label labelNombre9;
        private Label labelTipo9;
        private Label labelModificador8;
        private Label labelPaginaLarga8;
        private Label labelPagina8;
        private Label labelNombre8;
        private Label labelTipo8;
        private Label labelModificador7;
        private Label labelPaginaLarga7;
        private Label labelPagina7;
        private Label labelNombre7;
        private Label labelTipo7;
        private Label labelModificador6;
        private Label labelPaginaLarga6;
        private Label labelPagina6;
        private Label labelNombre6;
        private Label labelTipo6;
        private Label labelModificador5;
        private Label labelPaginaLarga5;
        private Label labelPagina5;
        private Label labelNombre5;
        private Label labelTipo5;
        private Label labelModificador4;
        private Label labelPaginaLarga4;
        private Label labelPagina4;
        private Label labelNombre4;
        private Label labelTipo4;
        private Label labelModificador3;
        private Label labelPaginaLarga3;
        private Label labelPagina3;
        private Label labelNombre3;
        private Label labelTipo3;
        private Label labelModificador2;
        private Label labelPaginaLarga2;
        private Label labelPagina2;
        private Label labelNombre2;
        private Label labelTipo2;
        private Label labelModificadorPlayer;
        private Label labelPaginaLargaPlayer;
        private Label labelPaginaPlayer;
        private Label labelAtaqueTotalPlayer;
        private Label labelModificador1;
        private Label labelPaginaLarga1;
        private Label labelPagina1;
        private Label labelNombre1;
        private Label labelTipo1;
        private Button buttonMas1;
        private Button buttonMas2;
        private Button buttonMas3;
        private Button buttonMas4;
        private Button buttonMas5;
        private Button buttonMas6;
        private Button buttonMas7;
        private Button buttonMas8;
        private Button buttonMas9;
        private Button buttonMas10;
        private Button buttonMas11;
        private Button buttonMas12;
        private Button buttonMas13;
        private Button buttonMas14;
        private Button buttonMas15;
        private Button buttonMas16;
        private Button buttonMas17;
        private Button buttonMas18;
        private Button buttonMas19;
        private Button buttonMas20;
        private Button buttonMas21;
        private Button buttonMas22;
        private Button buttonMas23;
        private Button buttonMas24;
        private Button buttonMas25;
        private Button buttonMas26;
        private Button buttonMas27;
        private Button buttonMas28;
        private Button buttonMas29;
        private Button buttonMas30;
        private Button buttonMas31;
        private Button buttonMas32;
        private Button buttonMenos1;
        private Button buttonMenos2;
        private Button buttonMenos3;
        private Button buttonMenos4;
        private Button buttonMenos5;
        private Button buttonMenos6;
        private Button buttonMenos7;
        private Button buttonMenos8;
        private Button buttonMenos9;
        private Button buttonMenos10;
        private Button buttonMenos11;
        private Button buttonMenos12;
        private Button buttonMenos13;
        private Button buttonMenos14;
        private Button buttonMenos15;
        private Button buttonMenos16;
        private Button buttonMenos17;
        private Button buttonMenos18;
        private Button buttonMenos19;
        private Button buttonMenos20;
        private Button buttonMenos21;
        private Button buttonMenos22;
        private Button buttonMenos23;
        private Button buttonMenos24;
        private Button buttonMenos25;
        private Button buttonMenos26;
        private Button buttonMenos27;
        private Button buttonMenos28;
        private Button buttonMenos29;
        private Button buttonMenos30;
        private Button buttonMenos31;
        private Button buttonMenos32;
        private Button buttonSaveNext;
        private Button buttonSaveBack;
        private Label labelXP1;
        private Label labelXP2;
        private Label labelCurrentXP;
        private Label labelBP;
        private Label labelPersonajePlayer;
        private Label labelTotalXP;
        private Label labelBPUp;
        private Label labelUpgrade32;
        private Label labelUpgrade31;
        private Label labelUpgrade30;
        private Label labelUpgrade29;
        private Label labelUpgrade28;
        private Label labelUpgrade27;
        private Label labelUpgrade26;
        private Label labelUpgrade25;
        private Label labelUpgrade24;
        private Label labelUpgrade23;
        private Label labelUpgrade22;
        private Label labelUpgrade21;
        private Label labelUpgrade20;
        private Label labelUpgrade19;
        private Label labelUpgrade18;
        private Label labelUpgrade17;
        private Label labelUpgrade16;
        private Label labelUpgrade15;
        private Label labelUpgrade14;
        private Label labelUpgrade13;
        private Label labelUpgrade12;
        private Label labelUpgrade11;
        private Label labelUpgrade10;
        private Label labelUpgrade9;
        private Label labelUpgrade8;
        private Label labelUpgrade7;
        private Label labelUpgrade6;
        private Label labelUpgrade5;
        private Label labelUpgrade4;
        private Label labelUpgrade3;
        private Label labelUpgrade2;
        private Label labelUpgradePlayer;
        private Label labelUpgrade1;
        private Button buttonPrev;
        private Button buttonNext;
        /// <summary>
        /// Designer-style container for components; it starts null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The two-dimensional int and string arguments are read as [side, character] and the
        /// three-dimensional ones as [slot, side, character], with side taken as miJugador - 1;
        /// notLockXP becomes cambiaExperiencia.
        /// </summary>
        public FormResultado(String miRuta, String[,] miNombre, int[,] experienciaTotal, int[,] experienciaActual, int[,] bodyPoints, int[,] extraBP,
            String[, , ,] misMovimientos, int[, ,] misMejoras, String[,] miColorMejoras, int[, ,] numeroMejoras, int nuevoX, int nuevoY, int nuevoBP,
            Boolean miControl1, Boolean miControl2, int miJugador, int miNumeroJugadores, String posibilidades, Boolean notLockXP)
        {
            // Must come first, because the Visible assignments below dereference labelXP1,
            // labelXP2 and buttonSaveNext, which would still be null before this call.
            InitializeComponent();
            // New arrays of Label and Button hold null references; only the sizes are fixed here.
            tipoLabels = new Label[32];
            nombreLabels = new Label[32];
            paginaLabels = new Label[32];
            paginaLargaLabels = new Label[32];
            modificadorLabels = new Label[32];
            upgradeLabels = new Label[32];
            masButtons = new Button[32];
            menosButtons = new Button[32];
            jugadoresPosibles = posibilidades;
            jugador = miJugador;
            controlCpu1 = miControl1;
            controlCpu2 = miControl2;
            movimientos = misMovimientos;
            personaje = miNombre;
            bpTeam = nuevoBP;
            ruta = miRuta;
            cambiaExperiencia = notLockXP;

            // Runs before the allocations because they are sized by numeroJugadores and the loop
            // below reads jugadorOperativo and nuevaExperiencia.
            ExtraeDisponibleJugadores(bodyPoints);

            // The check reads row 1, the second side, at character 0 no matter which side
            // miJugador selects; a zero there hides both XP labels and the save-and-next button.
            if (bodyPoints[1, 0] == 0)
            {
                labelXP1.Visible = false;
                labelXP2.Visible = false;
                buttonSaveNext.Visible = false;
            }

            // Every array here is created fresh, so values for inactive characters and for the
            // other side start at zero or null.
            numeroAtaques = new int[10, 2, numeroJugadores];
            originalAtaques = new int[10, 2, numeroJugadores];
            mejoras = new int[32, 2, numeroJugadores];
            originalMejoras = new int[32, 2, numeroJugadores];
            colorMejoras = new string[2, numeroJugadores];
            actualExperiencia = new int[numeroJugadores];
            originalActualExperiencia = new int[numeroJugadores];
            totalExperiencia = new int[numeroJugadores];
            health = new int[numeroJugadores];
            extraHealth = new int[numeroJugadores];
            numeroCambios = new int[numeroJugadores];

            // Skips characters whose jugadorOperativo flag is false, so their slots keep the
            // defaults from the allocations above.
            for (int j = 0; j < numeroJugadores; j++)
            {
                if (jugadorOperativo[j])
                {
                    // For example, current experience 40 with nuevaExperiencia 15 gives 55, which
                    // is stored both here and in the original copy; total experience 120 becomes
                    // 135 by the same addition.
                    actualExperiencia[j] = experienciaActual[jugador - 1, j] + nuevaExperiencia[j];
                    originalActualExperiencia[j] = actualExperiencia[j];
                    // Extra body points and body points are copied unchanged, with no new
                    // experience added to them.
                    extraHealth[j] = extraBP[jugador - 1, j];
                    totalExperiencia[j] = experienciaTotal[jugador - 1, j] + nuevaExperiencia[j];
                    health[j] = bodyPoints[jugador - 1, j];

                    // Copies all 32 upgrade slots into both the working array and the original
                    // array, so the two start out equal.
                    for (int i = 0; i < 32; i++)
                    {
                        mejoras[i, jugador - 1, j] = misMejoras[i, jugador - 1, j];
                        originalMejoras[i, jugador - 1, j] = misMejoras[i, jugador - 1, j];
                    }

                    // Same pairing for the 10 attack counts, so numeroAtaques and originalAtaques
                    // start out equal.
                    for (int i = 0; i < 10; i++)
                    {
                        numeroAtaques[i, jugador - 1, j] = numeroMejoras[i, jugador - 1, j];
                        originalAtaques[i, jugador - 1, j] = numeroMejoras[i, jugador - 1, j];
                    }

                    // Only this side's colour is copied; the other side's entry in colorMejoras
                    // stays null.
                    colorMejoras[jugador - 1, j] = miColorMejoras[jugador - 1, j];
                }
            }
            
            // Called after every data array is filled, so it sees the copied values rather than
            // the empty defaults.
            LlenaVectores();
            // Draws with seleccionaModificador still at its default of 0.
            DibujaEtiquetas();

            // The field already held 0 from its default, so this sets the same first slot that
            // DibujaEtiquetas just drew with.
            seleccionaModificador = 0;

            // Resizing comes last, after the labels have been filled and painted at their initial
            // layout.
            CambiaTamanyo(nuevoX, nuevoY);
        }

        /// <summary>
        /// Redraws the whole label set: it marks the controls dirty, rebuilds their contents
        /// through three calls, and then paints at once instead of waiting for the message loop.
        /// </summary>
        private void DibujaEtiquetas()
        {
            // Covers only the form's direct children; controls placed inside containers are
            // reached only if those containers repaint their own children.
            foreach (Control i in this.Controls)
            {
                i.Invalidate();
            }

            // Order matters: VaciaContenedores runs before LlenaEtiquetas, and OcultaImposibles
            // runs after both, so it acts on the contents just filled.
            VaciaContenedores();
            LlenaEtiquetas();
            OcultaImposibles();

            // Update paints each control's invalidated region synchronously, so the new contents
            // show before this method returns.
            foreach (Control i in this.Controls)
            {
                i.Update();
            }
        }
    }
}
