/*
 * Chooses the actions of the CPU-controlled sides of a battle, or replays recorded ones, and
 * registers them as attacks on the form's shared battle state. DecideAI handles player 1 and then
 * player 2. For each side driven by the CPU or by a replay it may first switch the active
 * character. It then picks a move row, either from the replay or from CPUSelectMoves weighted by
 * difficulty after OrdenaValorAtaques sorts it, works out power, modifier and weapon, and hands
 * them to DeterminaAtaque and AtaqueAI. AtaqueAI counts down the remaining attacks and calls
 * HazAtaque once neither side has any left. decideCounter separately maps player 1's chosen page
 * text to a set of response codes.
 */
namespace QBBattle
{
    using System;
    using System.Windows.Forms;
    public partial class FormBatalla : Form
    {
        /// <summary>
        /// Returns the candidate codes for player 1's current page choice through a fixed if/else
        /// chain, so the first matching branch wins.
        /// </summary>
        private string[] decideCounter()
        {
            // Only player 1's first page label is read; the other player's choice plays no part
            // here.
            string decision = paginaElegidaJugador[0, 0].Text;
            // Default result for any text no branch matches, including empty text or a value
            // outside the listed codes.
            string[] counters = { "08" };
            // Codes below ten are accepted with or without a leading zero, so "2" and "02" both
            // give {"24", "12"}.
            if (decision == "02" || decision == "2")
            {
                string[] options = { "24", "12" };
                counters = options;
            }
            else if (decision == "04" || decision == "4")
            {
                string[] options = { "28", "32" };
                counters = options;
            }
            else if (decision == "06" || decision == "6")
            {
                string[] options = { "2", "40" };
                counters = options;
            }
            else if (decision == "08" || decision == "8")
            {
                string[] options = { "28", "48" };
                counters = options;
            }
            else if (decision == "10")
            {
                // From here on only the two-digit spelling matches, so text such as "010" falls
                // through to the default {"08"}.
                string[] options = { "2", "12" };
                counters = options;
            }
            else if (decision == "12")
            {
                string[] options = { "28" };
                counters = options;
            }
            else if (decision == "14")
            {
                string[] options = { "14", "32" };
                counters = options;
            }
            else if (decision == "16")
            {
                string[] options = { "32", "14" };
                counters = options;
            }
            else if (decision == "18")
            {
                string[] options = { "24", "10" };
                counters = options;
            }
            else if (decision == "20")
            {
                string[] options = { "14", "40" };
                counters = options;
            }
            else if (decision == "22")
            {
                string[] options = { "32", "40" };
                counters = options;
            }
            else if (decision == "24")
            {
                string[] options = { "14", "28" };
                counters = options;
            }
            else if (decision == "26")
            {
                string[] options = { "2", "14" };
                counters = options;
            }
            else if (decision == "28")
            {
                string[] options = { "2", "14" };
                counters = options;
            }
            else if (decision == "30")
            {
                string[] options = { "28" };
                counters = options;
            }
            else if (decision == "32")
            {
                string[] options = { "14", "32" };
                counters = options;
            }
            else if (decision == "34")
            {
                string[] options = { "14", "24" };
                counters = options;
            }
            else if (decision == "36")
            {
                string[] options = { "2", "14" };
                counters = options;
            }
            else if (decision == "38")
            {
                string[] options = { "42" };
                counters = options;
            }
            else if (decision == "40")
            {
                string[] options = { "10", "12" };
                counters = options;
            }
            else if (decision == "42")
            {
                string[] options = { "32" };
                counters = options;
            }
            else if (decision == "44")
            {
                string[] options = { "14" };
                counters = options;
            }
            else if (decision == "46")
            {
                string[] options = { "14", "48" };
                counters = options;
            }
            else if (decision == "48")
            {
                string[] options = { "2" };
                counters = options;
            }
            return counters;
        }
        /// <summary>
        /// Runs once per turn. Sides that are neither CPU-controlled nor replayed are only checked
        /// for a pending hypnosis restriction and otherwise skipped.
        /// </summary>
        private void DecideAI()
        {
            // Seeding from the current millisecond gives only 1000 possible sequences.
            System.Random rnd = new System.Random(DateTime.Now.Millisecond);
            int cont = 1;
            int aux;
            // cont is the 1-based player number; array indices use cont - 1.
            while (cont < 3)
            {
                // Saves the selected character so it can be restored at the end of the iteration
                // after the multi-attack loop overwrites it.
                aux = jugadorSeleccionado[cont - 1];
                int aux2 = 1;
                // A side marked as jugadorMultiple acts once per character, numeroAtaques times.
                // Every other side acts once.
                if (jugadorMultiple != -1 && cont == jugadorMultiple) aux2 = numeroAtaques;
                for (int contMult = 0; contMult < aux2; contMult++)
                {
                    // During the multi loop the selected index is set to contMult, so each pass
                    // reads that character's moves and stats.
                    if (cont == jugadorMultiple) jugadorSeleccionado[cont - 1] = contMult;
                    // A stored restriction is moved into the opposite side's hipnosisActivada slot
                    // (cont 1 writes index 1, cont 2 writes index 0) and then cleared so it fires
                    // only once.
                    if ((hipnosisRestriccion[cont - 1, jugadorSeleccionado[cont - 1]] != "") && (hipnosisRestriccion[cont - 1, jugadorSeleccionado[cont - 1]] != null))
                    {
                        hipnosisActivada[2 - cont] = hipnosisRestriccion[cont - 1, jugadorSeleccionado[cont - 1]];
                        hipnosisRestriccion[cont - 1, jugadorSeleccionado[cont - 1]] = "";
                    }
                    if (controlaCPU[(cont - 1)] || replay)
                    {
                        // Tagging is only considered when both sides field two fighters at once.
                        if (oponentesSimultaneos[0] == 2 && oponentesSimultaneos[1] == 2)
                        {
                            bool tagCPU = false;
                            Button changeTag = buttonTag1;
                            if (cont == 2) changeTag = buttonTag2;
                            if (!replay)
                            {
                                // In live play the CPU tags out when the button is visible and the
                                // partner (index 1 - selected) has more HP than the active
                                // character.
                                if (changeTag.Visible && (hpPlayer[(cont - 1), (1 - jugadorSeleccionado[cont - 1])] > hpPlayer[(cont - 1), jugadorSeleccionado[(cont - 1)]]))
                                {
                                    tagCPU = true;
                                }
                            }
                            else
                            {
                                // In a replay the recorded choice decides whether to tag, but only
                                // while the button is visible.
                                tagCPU = (changeTag.Visible && LeeCambio(cont));
                            }
                            if (tagCPU)
                            {
                                // The button's caption decides the mode: "Tag Atk" also sets
                                // tagBack and passes true to CambiaPersonajeTag.
                                if (changeTag.Text == "Tag Atk") tagBack[(cont - 1)] = true;
                                CambiaPersonajeTag(cont, (changeTag.Text == "Tag Atk"));
                            }
                        }
                        int decision = -1;
                        decimal move = 0;
                        if (replay)
                        {
                            // Replays store the move's code; the loop below scans column 2 for the
                            // row whose text equals it, and that row becomes the decision.
                            int auxMove = LeeMovimiento(cont);
                            int count = 0;
                            while (movimientos[count, 2, (cont - 1), jugadorSeleccionado[cont - 1]] != auxMove.ToString()) count++;
                            decision = count;
                            move = auxMove;
                            intentoEscape[(cont - 1), jugadorSeleccionado[cont - 1]] = LeeEscape(cont);
                        }
                        bool intentaMove = true;
                        int moves = 0;
                        if (decision == -1)
                        {
                            // The returned table ends with a -1 in column 0; counting rows up to
                            // it gives the number of usable moves.
                            int[,] movim = CPUSelectMoves(cont);
                            while (movim[moves, 0] != -1)
                            {
                                moves++;
                            }
                            // With no usable move the battle data is written to a debug replay
                            // file and a message is shown. Execution then continues into the
                            // selection below.
                            if (moves == 0)
                            {
                                ((FormPrincipal)this.MdiParent).AlmacenaReplay(informacionCombate, informacionTurnos);
                                ((FormPrincipal)this.MdiParent).GuardaReplay("debug2.txt");
                                System.Windows.Forms.MessageBox.Show("Unexpected error while deciding CPU's actions. \r\nA file with information about the battle and the moves used, \"debug2.txt\", was just created in the Replays folder.\r\nPlease send that file to the author for the error to be corrected.");
                                if (debug)
                                {
                                    flPlayer[0, jugadorSeleccionado[0]].Show();
                                    flPlayer[1, jugadorSeleccionado[1]].Show();
                                    System.Windows.Forms.MessageBox.Show("WTFFF? " + onlyDoublePlayer[(cont - 1), jugadorSeleccionado[cont - 1]] + namePlayer[(cont - 1), jugadorSeleccionado[cont - 1]]);
                                }
                            }
                            int contIntentaMove = 0;
                            // Up to five attempts are made to pick a move, so a repeat of the page
                            // choice can be rerolled. After the fifth attempt the last pick
                            // stands.
                            while (intentaMove && contIntentaMove < 5)
                            {
                                int decidido = 0;
                                // Game mode 19 delegates the choice to decideTutorial.
                                if (modoJuego == 19)
                                {
                                    decidido = decideTutorial(movim, cont, moves);
                                }
                                else
                                {
                                    // A character with an active fatigue counter always takes the
                                    // first row of the unsorted table.
                                    if (turnosCansancio[(cont - 1), jugadorSeleccionado[(cont - 1)]] != -1)
                                        decidido = 0;
                                    else
                                    {
                                        if (dificultad == 0)
                                        {
                                            // Difficulty 0 picks uniformly among all moves.
                                            decidido = rnd.Next(moves);
                                        }
                                        if (dificultad == 1)
                                        {
                                            // The table is sorted by value, highest first, and
                                            // split into quarters. 40% of picks come from the
                                            // lowest quarter, 30% from the next, 20% from the next
                                            // and 10% from the top. With 8 moves (cuarto 2),
                                            // probab 9 gives rnd.Next(0, 2), so index 0 or 1.
                                            movim = OrdenaValorAtaques(movim, moves);
                                            int probab = rnd.Next(10);
                                            // When moves < 4, cuarto is 0 and several ranges
                                            // collapse. Random.Next(a, a) returns a, so for
                                            // example Next(0, 0) yields index 0.
                                            int menor = 0, mayor = moves, cuarto = (moves / 4);
                                            if (probab < 4)
                                            {
                                                menor = 3 * cuarto;
                                                mayor = moves;
                                            }
                                            if ((probab > 3) & (probab < 7))
                                            {
                                                menor = 2 * cuarto;
                                                mayor = 3 * cuarto;
                                            }
                                            if ((probab > 6) & (probab < 9))
                                            {
                                                menor = 1 * cuarto;
                                                mayor = 2 * cuarto;
                                            }
                                            if (probab == 9)
                                            {
                                                menor = 0;
                                                mayor = cuarto;
                                            }
                                            decidido = rnd.Next(menor, mayor);
                                        }
                                        if (dificultad == 2)
                                        {
                                            // Same quartering as difficulty 1 with the weights
                                            // reversed: 40% from the top quarter down to 10% from
                                            // the bottom stretch, which runs to the end so that
                                            // rows left over by integer division are included.
                                            movim = OrdenaValorAtaques(movim, moves);
                                            int probab = rnd.Next(10);
                                            int menor = 0, mayor = moves, cuarto = (moves / 4);
                                            if (probab < 4)
                                            {
                                                menor = 0;
                                                mayor = cuarto;
                                            }
                                            if ((probab > 3) & (probab < 7))
                                            {
                                                menor = 1 * cuarto;
                                                mayor = 2 * cuarto;
                                            }
                                            if ((probab > 6) & (probab < 9))
                                            {
                                                menor = 2 * cuarto;
                                                mayor = 3 * cuarto;
                                            }
                                            if (probab == 9)
                                            {
                                                menor = 3 * cuarto;
                                                mayor = moves;
                                            }
                                            decidido = rnd.Next(menor, mayor);
                                        }
                                        if (dificultad == 3)
                                        {
                                            movim = OrdenaValorAtaques(movim, moves);
                                            // Out of 30 the target value is 5 for 10 draws, 4 for
                                            // 8, 3 for 6, 2 for 4 and 1 for 2.
                                            int probab = rnd.Next(30);
                                            int mini = -1;
                                            int maxi = 0;
                                            int valorBuscado = 6;
                                            // If the best move's value is 6, index 0 (a move worth
                                            // 6) is always taken.
                                            if (movim[0, 1] != 6)
                                            {
                                                if (probab < 10)
                                                {
                                                    valorBuscado = 5;
                                                }
                                                if ((probab > 9) & (probab < 18))
                                                {
                                                    valorBuscado = 4;
                                                }
                                                if ((probab > 17) & (probab < 24))
                                                {
                                                    valorBuscado = 3;
                                                }
                                                if ((probab > 23) & (probab < 28))
                                                {
                                                    valorBuscado = 2;
                                                }
                                                if ((probab > 27) & (probab < 30))
                                                {
                                                    valorBuscado = 1;
                                                }
                                                // The target is clamped between the highest (row 0)
                                                // and lowest (row moves-1) values. The scan then
                                                // skips higher values, and mini..maxi covers the run
                                                // equal to the target.
                                                int cont2 = 0;
                                                if (valorBuscado > movim[0, 1]) valorBuscado = movim[0, 1];
                                                if (valorBuscado < movim[moves - 1, 1]) valorBuscado = movim[moves - 1, 1];
                                                while ((cont2 < moves) && (movim[cont2, 1] > valorBuscado)) cont2++;
                                                // With no exact match mini equals maxi, so the next
                                                // lower-valued move is chosen. For values [5,3,3,1]
                                                // and target 4, mini = maxi = 1 and the pick has
                                                // value 3.
                                                mini = cont2;
                                                while ((cont2 < moves) && (movim[cont2, 1] == valorBuscado)) cont2++;
                                                maxi = cont2;
                                                decidido = rnd.Next(mini, maxi);
                                            }
                                            else decidido = 0;
                                        }
                                    }
                                }
                                // Column 0 of the chosen row is the row index into movimientos;
                                // column 2 of that row holds the move code.
                                decision = movim[decidido, 0];
                                move = decimal.Parse(movimientos[decision, 2, (cont - 1), jugadorSeleccionado[cont - 1]]);
                                // A pick matching the player's page text is retried, unless the
                                // character is fatigued or it is the only move.
                                if ((paginaElegidaJugador[(cont - 1), 0].Text == move.ToString()) && (turnosCansancio[(cont - 1), jugadorSeleccionado[cont - 1]] == -1) && (moves > 1))
                                {
                                    intentaMove = true;
                                }
                                else
                                {
                                    intentaMove = false;
                                }
                                contIntentaMove++;
                            }
                        }
                        // The power comes from column 3. Column 4 holds slash-separated modifiers,
                        // for example "10/20/30".
                        decimal power = decimal.Parse(movimientos[decision, 3, (cont - 1), jugadorSeleccionado[cont - 1]]);
                        string[] powers = movimientos[decision, 4, (cont - 1), jugadorSeleccionado[cont - 1]].Split('/');
                        int mod = 0;
                        // An out-of-range selector falls back to the first entry. With "10/20/30",
                        // selector 1 gives 20 and selector 5 gives 10.
                        if (seleccionaModificador[cont - 1, jugadorSeleccionado[cont - 1]] < powers.Length)
                            mod = int.Parse(powers[seleccionaModificador[cont - 1, jugadorSeleccionado[cont - 1]]]);
                        else
                            mod = int.Parse(powers[0]);
                        // Per-move upgrades are added and per-move damage is subtracted from the
                        // chosen modifier.
                        mod += mejoras[decision, (cont - 1), jugadorSeleccionado[(cont - 1)]];
                        mod -= nuevoDanyos[decision, (cont - 1), jugadorSeleccionado[(cont - 1)]];
                        int auxArma = 0;
                        // A column 6 entry that is not an integer is recorded as weapon 0.
                        if (!int.TryParse(movimientos[decision, 6, (cont - 1), jugadorSeleccionado[cont - 1]], out auxArma))
                        {
                            auxArma = 0;
                        }
                        armaUsada[(cont - 1), jugadorSeleccionado[cont - 1]] = auxArma;
                        // The attack is built first and then registered through AtaqueAI, which
                        // may start its resolution.
                        DeterminaAtaque(move, power, mod, cont);
                        AtaqueAI(cont);
                    }
                }
                // Restores the selected character saved before the multi-attack loop.
                if (cont == jugadorMultiple) jugadorSeleccionado[cont - 1] = aux;
                cont++;
            }
        }
        /// <summary>
        /// Selection sort of the first maxMovimientos rows by column 1, largest first, swapping
        /// columns 0 and 1 together so each move keeps its value.
        /// </summary>
        private int[,] OrdenaValorAtaques(int[,] ataques, int maxMovimientos)
        {
            // This only copies the reference, so the caller's array is sorted in place and the
            // same array is returned.
            int[,] movim = ataques;
            int cont = 0;
            while (cont < (maxMovimientos - 1))
            {
                int aux2 = cont;
                // The strict comparison keeps the earliest row among equal maxima. Later swaps can
                // still reorder ties, so equal-valued moves do not keep their original order.
                for (int t = cont; t < maxMovimientos; t++)
                {
                    if (movim[t, 1] > movim[aux2, 1])
                    {
                        aux2 = t;
                    }
                }
                int aux = movim[cont, 0];
                movim[cont, 0] = movim[aux2, 0];
                movim[aux2, 0] = aux;
                aux = movim[cont, 1];
                movim[cont, 1] = movim[aux2, 1];
                movim[aux2, 1] = aux;
                cont++;
            }
            return movim;
        }
        /// <summary>
        /// Does nothing unless AtaqueValido accepts the player's attack.
        /// </summary>
        private void AtaqueAI(int jugador)
        {
            if (AtaqueValido(jugador))
            {
                int aux = 1;
                                // The side facing a multi-character opponent registers
                                // numeroAtaques attacks, one per target. Every other side
                                // registers one.
                                if (jugadorMultiple != -1 && jugador != jugadorMultiple) aux = numeroAtaques;
                                // Each registered attack marks its target slot, decrements the
                                // side's remaining count and relabels that slot with the localized
                                // "Atacando" text.
                                for (int contMult = 0; contMult < aux; contMult++)
                                {
                                    oponenteAtacado[jugador - 1, contMult] = true;
                                    ataquesFaltan[jugador - 1]--;
                                    etiquetaAtaque[jugador - 1, contMult].Text = DevuelveCadenaLenguaje("Atacando");
                                }
                // Resolution starts only once both sides have no attacks left and the match has
                // not ended. For the first side this usually waits for the second side's call.
                if ((ataquesFaltan[0] == 0) && (ataquesFaltan[1] == 0) && !finPartida) HazAtaque();
            }
        }
    }
}
