/*
 * Sets up each character's purchasable items before a battle, keeps per-character restriction
 * strings in fixed-size slot arrays, picks localized interface text, and works out the hit sound,
 * weapon and move shown for a round. Many methods index their arrays by side and by
 * jugadorSeleccionado[side], so that cursor must already point at the intended character;
 * ManejaObjetos moves it across each side's characters and leaves it at 0. Sides are 0-based in
 * the arrays, while methods taking jugador expect 1 or 2. ManejaObjetos runs from the Shown
 * handler and then starts the timer for CPU or replay battles. The two insertion methods fill
 * empty slots in repeatedManeuvers, and CompruebaRestriccionesRepetidas expires timed entries
 * there and packs the rest to the front.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using QBBattle.resources;
using Forms = System.Windows.Forms;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using Image = System.Drawing.Image;
using Microsoft.Win32;
using Libreria;

namespace QBBattle
{
    public partial class FormBatalla : Forms.Form
    {
        /* Devuelve true si la restricción se ha podido introducir, o false si
         * ya existía previamente esa restricción en una de las posiciones, y debe ser
         * almacenada en la siguiente si no se ha alcanzado el máximo de restricciones
         * permitidas.
         */

        private bool IntroduceRestriccionTemporizada(String restriccion, Int32 jugador)
        {
            // Column 1 holds timed restrictions. IntroduceRestriccionRepetida uses column 2, and
            // CompruebaRestriccionesRepetidas expires entries in column 1 and compacts both
            // columns.
            Int32 posicion = 1;
            bool restriccionValida = true;
            Int32 posicionLibre = 0;

            // Scanning downward leaves posicionLibre at the lowest empty slot, while any equal
            // entry marks the restriction as already present. Example: slots [X, null, null] with
            // restriccion "Y" give posicionLibre 1, so "Y" is stored in slot 1.
            for (Int32 i = maxRepeticionesPermitidas - 1; i >= 0; i--)
            {
                if (repeatedManeuvers[jugador, jugadorSeleccionado[jugador], i, posicion] == null)
                    posicionLibre = i;
                else if (repeatedManeuvers[jugador, jugadorSeleccionado[jugador], i, posicion] == restriccion)
                    restriccionValida = false;
            }

            if (restriccionValida)
            {
                // The write happens only when no duplicate was found. A duplicate leaves the array
                // unchanged and makes the method return false.
                repeatedManeuvers[jugador, jugadorSeleccionado[jugador], posicionLibre, posicion] = restriccion;
            }

            return (restriccionValida);
        }

        /* Devuelve true si la restricción se ha podido introducir, o false si
         * ya existía previamente esa restricción en una de las posiciones, y debe ser
         * almacenada en la siguiente si no se ha alcanzado el máximo de restricciones
         * permitidas.
         */
        private bool IntroduceRestriccionRepetida(String restriccion, Int32 jugador)
        {
            // Column 2 holds repeated restrictions, which are also tracked for the current turn in
            // repeticionesTurno.
            Int32 posicion = 2;
            bool restriccionValida = true;
            Int32 posicionLibre = 0, posicionLibre2 = 0;

            // Two free slots are tracked separately, one in the repeatedManeuvers column and one
            // in repeticionesTurno, and each ends at the lowest empty index of its own array.
            for (Int32 i = maxRepeticionesPermitidas - 1; i >= 0; i--)
            {
                if (repeatedManeuvers[jugador, jugadorSeleccionado[jugador], i, posicion] == null)
                    posicionLibre = i;

                if (repeticionesTurno[jugador, jugadorSeleccionado[jugador], i] == null)
                    posicionLibre2 = i;
                
                // Duplicates are checked only against repeticionesTurno, not against the
                // repeatedManeuvers column, so a string is accepted again whenever
                // repeticionesTurno no longer holds it.
                if (repeticionesTurno[jugador, jugadorSeleccionado[jugador], i] == restriccion)
                    restriccionValida = false;
            }

            if (restriccionValida)
            {
                // On acceptance both arrays receive the string, each at its own free index.
                repeatedManeuvers[jugador, jugadorSeleccionado[jugador], posicionLibre, posicion] = restriccion;
                repeticionesTurno[jugador, jugadorSeleccionado[jugador], posicionLibre2] = restriccion;
            }

            return (restriccionValida);
        }

        /// <summary>
        /// Both passes run for each of the two sides and for character indexes up to the larger of
        /// the two sides' opponent counts.
        /// </summary>
        private void CompruebaRestriccionesRepetidas()
        {
            // Compruebo si las hay repetidas, y si las hay me traigo las posteriores.
            for (Int32 l = 0; l < Math.Max(oponentesSimultaneos[0], oponentesSimultaneos[1]); l++)
            {
                for (Int32 j = 0; j < 2; j++)
                {
                    Int32 k;

                    for (k = 0; k < maxRepeticionesPermitidas; k++)
                    {
                        if (repeatedManeuvers[j, l, k, 1] != null)
                        {
                            // Timed entries take the form "Timer" followed by a space and a turn
                            // number. The number is read from the second space-separated token,
                            // and Int32.Parse throws if that token isn't numeric.
                            if (repeatedManeuvers[j, l, k, 1].StartsWith("Timer"))
                            {
                                Int32 valor = System.Int32.Parse(repeatedManeuvers[j, l, k, 1].Split(' ')[1]);

                                // An entry expires only once the turn counter has passed it:
                                // "Timer 5" survives turn 5 and is cleared at turn 6.
                                if (valor < turno)
                                    repeatedManeuvers[j, l, k, 1] = null;
                            }
                        }
                    }

                    // Columns 1 and 2 are compacted in place, so non-null entries move to the
                    // front and keep their relative order.
                    for (Int32 b = 1; b < 3; b++)
                    {
                        Int32 h = 0, p = 1;
                        bool ordenado = false;
                        String aux;

                        while (ordenado == false)
                        {
                            // h moves to the first empty slot. It isn't reset between swaps,
                            // because every slot before it is already filled.
                            while (h < maxRepeticionesPermitidas && repeatedManeuvers[j, l, h, b] != null)
                                h++;

                            if (h < maxRepeticionesPermitidas)
                            {
                                p = h + 1;

                                // p finds the next filled slot after the gap, and swapping it into
                                // h closes the gap. Example: [A, null, B, null, C] becomes [A, B,
                                // null, null, C] and then [A, B, C, null, null].
                                while (p < maxRepeticionesPermitidas && repeatedManeuvers[j, l, p, b] == null)
                                    p++;

                                if (p < maxRepeticionesPermitidas)
                                {
                                    aux = repeatedManeuvers[j, l, h, b];
                                    repeatedManeuvers[j, l, h, b] = repeatedManeuvers[j, l, p, b];
                                    repeatedManeuvers[j, l, p, b] = aux;
                                }
                                else
                                {
                                    // If no filled slot follows the first gap, the column is fully
                                    // compacted.
                                    ordenado = true;
                                }
                            }
                            else
                            {
                                ordenado = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always returns true and reads no state.
        /// </summary>
        public bool GetLockOnline() { return true; }

        /// <summary>
        /// Called from the Shown handler. For each side and each of its simultaneous characters it
        /// fills the item picks, restrictions and on-screen item list, and afterwards starts the
        /// timer for CPU or replay battles.
        /// </summary>
        private void ManejaObjetos()
        {
            for (Int32 i = 0; i < 2; i++)
            {
                for (Int32 j = 0; j < oponentesSimultaneos[i]; j++)
                {

                    // jugadorSeleccionado[i] is the cursor that the methods here read when they
                    // index by character. It is set to j for this character's setup and reset to 0
                    // at the end.
                    jugadorSeleccionado[i] = j;

                    // EstaAtributo takes the 1-based player number, hence i + 1.
                    if (EstaAtributo("Gimmicks", i + 1) || EstaAtributo("Ougon Partners", i + 1))
                    {
                        Book libreria = new Book();
                        Int32[] listaObjetos = new Int32[8];
                        String[] nombresObjetos = null;
                        Int32[] costesObjetos = null;
                        String nombreFichero = "gimmicks";
                        Int32 maxItems = 8;

                        // When both attributes are present, "Ougon Partners" takes precedence: it
                        // switches the data file and enlarges the pick buffer to 20 entries with
                        // up to 19 candidates.
                        if (EstaAtributo("Ougon Partners", i + 1))
                        {
                            nombreFichero = "ougon partners";
                            listaObjetos = new Int32[20];
                            maxItems = 19;
                        }

                        // Names and costs are filled by reference. If either stays null, the code
                        // below treats it as a load failure.
                        libreria.ObtieneDatosItems(nombreFichero, ref nombresObjetos, ref costesObjetos, ruta);

                        if (nombresObjetos != null && costesObjetos != null)
                        {
                            if (controlaCPU[i] == false)
                            {
                                // Human players pick through a modal FormItem dialog. It receives
                                // the budget 10, the cost and name tables, and listaObjetos, which
                                // is the array read back below as the chosen item indexes.
                                FormItem selectorObjetos = new FormItem(i, nombreFichero, 10, costesObjetos, nombresObjetos, listaObjetos, ruta, nameFullPlayer[i, jugadorSeleccionado[i]]);
                                selectorObjetos.ShowDialog();
                                selectorObjetos.Dispose();
                            }
                            else
                            {
                                // The CPU buys items at random from a budget of 10 until nothing
                                // affordable remains.
                                Int32 carryCost = 10;
                                Int32 j1 = 0;
                                System.Random rndObjetos = new System.Random(System.DateTime.Now.Millisecond);
                                // For each item, itemKeyArray holds the item's own index when it
                                // is affordable and -1 when it isn't. listaObjetos is set to -1 at
                                // each index the cost table covers, so unused slots read as empty
                                // later.
                                Int32[] itemKeyArray = new Int32[costesObjetos.Length];

                                for (Int32 k = 0; k < itemKeyArray.Length; k++)
                                {
                                    itemKeyArray[k] = -1;
                                    if (costesObjetos[k] <= carryCost)
                                        itemKeyArray[k] = k;

                                    if (k < listaObjetos.Length)
                                        listaObjetos[k] = -1;
                                }

                                // numeroObjetosValidos bounds the random draw. Before the first
                                // compaction it covers the first maxItems entries, and the retry
                                // loop skips the -1 entries among them.
                                Int32 numeroObjetosValidos = maxItems;

                                // After each compaction, index 0 is -1 only when no item is
                                // affordable, and that ends the buying loop.
                                while (itemKeyArray[0] != -1)
                                {
                                    Int32 itmSelect = itemKeyArray[rndObjetos.Next(numeroObjetosValidos)];
                                    while (itmSelect == -1)
                                        itmSelect = itemKeyArray[rndObjetos.Next(numeroObjetosValidos)];

                                    // An item can be bought again while its cost still fits the
                                    // remaining budget. Example: with costs 3, 5 and 8 and a
                                    // budget of 10, buying item 1 leaves 5, so items 0 and 1 stay
                                    // affordable; buying item 0 then leaves 2, nothing fits, and
                                    // listaObjetos starts [1, 0, -1, ...].
                                    listaObjetos[j1] = itmSelect;
                                    j1++;
                                    carryCost = carryCost - costesObjetos[itmSelect];

                                    // Affordability is recomputed against the reduced budget, but
                                    // only for the first maxItems items.
                                    for (Int32 k = 0; k < maxItems; k++)
                                    {
                                        itemKeyArray[k] = -1;
                                        if (costesObjetos[k] <= carryCost)
                                            itemKeyArray[k] = k;
                                    }

                                    // Each -1 found at m is removed by shifting the rest left one
                                    // place and writing -1 at the end. m stays where it is while
                                    // the value shifted in is -1 and later entries still hold
                                    // valid keys.
                                    Int32 m = 0;
                                    bool reorganizar = false;

                                    while (m < maxItems)
                                    {
                                        if (itemKeyArray[m] == -1)
                                        {
                                            Int32 n = m;
                                            reorganizar = true;
                                            while (n < maxItems - 1)
                                            {
                                                itemKeyArray[n] = itemKeyArray[n + 1];
                                                // reorganizar stays true only if every entry after m
                                                // was -1. That lets m step past the empty tail
                                                // without counting it.
                                                reorganizar = reorganizar && itemKeyArray[n + 1] == -1;
                                                n++;
                                            }
                                            itemKeyArray[maxItems - 1] = -1;
                                        }
                                        if (itemKeyArray[m] != -1 || reorganizar)
                                        {
                                            m++;
                                            if (!reorganizar)
                                                numeroObjetosValidos = m;
                                            reorganizar = false;
                                        }
                                    }
                                }
                            }

                            String[] restriccionesObjetos = null;
                            // Restrictions are loaded separately, using the same file name as the
                            // item data.
                            libreria.ObtieneRestriccionesItems(nombreFichero, ref restriccionesObjetos, ruta);

                            if (restriccionesObjetos != null)
                            {
                                Int32 posicion = 0;
                                // Exactly 20 restriction strings are copied, so the loaded array
                                // must hold at least 20 entries.
                                while (posicion < 20)
                                {
                                    restriccionItems[i, j, posicion] = restriccionesObjetos[posicion];
                                    posicion++;
                                }

                                // Only the first eight picks reach itemsDisponibles and the
                                // on-screen list, even when the Ougon Partners buffer holds 20.
                                for (posicion = 0; posicion < 8; posicion++)
                                {
                                    if (!(modoOnline && i == 1)) // Sólo el cliente recibirá datos del servidor.
                                        itemsDisponibles[i, j, posicion] = listaObjetos[posicion];
                                }
                            }
                            else
                            {
                                Forms.MessageBox.Show("File \"gimmicks-r.txt\" couldn't be loaded.");
                            }

                            // 0 selects the first slot for a character that has items. The -1 set
                            // further down marks a character without items.
                            itemSeleccionado[i, j] = 0;

                            String[] nombresObjetosSeleccionados = new String[8];

                            for (Int32 j1 = 0; j1 < nombresObjetosSeleccionados.Length; j1++)
                            {
                                // Slots still at -1 stay null in the name array handed to the
                                // list.
                                if (listaObjetos[j1] != -1)
                                    nombresObjetosSeleccionados[j1] = nombresObjetos[listaObjetos[j1]];
                            }

                            flPlayer[i, j].AnyadeItemsLista(nombresObjetosSeleccionados);
                        }
                        else
                        {
                            Forms.MessageBox.Show("File \"gimmicks-s.txt\" couldn't be loaded.");
                        }
                    }
                    else
                    {
                        itemSeleccionado[i, j] = -1;
                    }
                    // Because the cursor is reset to 0 after each character, it points at the
                    // first character when the loop ends.
                    jugadorSeleccionado[i] = 0;
                }
            }

            // Purely human battles don't start the timer here.
            if (controlaCPU[0] || controlaCPU[1] || replay == true)
                temporizador.Start();
        }

        /// <summary>
        /// Looks for an exact string match in the ten restriccionCancelada slots of the target
        /// side's currently selected character. jugadorObjetivo is the 0-based side, and the array
        /// is indexed [slot, side, character].
        /// </summary>
        private bool CompruebaRestriccionCancelada(Int32 jugadorObjetivo, String restriccion)
        {
            bool existe = false;

            for (Int32 i = 0; i < 10; i++)
            {
                if (restriccionCancelada[i, jugadorObjetivo, jugadorSeleccionado[jugadorObjetivo]] == restriccion)
                {
                    existe = true;
                }
            }

            return existe;
        }

        /// <summary>
        /// Same check as CompruebaRestriccionCancelada, but over the 20 contadorAuxiliar slots of
        /// the target side's selected character.
        /// </summary>
        private bool CompruebaContador(Int32 jugadorObjetivo, String contador)
        {
            bool existe = false;

            for (Int32 i = 0; i < 20; i++)
            {
                if (contadorAuxiliar[i, jugadorObjetivo, jugadorSeleccionado[jugadorObjetivo]] == contador)
            {
                    existe = true;
                }
            }

            return existe;
        }

        private void FormBatalla_Shown(object sender, EventArgs e)
        {
            // Shown fires the first time the form is displayed, so the item dialogs open over the
            // visible battle form.
            ManejaObjetos();
        }

        // Set by RecibeOnline when the rival's Decision arrives (0 is a decision too).
        private volatile bool decisionRecibida;

        private void EsperaOnline(Int32 objetivo)
        {
            // Polls every 100 ms and blocks the calling thread until the flag is set or the rival
            // character's estiloPlayer becomes non-zero. Because the field is volatile, each
            // iteration rereads a flag written from another thread.
            while (!decisionRecibida && estiloPlayer[objetivo, jugadorSeleccionado[objetivo]] == 0)
            {
                Thread.Sleep(100);
            }
            // Clearing the flag after the wait makes the next call wait for a fresh decision
            // instead of passing on an old one.
            decisionRecibida = false;
        }

        /// <summary>
        /// jugador is 1-based. indice counts only the slots in itemsDisponibles that aren't -1, and
        /// the method maps it to the real slot index.
        /// </summary>
        public void CambiaObjetoSeleccionado(Int32 jugador, Int32 indice)
        {
            Int32 indiceReal = -1;
            Int32 inicial = -1;

            // Example: slots [4, -1, 7] with indice 1: slot 0 counts as 0, slot 1 is skipped, and
            // slot 2 counts as 1, so slot 2 is selected. indice must be below the number of
            // non-empty slots, or the scan runs off the array.
            while (indiceReal < indice)
            {
                inicial++;
                if (itemsDisponibles[jugador - 1, jugadorSeleccionado[jugador - 1], inicial] != -1)
                    indiceReal++;
            }

            itemSeleccionado[jugador - 1, jugadorSeleccionado[jugador - 1]] = inicial;

            // In online mode only player 1 sends the message, and it sends the list index indice
            // rather than the resolved slot inicial.
            if (modoOnline && jugador == 1)
                MandaOnline("ItemSelect=" + indice);
        }

        private void FormBatalla_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any value other than the two exact names falls back to English. lenguajeActual is stored
        /// so that DevuelveCadenaLenguaje later resolves strings in the same language.
        /// </summary>
        public void CambiaLenguaje(String lenguaje)
        {
            ResourceManager administradorRecursos = English.ResourceManager;

            if (lenguaje == "Français") // Francés
            {
                administradorRecursos = French.ResourceManager;
            }
            if (lenguaje == "Español") // Español
            {
                administradorRecursos = Spanish.ResourceManager;
            }

            lenguajeActual = lenguaje;

            // Each label and button exists four times, for the Player1, Player2, Player1B and
            // Player2B panels.
            buttonAccionPlayer1.Text = administradorRecursos.GetString("Atacar");
            buttonAccionPlayer2.Text = administradorRecursos.GetString("Atacar");
            buttonAccionPlayer1B.Text = administradorRecursos.GetString("Atacar");
            buttonAccionPlayer2B.Text = administradorRecursos.GetString("Atacar");

            buttonSeleccionAtaquePlayer1.Text = administradorRecursos.GetString("Selecciona_Ataque");
            buttonSeleccionAtaquePlayer2.Text = administradorRecursos.GetString("Selecciona_Ataque");
            buttonSeleccionAtaquePlayer1B.Text = administradorRecursos.GetString("Selecciona_Ataque");
            buttonSeleccionAtaquePlayer2B.Text = administradorRecursos.GetString("Selecciona_Ataque");

            labelResultadoTextoPlayer1.Text = administradorRecursos.GetString("Danyo") + ":";
            labelResultadoTextoPlayer2.Text = administradorRecursos.GetString("Danyo") + ":";
            labelResultadoTextoPlayer1B.Text = administradorRecursos.GetString("Danyo") + ":";
            labelResultadoTextoPlayer2B.Text = administradorRecursos.GetString("Danyo") + ":";

            // These assignments also reset the damage and status value labels to their starting
            // text, so switching language mid-battle overwrites whatever they showed.
            labelResultadoDatosPlayer1.Text = administradorRecursos.GetString("Nada");
            labelResultadoDatosPlayer2.Text = administradorRecursos.GetString("Nada");
            labelResultadoDatosPlayer1B.Text = administradorRecursos.GetString("Nada");
            labelResultadoDatosPlayer2B.Text = administradorRecursos.GetString("Nada");

            checkBoxEscape1.Text = administradorRecursos.GetString("Escapar");
            checkBoxEscape2.Text = administradorRecursos.GetString("Escapar");
            checkBoxEscape1B.Text = administradorRecursos.GetString("Escapar");
            checkBoxEscape2B.Text = administradorRecursos.GetString("Escapar");

            buttonCancelarPlayer1.Text = administradorRecursos.GetString("Cancelar");
            buttonCancelarPlayer2.Text = administradorRecursos.GetString("Cancelar");
            buttonCancelarPlayer1B.Text = administradorRecursos.GetString("Cancelar");
            buttonCancelarPlayer2B.Text = administradorRecursos.GetString("Cancelar");

            labelStatusTextoPlayer1.Text = administradorRecursos.GetString("Estatus") + ":";
            labelStatusTextoPlayer2.Text = administradorRecursos.GetString("Estatus") + ":";
            labelStatusTextoPlayer1B.Text = administradorRecursos.GetString("Estatus") + ":";
            labelStatusTextoPlayer2B.Text = administradorRecursos.GetString("Estatus") + ":";

            labelStatusDatosPlayer1.Text = administradorRecursos.GetString("Normal");
            labelStatusDatosPlayer2.Text = administradorRecursos.GetString("Normal");
            labelStatusDatosPlayer1B.Text = administradorRecursos.GetString("Normal");
            labelStatusDatosPlayer2B.Text = administradorRecursos.GetString("Normal");

            labelPaginaPlayer1.Text = administradorRecursos.GetString("Nuevo_Ataque") + ":";
            labelPaginaPlayer2.Text = administradorRecursos.GetString("Nuevo_Ataque") + ":";
            labelPaginaPlayer1B.Text = administradorRecursos.GetString("Nuevo_Ataque") + ":";
            labelPaginaPlayer2B.Text = administradorRecursos.GetString("Nuevo_Ataque") + ":";
        }

        private String DevuelveCadenaLenguaje(String cadena)
        {
            // Chooses the language the same way as CambiaLenguaje, but from the stored
            // lenguajeActual. ResourceManager.GetString returns null for a key that doesn't exist.
            ResourceManager administradorRecursos = English.ResourceManager;

            if (lenguajeActual == "Français") // Francés
            {
                administradorRecursos = French.ResourceManager;
            }
            if (lenguajeActual == "Español") // Español
            {
                administradorRecursos = Spanish.ResourceManager;
            }

            return administradorRecursos.GetString(cadena);
        }

        /// <summary>
        /// jugador is 1-based: jugador - 1 is the player's own side and 2 - jugador is the
        /// opponent's. So player 1 reads side 1 as the opponent, and player 2 reads side 0.
        /// </summary>
        private String DevuelveSonido(Int32 jugador)
        {
            String sonido = "Hit";

            // The result is "Miss" when the player didn't score, "Clash" when both players scored,
            // and "Hit" when only the player did.
            if (scorePlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] == false)
            {
                sonido = "Miss";
            }
            else
            {
                if (scorePlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] == true)
                {
                    sonido = "Clash";
                }
            }

            // Checked last, so "Critical" overrides all three results, even a miss. The flag is
            // read from the opponent's side.
            if (criticalDamage[2 - jugador, jugadorSeleccionado[2 - jugador]] == true)
            {
                sonido = "Critical";
            }

            return sonido;
        }

        /// <summary>
        /// Maps the code in armaUsada to one of the weapons slots, using a table chosen by weapon
        /// system. A code that isn't listed for the chosen system returns "None".
        /// </summary>
        private String DevuelveArmaUsada(Int32 jugador)
        {
            String miArma = "None";

            // DevuelveWeaponSystem chooses the table, and any value other than 1, 2 and 5 uses the
            // default block.
            switch (this.DevuelveWeaponSystem(jugador))
            {

                #region Normal

                // System 1 differs from the default block in two places: code 1 uses slot 2, and
                // code 5 falls back to slot 1. It has no code 6.
                case 1:
                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                    {
                        miArma = weapons[2, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 2)
                    {
                        miArma = weapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 3)
                    {
                        // Codes 3 and 5 pick slot 0 when disponibleWeapons at index 0 is 0, and
                        // slot 1 otherwise.
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                        else
                        {
                            miArma = weapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 4)
                    {
                        miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 5)
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                        else
                        {
                            miArma = weapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                    }
                    break;

                // In the default block, code 5 falls back to slot 3 instead of slot 1, and code 6
                // picks slot 3 directly.
                default:
                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                    {
                        miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 2)
                    {
                        miArma = weapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 3)
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                        else
                        {
                            miArma = weapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 4)
                    {
                        miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 5)
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                        else
                        {
                            miArma = weapons[3, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 6)
                    {
                        miArma = weapons[3, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }
                    break;
                #endregion

                #region SceneObjects

                // Here codes 2 and 5 share the slot 0 or slot 1 choice, code 3 picks slot 0 and
                // code 4 picks slot 2. Code 1 returns "None".
                case 2:
                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 5)
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                        else
                        {
                            miArma = weapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 2)
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                        else
                        {
                            miArma = weapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        }
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 3)
                    {
                        miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 4)
                    {
                        miArma = weapons[2, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }
                    break;
                #endregion

                #region Gimmicks

                // Codes 1, 3 and 4 all pick slot 0, and any other code returns "None".
                case 5:
                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                    {
                        miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }

                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 3)
                    {
                        miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }
                    
                    if (armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] == 4)
                    {
                        miArma = weapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]];
                    }
                    break;
                #endregion
            }

            return miArma;
        }

        /// <summary>
        /// Searches the movimientos rows for the first one whose column 2 equals the selected
        /// move's ToString text, then returns column 1 as the move and column 0 as its title.
        /// Example: a selected move of 3 matches the first row holding "3". The selected move must
        /// be in the table, or the index runs past its end.
        /// </summary>
        private void DevuelveMovimientoUsado(Int32 jugador, out String miMovimiento, out String miTituloMovmimiento)
        {
            Int32 indice = 0;

            while (movimientos[indice, 2, jugador - 1, jugadorSeleccionado[jugador - 1]] != movimientoSeleccionado[jugador - 1, jugadorSeleccionado[jugador - 1]].ToString())
                indice++;
            
            miMovimiento = movimientos[indice, 1, jugador - 1, jugadorSeleccionado[jugador - 1]];
            miTituloMovmimiento = movimientos[indice, 0, jugador - 1, jugadorSeleccionado[jugador - 1]];
        }

        /// <summary>
        /// Returns the same Miss, Hit, Clash or Critical result as DevuelveSonido, using the same
        /// checks in the same order.
        /// </summary>
        private String DevuelveTituloMovimientoUsado(Int32 jugador)
        {
            String sonido = "Hit";

            if (scorePlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] == false)
            {
                sonido = "Miss";
            }
            else
            {
                if (scorePlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] == true)
                {
                    sonido = "Clash";
                }
            }

            if (criticalDamage[2 - jugador, jugadorSeleccionado[2 - jugador]] == true)
            {
                sonido = "Critical";
            }

            return sonido;
        }

        private void buttonPlayReplay1_Click(object sender, EventArgs e)
        {
        }

        private void buttonInfoReplay1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The form must be an MDI child of a FormPrincipal, or the cast or the call throws. The
        /// tutorial is requested with an empty string.
        /// </summary>
        private void buttonMission_Click(object sender, EventArgs e)
        {
            ((FormPrincipal)this.MdiParent).muestraTutorial("");
        }

        /// <summary>
        /// components is disposed only on explicit disposal, while base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
