/*
 * Resolves a battle turn once both sides have attacked, and saves the battle state as text.
 * PostAtaque applies snap-back, damage and curse effects to hit points, updates result labels and
 * colours, and plays each side's sound through the parent form. It then decides whether the fight
 * ends, goes on by swapping tag partners or fields, or moves to the next turn. The arrays are
 * indexed [side, fighter], and jugadorSeleccionado holds each side's active fighter. finPartida
 * gathers end conditions through the method, and comprobarTutorial, which runs near the end, can
 * change it before the final choice between AjustaParametros and TerminaCombate. GuardaCombate
 * writes names, points, controllers and upgrades into informacionCombate.
 */
#pragma warning disable 1591

using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QBBattle
{
    public partial class FormBatalla : Form
    {
        /// <summary>
        /// Works in passes with i set to 1 and then 2. The attacker is side i-1 and the defender is
        /// side 2-i, so i=1 resolves side 0 hitting side 1 and i=2 the reverse. ManejaBPJugador
        /// takes 1-based player numbers, so 3-i names the defender and i the attacker.
        /// </summary>
        private void PostAtaque(int fieldSeleccionado)
        {
            // Copies both active fighter indices before the loops below temporarily repoint
            // jugadorSeleccionado entries.
            luchadorTurno = new int[] { jugadorSeleccionado[0], jugadorSeleccionado[1] };
            for (int i = 1; i < 3; i++)
            {
                // A negative snap-back is an amount pending on the defender that the attacker's
                // damage this turn works off. Example: snap-back -10 with damage 4 leaves -6,
                // while damage 15 gives +5, which is clamped to 0 so the snap-back never turns
                // positive.
                if (momentaryBpSnapBack[2 - i, jugadorSeleccionado[2 - i]] < 0)
                {
                    int snapBackRestante = momentaryBpSnapBack[2 - i, jugadorSeleccionado[2 - i]] + totalDamage[i - 1, jugadorSeleccionado[i - 1]];
                    if (snapBackRestante > 0)
                    {
                        momentaryBpSnapBack[2 - i, jugadorSeleccionado[2 - i]] = 0;
                    }
                    else
                    {
                        momentaryBpSnapBack[2 - i, jugadorSeleccionado[2 - i]] = snapBackRestante;
                    }
                }

                // Both momentary amounts are added to the defender's points, so a negative
                // snap-back lowers them.
                hpPlayer[2 - i, jugadorSeleccionado[2 - i]] += momentaryBp[2 - i, jugadorSeleccionado[2 - i]];
                hpPlayer[2 - i, jugadorSeleccionado[2 - i]] += momentaryBpSnapBack[2 - i, jugadorSeleccionado[2 - i]];
                // Stores the defender side's own totalDamage entry as its last damage.
                ultimoDanyo[2 - i, jugadorSeleccionado[2 - i]] = totalDamage[2 - i, jugadorSeleccionado[2 - i]];
                // Only a scoring hit with positive damage shows the damage text, may run
                // RestaDanyo and adds adrenaline. A scoring hit of zero or less is reported as
                // blocked.
                if (scorePlayer[i - 1, jugadorSeleccionado[i - 1]])
                {
                    if (totalDamage[i - 1, jugadorSeleccionado[i - 1]] > 0)
                    {
                        etiquetasResultado[i - 1, fieldSeleccionado].Text = DevuelveCadenaLenguaje("Ataque_Danyo_1") + " " + totalDamage[i - 1, jugadorSeleccionado[i - 1]] + " " + DevuelveCadenaLenguaje("Ataque_Danyo_2");
                        // RestaDanyo is skipped once the defender is already at zero or below, and
                        // the check after it catches a knock-out either way.
                        if (hpPlayer[2 - i, jugadorSeleccionado[2 - i]] > 0)
                        {
                            RestaDanyo(i);
                        }

                        if (hpPlayer[2 - i, jugadorSeleccionado[2 - i]] <= 0)
                        {
                            finPartida = true;
                        }

                        // Adrenaline grows by one per damaging hit taken, and only on fighters
                        // flagged in aumentaAdrenalina.
                        if (aumentaAdrenalina[2 - i, jugadorSeleccionado[2 - i]])
                        {
                            cantidadAdrenalina[2 - i, jugadorSeleccionado[2 - i]] = cantidadAdrenalina[2 - i, jugadorSeleccionado[2 - i]] + 1;
                        }
                    }
                    else
                    {
                        etiquetasResultado[i - 1, fieldSeleccionado].Text = DevuelveCadenaLenguaje("Ataque_Bloqueado");
                        ManejaBPJugador(3 - i, Color.Black);
                    }
                }
                else if (statusPlayer[2 - i, jugadorSeleccionado[2 - i]] == 0)
                {
                    // On a miss the defender's display turns black when its status is 0 and
                    // transparent otherwise.
                    ManejaBPJugador(3 - i, Color.Black);
                }
                else
                {
                    ManejaBPJugador(3 - i, Color.Transparent);
                }

                // Curses tick on every fighter of the attacker side, not only the active one, with
                // j running up to that side's fighter count.
                for (int j = 0; j < oponentesSimultaneos[i - 1]; j++)
                {
                    if (curseTurnPlayer[i - 1, j] != 0)
                    {
                        hpPlayer[i - 1, j] -= curseDamagePlayer[i - 1, j];
                        // ManejaBPJugador acts on the active fighter, so the selection points at
                        // fighter j for the call and is restored right after. Without the restore
                        // the wrong fighter would stay active.
                        int seleccionPrevia = jugadorSeleccionado[i - 1];
                        jugadorSeleccionado[i - 1] = j;
                        ManejaBPJugador(i, Color.Green);
                        jugadorSeleccionado[i - 1] = seleccionPrevia;
                        if (hpPlayer[i - 1, j] <= 0)
                        {
                            finPartida = true;
                        }

                        // Status 3 marks a fighter cursed this turn, and the tag pass below skips
                        // fighters with that status.
                        statusPlayer[i - 1, j] = 3;
                    }
                }
            }

            // In a two-on-two tag fight each side's bench partner, at index 1 minus the selection,
            // also gets a black display unless a curse gave it status 3.
            if (oponentesSimultaneos[0] == 2 && oponentesSimultaneos[1] == 2)
            {
                for (int k = 1; k < 3; k++)
                {
                    if (statusPlayer[k - 1, 1 - jugadorSeleccionado[k - 1]] != 3)
                    {
                        int seleccionPreviaTag = jugadorSeleccionado[k - 1];
                        jugadorSeleccionado[k - 1] = 1 - jugadorSeleccionado[k - 1];
                        ManejaBPJugador(k, Color.Black);
                        jugadorSeleccionado[k - 1] = seleccionPreviaTag;
                    }
                }
            }

            // Plays each side's attack sound with its weapon, fighter name and move through the
            // parent form. The cast requires MdiParent to be a FormPrincipal.
            for (int l = 1; l < 3; l++)
            {
                string sonidoAtaque = DevuelveSonido(l);
                string nombreArma = DevuelveArmaUsada(l);
                string movimientoUsado = "";
                string tituloMovimiento = "";
                DevuelveMovimientoUsado(l, out movimientoUsado, out tituloMovimiento);
                ((FormPrincipal)MdiParent).PlaySound(sonidoAtaque, nombreArma, nameFullPlayer[l - 1, jugadorSeleccionado[l - 1]], movimientoUsado, tituloMovimiento);
            }

            PonStatus(fieldSeleccionado);
            // The chosen pages are kept as "(Last: ...)" captions for the next turn.
            etiquetaPrevioAtaque[0, fieldSeleccionado].Text = "(Last: " + paginaElegidaJugador[0, fieldSeleccionado].Text + ")";
            etiquetaPrevioAtaque[1, fieldSeleccionado].Text = "(Last: " + paginaElegidaJugador[1, fieldSeleccionado].Text + ")";
            // A fatigue counter at exactly 0 on either active fighter ends the fight.
            if (turnosCansancio[0, jugadorSeleccionado[0]] == 0 || turnosCansancio[1, jugadorSeleccionado[1]] == 0)
            {
                finPartida = true;
            }

            for (int m = 0; m < 2; m++)
            {
                // An escape succeeds only if that side tried it, the other side did not score and
                // that side has extended range. It then both sets escape and ends the fight.
                if (intentoEscape[m, jugadorSeleccionado[m]] && !scorePlayer[1 - m, jugadorSeleccionado[1 - m]] && extendedRange[m])
                {
                    escape[m] = true;
                    finPartida = true;
                }
            }

            CompruebaIncapacitacion();
            // In a tag fight, a side whose bench partner still has points swaps out a fighter that
            // was knocked out, fainted or escaped instead of losing. Later checks overwrite the
            // message, so escape wins over fatigue and fatigue over knock-out.
            if (oponentesSimultaneos[0] == 2 && oponentesSimultaneos[1] == 2 && finPartida)
            {
                string mensajeTag = "";
                string mensajeTag2 = "";
                bool sigueCombateTag = true;
                bool[] debeCambiar = new bool[2];
                bool[] puedeSeguir = new bool[2];
                for (int n = 0; n < 2; n++)
                {
                    debeCambiar[n] = false;
                    puedeSeguir[n] = true;
                    if (hpPlayer[n, 1 - jugadorSeleccionado[n]] > 0)
                    {
                        string mensajeLadoTag = "";
                        if (hpPlayer[n, jugadorSeleccionado[n]] <= 0)
                        {
                            debeCambiar[n] = true;
                            mensajeLadoTag = nameFullPlayer[n, jugadorSeleccionado[n]] + " was K.O'ed.";
                            // BorraMejoras runs only for a side-1 fighter knocked out to a value
                            // above -5, when side 2 is CPU-controlled and side 1 is not.
                            if (hpPlayer[n, jugadorSeleccionado[n]] > -5 && n == 0 && controlaCPU[1] && !controlaCPU[0])
                            {
                                BorraMejoras(n + 1);
                            }
                        }

                        if (turnosCansancio[n, jugadorSeleccionado[n]] == 0)
                        {
                            hpPlayer[n, jugadorSeleccionado[n]] = 0;
                            debeCambiar[n] = true;
                            mensajeLadoTag = nameFullPlayer[n, jugadorSeleccionado[n]] + " fainted.";
                        }

                        if (escape[n])
                        {
                            hpPlayer[n, jugadorSeleccionado[n]] = 0;
                            debeCambiar[n] = true;
                            mensajeLadoTag = nameFullPlayer[n, jugadorSeleccionado[n]] + " escaped.";
                            escape[n] = false;
                        }

                        // An empty side-0 message leaves the first line free, so side 1's text
                        // then lands in the first line.
                        if (mensajeTag == "")
                        {
                            mensajeTag = mensajeLadoTag;
                        }
                        else
                        {
                            mensajeTag2 = mensajeLadoTag;
                        }
                    }
                    else
                    {
                        // With no partner standing, the side can go on only if its active fighter
                        // still has points.
                        if (hpPlayer[n, jugadorSeleccionado[n]] <= 0)
                        {
                            puedeSeguir[n] = false;
                        }

                        debeCambiar[n] = false;
                    }

                    sigueCombateTag = sigueCombateTag && puedeSeguir[n];
                }

                // The fight continues only if both sides can. The end flag is then withdrawn, and
                // the swaps below still run in either case.
                if (sigueCombateTag)
                {
                    new FormMessage(mensajeTag, mensajeTag2, "Switching characters...", 2000).ShowDialog();
                    finPartida = false;
                }

                for (int ladoTag = 0; ladoTag < 2; ladoTag++)
                {
                    // Swaps only sides marked for a change whose partner still has points.
                    if (debeCambiar[ladoTag] && hpPlayer[ladoTag, 1 - jugadorSeleccionado[ladoTag]] > 0)
                    {
                        CambiaPersonajeTag(ladoTag + 1);
                    }
                }
            }

            // Field fight: the sides have different fighter counts, and jugadorMultiple is the
            // 1-based side with two fighters. The single side stops on knock-out, fatigue or
            // escape. The two-fighter side stops only when its active fighter is down and its
            // partner is down too.
            if (oponentesSimultaneos[0] != oponentesSimultaneos[1] && finPartida)
            {
                string mensajeCampo = "";
                string mensajeCampo2 = "";
                bool sigueCombate = true;
                bool[] puedeSeguirCampo = new bool[2];
                for (int ladoCampo = 0; ladoCampo < 2; ladoCampo++)
                {
                    puedeSeguirCampo[ladoCampo] = true;
                    if (ladoCampo == jugadorMultiple - 1)
                    {
                        if (hpPlayer[ladoCampo, 1 - jugadorSeleccionado[ladoCampo]] > 0)
                        {
                            string mensajeLadoCampo = "";
                            if (hpPlayer[ladoCampo, jugadorSeleccionado[ladoCampo]] <= 0)
                            {
                                mensajeLadoCampo = nameFullPlayer[ladoCampo, jugadorSeleccionado[ladoCampo]] + " was K.O'ed.";
                            }

                            if (turnosCansancio[ladoCampo, jugadorSeleccionado[ladoCampo]] == 0)
                            {
                                hpPlayer[ladoCampo, jugadorSeleccionado[ladoCampo]] = 0;
                                mensajeLadoCampo = nameFullPlayer[ladoCampo, jugadorSeleccionado[ladoCampo]] + " fainted.";
                            }

                            if (escape[ladoCampo])
                            {
                                hpPlayer[ladoCampo, jugadorSeleccionado[ladoCampo]] = 0;
                                mensajeLadoCampo = nameFullPlayer[ladoCampo, jugadorSeleccionado[ladoCampo]] + " escaped.";
                                escape[ladoCampo] = false;
                            }

                            if (mensajeCampo == "")
                            {
                                mensajeCampo = mensajeLadoCampo;
                            }
                            else
                            {
                                mensajeCampo2 = mensajeLadoCampo;
                            }
                        }
                        else if (hpPlayer[ladoCampo, jugadorSeleccionado[ladoCampo]] <= 0)
                        {
                            puedeSeguirCampo[ladoCampo] = false;
                        }
                    }
                    else if (hpPlayer[ladoCampo, jugadorSeleccionado[ladoCampo]] <= 0 || turnosCansancio[ladoCampo, jugadorSeleccionado[ladoCampo]] == 0 || escape[ladoCampo])
                    {
                        puedeSeguirCampo[ladoCampo] = false;
                    }

                    sigueCombate = sigueCombate && puedeSeguirCampo[ladoCampo];
                }

                // The single fighter is down: a downed fighter of the two-fighter side hands the
                // win to its standing partner, so the end compares that partner.
                int multiple = jugadorMultiple - 1;
                if (!sigueCombate && hpPlayer[multiple, jugadorSeleccionado[multiple]] <= 0 && hpPlayer[multiple, 1 - jugadorSeleccionado[multiple]] > 0)
                {
                    jugadorSeleccionado[multiple] = 1 - jugadorSeleccionado[multiple];
                }

                if (sigueCombate)
                {
                    int selectedIndex = flatTabControlJugadores.SelectedIndex;
                    flatTabControlJugadores.SelectedIndex = fieldSeleccionado;
                    new FormMessage(mensajeCampo, mensajeCampo2, "Switching field...", 2000).ShowDialog();
                    finPartida = false;
                    // The downed fighter's field is no longer played.
                    campoActivo[fieldSeleccionado] = false;
                    buttonField.Visible = false;
                    buttonField2.Visible = false;
                    fieldSeleccionado = 1 - flatTabControlJugadores.SelectedIndex;
                    flatTabControlJugadores.SelectedIndex = fieldSeleccionado;
                }
            }

            // Replays skip saving the turn.
            if (!replay)
            {
                GuardaTurno();
            }

            turno++;
            // The turn counter advances before attack restrictions are recomputed for players 1
            // and 2.
            RestriccionAtaque(1);
            RestriccionAtaque(2);
            // The tutorial check runs after the end checks above. In mode 19 it decides the
            // outcome itself and always clears finPartida, so a tutorial fight does not reach
            // TerminaCombate from here.
            comprobarTutorial();
            if (!finPartida)
            {
                string mensajeVuelta = "";
                string mensajeVuelta2 = "";
                bool[] debeVolver = new bool[2];
                // A tag attack that set tagBack lasts one turn: its flags are cleared and the side
                // is sent back. The switch back runs only if a returning side's active fighter
                // still has points, because otherwise no message is built and no switch happens.
                for (int ladoVuelta = 0; ladoVuelta < 2; ladoVuelta++)
                {
                    string mensajeLadoVuelta = "";
                    if (tagBack[ladoVuelta])
                    {
                        posibleTagAttack[ladoVuelta] = false;
                        posibleTagOut[ladoVuelta] = false;
                        debeVolver[ladoVuelta] = true;
                        tagBack[ladoVuelta] = false;
                        if (hpPlayer[ladoVuelta, jugadorSeleccionado[ladoVuelta]] > 0)
                        {
                            mensajeLadoVuelta = "Tag attack over";
                        }
                    }

                    if (mensajeVuelta == "")
                    {
                        mensajeVuelta = mensajeLadoVuelta;
                    }
                    else
                    {
                        mensajeVuelta2 = mensajeLadoVuelta;
                    }
                }

                if (mensajeVuelta != "")
                {
                    new FormMessage(mensajeVuelta, mensajeVuelta2, "Switching characters...", 4000).ShowDialog();
                    for (int ladoCambio = 0; ladoCambio < 2; ladoCambio++)
                    {
                        if (debeVolver[ladoCambio])
                        {
                            CambiaPersonajeTag(ladoCambio + 1);
                        }
                    }
                }

                AjustaParametros();
                // The timer drives automatic turns. It restarts for CPU players or replays unless
                // the tutorial mission has finished.
                if ((controlaCPU[0] || controlaCPU[1] || replay) && !terminaMision)
                {
                    temporizador.Start();
                }

                return;
            }

            TerminaCombate();
        }

        /// <summary>
        /// Checks tutorial steps, for mode 19 only. The mission text is comma-separated with an
        /// "Action:" part and an " Opponent:" part, each a '-' separated list of steps whose
        /// options are '/' separated. checkMision marks steps done in order, and a failed turn
        /// resets all three. Both parts must be present, or the option arrays stay null.
        /// </summary>
        private void comprobarTutorial()
        {
            if (modoJuego != 19)
            {
                return;
            }

            terminaMision = false;
            string[] partesMision = mision.Replace("\t", "").Split(',');
            string[] opcionesAccion = null;
            string[] opcionesOponente = null;
            int pasoActual = 0;
            // The current step is the first one not yet marked done.
            while (checkMision[pasoActual])
            {
                pasoActual++;
            }

            int totalPasosAccion = 0;
            for (int i = 0; i < partesMision.Length; i++)
            {
                if (partesMision[i].StartsWith("Action:"))
                {
                    // Example: "Action: 5-Hit/Critical" gives two steps, and step 1 accepts either
                    // a scoring hit or a critical.
                    string[] pasosAccion = partesMision[i].Replace("Action: ", "").Split('-');
                    totalPasosAccion = pasosAccion.Length;
                    opcionesAccion = pasosAccion[pasoActual].Split('/');
                }
                else
                {
                    if (!partesMision[i].StartsWith(" Opponent:"))
                    {
                        continue;
                    }

                    // The leading space matches what follows the comma. For example, "Action: 5,
                    // Opponent: ?" splits into "Action: 5" and " Opponent: ?".
                    string[] pasosOponente = partesMision[i].Replace(" Opponent: ", "").Split('-');
                    opcionesOponente = pasosOponente[pasoActual].Split('/');
                }
            }

            string paginaUno = paginaElegidaJugador[0, 0].Text;
            // int.Parse normalises the page text, so "05" also matches a step written "5". The
            // text must be numeric or the parse throws.
            string paginaNumero = int.Parse(paginaUno).ToString();
            // "?" accepts any action, while "Hit", "Critical" and "Escape" match outcomes of this
            // turn rather than a page.
            bool cumpleAccion = opcionesAccion.Contains("?") || opcionesAccion.Contains(paginaUno) || opcionesAccion.Contains(paginaNumero) || (opcionesAccion.Contains("Hit") && scorePlayer[0, 0]) || (opcionesAccion.Contains("Critical") && criticalDamage[1, 0]) || (opcionesAccion.Contains("Escape") && escape[0]);
            // "Counter" in the opponent options is met on any turn. Otherwise the opponent must
            // pick a listed page, unless "?" appears.
            bool cumpleOponente = opcionesOponente.Contains("?") || opcionesOponente.Contains("Counter") || opcionesOponente.Contains(paginaElegidaJugador[1, 0].Text);
            if (cumpleAccion && cumpleOponente)
            {
                checkMision[pasoActual] = true;
                pasoActual++;
            }
            else
            {
                for (int j = 0; j < 3; j++)
                {
                    checkMision[j] = false;
                }
            }

            // Reaching the step count with this turn's step met clears the mission: checkMision is
            // reset and the parent form is sent "S".
            if (pasoActual == totalPasosAccion && cumpleAccion && cumpleOponente)
            {
                terminaMision = true;
                // Cleared: the steps start again if the briefing is closed and the fight goes on.
                checkMision = new bool[3];
                ((FormPrincipal)MdiParent).muestraTutorial("S");
            }

            // If the fight was ending before the mission was cleared, the parent form is sent "N".
            if (!terminaMision && finPartida)
            {
                terminaMision = true;
                ((FormPrincipal)MdiParent).muestraTutorial("N");
            }

            finPartida = false;
        }

        /// <summary>
        /// Builds five strings: mode, names, points, controllers and upgrades. Each entry ends in
        /// "." and each side ends in "|", and only named slots are written. For example, sides
        /// holding A,B and C give "Characters:A.B.|C.|".
        /// </summary>
        private void GuardaCombate()
        {
            informacionCombate[0] = "Mode:" + modoJuego;
            informacionCombate[1] = "Characters:";
            for (int i = 0; i < nameFullPlayer.GetLength(0); i++)
            {
                for (int j = 0; j < nameFullPlayer.GetLength(1); j++)
                {
                    if (nameFullPlayer[i, j] != null)
                    {
                        informacionCombate[1] = informacionCombate[1] + nameFullPlayer[i, j] + ".";
                    }
                }

                informacionCombate[1] += "|";
            }

            informacionCombate[2] = "BP:";
            for (int k = 0; k < nameFullPlayer.GetLength(0); k++)
            {
                for (int l = 0; l < nameFullPlayer.GetLength(1); l++)
                {
                    if (nameFullPlayer[k, l] != null)
                    {
                        informacionCombate[2] = string.Concat(informacionCombate[2], hpPlayer[k, l], ".");
                    }
                }

                informacionCombate[2] += "|";
            }

            // Controllers are stored as "1P:CPU." or "1P:Human.", followed by the same form for
            // 2P.
            if (controlaCPU[0])
            {
                informacionCombate[3] = "1P:CPU.";
            }
            else
            {
                informacionCombate[3] = "1P:Human.";
            }

            if (controlaCPU[1])
            {
                informacionCombate[3] += "2P:CPU.";
            }
            else
            {
                informacionCombate[3] += "2P:Human.";
            }

            informacionCombate[4] = "Upgrades:";
            for (int m = 0; m < nameFullPlayer.GetLength(0); m++)
            {
                for (int n = 0; n < nameFullPlayer.GetLength(1); n++)
                {
                    if (nameFullPlayer[m, n] != null)
                    {
                        // Each named fighter gets one value per index of mejoras' first dimension.
                        for (int indiceMejora = 0; indiceMejora < mejoras.GetLength(0); indiceMejora++)
                        {
                            informacionCombate[4] = string.Concat(informacionCombate[4], mejoras[indiceMejora, m, n], ".");
                        }
                    }

                    // The "-" is written for every slot, named or not, so upgrade groups keep slot
                    // positions while names and points skip empty slots.
                    informacionCombate[4] += "-";
                }

                informacionCombate[4] += "|";
            }
        }
    }
}
