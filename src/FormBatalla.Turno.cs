/*
 * Ends a battle, prepares each new turn and picks CPU moves in tutorial missions. TerminaCombate
 * reads the shared per-side arrays to build one result message, show it, and hand control to the
 * main window or to a result or ranking form. Those arrays cover HP (indexed by side and fighter
 * slot), CPU flags, escape, fatigue and incapacitation. AjustaParametros runs between turns: it
 * re-enables input for local human sides, clears per-turn flags, counts down timed effects and
 * consumes a used item. For the tag button it relies on CompruebaTagAttack, which briefly switches
 * the selected fighter to its partner. DeterminaAtaque and CancelaAtaque record or undo a choice,
 * while decideTutorial turns mission text into a move index.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Timers;

namespace QBBattle
{
    public partial class FormBatalla : Form
    {

        /// <summary>
        /// player2Appear selects the first outcome block, which computes recovery from player 1's
        /// fighter and reports side 1. player1Appear selects the two later blocks, which use player
        /// 2's fighter. So the flag names are crossed with respect to whose data each block uses.
        /// </summary>
        private void TerminaCombate()
        {
            // checkXP is true only when the main window reports its XP lock as 0; it gates
            // BorraMejoras and is passed on to the result form.
            bool checkXP = ((FormPrincipal)this.MdiParent).DevuelveLockXP() == 0;
            bool player1Appear = false;
            bool player2Appear = false;
            bool addPlayer2 = false;
            bool addPlayer1 = false;
            // The timer's handler starts a CPU decision, so it is stopped here and no new decision
            // begins once the battle is over.
            if (controlaCPU[1] || controlaCPU[0] || replay) temporizador.Stop();

            String cadena = "";


            // HP of the active fighters decides the outcome: 0 or below is a knockout, and below
            // -4 (so -5 or lower) is also reported as died, matching the survivor test hp > -5
            // used further down.
            if (hpPlayer[0, jugadorSeleccionado[0]] <= 0 && hpPlayer[1, jugadorSeleccionado[1]] <= 0)
            {
                // Both died: both sides get their add flag for BorraMejoras, and the outcome goes
                // down the player1Appear path.
                if (hpPlayer[0, jugadorSeleccionado[0]] < -4 && hpPlayer[1, jugadorSeleccionado[1]] < -4)
                {
                    cadena = "A double K.O. occurred. \r\n";
                    if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " died.\r\n";
                    else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " died.\r\n";
                    if (controlaCPU[1]) cadena += "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " died.";
                    else cadena += "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " died.";
                    addPlayer1 = true;
                    addPlayer2 = true;
                    player1Appear = true;
                }
                else
                {
                    // Both knocked out but not both dead: the higher HP wins, and a tie falls to
                    // the else branch, so -2 against -2 is a win for player 2.
                    if (hpPlayer[0, jugadorSeleccionado[0]] > hpPlayer[1, jugadorSeleccionado[1]])
                    {
                        if (controlaCPU[0]) cadena = "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game. \r\n";
                        else cadena = "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game. \r\n";
                        if (hpPlayer[1, jugadorSeleccionado[1]] < -4)
                        {
                            if (controlaCPU[1]) cadena += "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " died.";
                            else cadena += "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " died.";
                            addPlayer2 = true;
                        }
                        player2Appear = true;
                    }
                    else
                    {
                        if (controlaCPU[1]) cadena = "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game. \r\n";
                        else cadena = "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game. \r\n";
                        if (hpPlayer[0, jugadorSeleccionado[0]] < -4)
                        {
                            if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " died.";
                            else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " died.";
                            addPlayer1 = true;
                        }
                        player1Appear = true;
                    }
                }
            }
            else
            {
                // Here at most one side is at 0 or below, so at most one of these two checks runs
                // and the += below starts from an empty string.
                if (hpPlayer[0, jugadorSeleccionado[0]] <= 0)
                {
                    if (controlaCPU[1]) cadena = "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game.\r\n";
                    else cadena = "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game.\r\n";
                    if (hpPlayer[0, jugadorSeleccionado[0]] < -4)
                    {
                        if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " died.";
                        else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " died.";
                        addPlayer1 = true;
                    }
                    player1Appear = true;
                }
                if (hpPlayer[1, jugadorSeleccionado[1]] <= 0)
                {
                    if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game.\r\n";
                    else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game.\r\n";
                    if (hpPlayer[1, jugadorSeleccionado[1]] < -4)
                    {
                        if (controlaCPU[1]) cadena += "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " died.";
                        else cadena += "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " died.";
                        addPlayer2 = true;
                    }
                    player2Appear = true;
                }
            }
            // Escape, fatigue and incapacitation are checked after the KO text and may change it:
            // player 1's cases overwrite the message, while player 2's escape and faint append to
            // what is already built.
            if (escape[0])
            {
                if (controlaCPU[1]) cadena = "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game.\r\n";
                else cadena = "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game.\r\n";
                if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " escaped.";
                else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " escaped.";
                player1Appear = true;
                player2Appear = false;
            }
            if (escape[1])
            {
                if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game.\r\n";
                else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game.\r\n";
                if (controlaCPU[1]) cadena += "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " escaped.";
                else cadena += "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " escaped.";
                // The path after player 2 escapes depends on who controls player 2, not on the
                // winner: a CPU player 2 selects player2Appear, a human one selects player1Appear.
                if (controlaCPU[1])
                {
                    player2Appear = true;
                    player1Appear = false;
                }
                else
                {
                    player1Appear = true;
                    player2Appear = false;
                }
            }
            // Both escaping replaces every earlier message with the draw text.
            if (escape[0] && escape[1])
            {
                cadena = "Draw. Both players escaped.";
                player1Appear = true;
                player2Appear = false;
            }
            // A fatigue counter of exactly 0 is a faint. AjustaParametros counts it down each turn
            // while it is above -1, so a counter at -1 never matches.
            if (turnosCansancio[0, jugadorSeleccionado[0]] == 0)
            {
                if (controlaCPU[1]) cadena = "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game.\r\n";
                else cadena = "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game.\r\n";
                if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " fainted.";
                else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " fainted.";
                player1Appear = true;
            }

            if (turnosCansancio[1, jugadorSeleccionado[1]] == 0)
            {
                if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game.\r\n";
                else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game.\r\n";
                if (controlaCPU[1]) cadena += "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " fainted.";
                else cadena += "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " fainted.";
                // A fainted player 2 chooses the path by control, like an escape: CPU selects
                // player2Appear, human selects player1Appear.
                if (controlaCPU[1]) player2Appear = true;
                else player1Appear = true;
            }

            // Incapacitation only counts while HP is still positive; a fighter at zero or below
            // was already reported as KO'd or dead above. Like escape, it overrides a knockout of
            // the other fighter in the same exchange: the message and the winner both change.
            if (jugadorIncapacitado[0, jugadorSeleccionado[0]] && hpPlayer[0, jugadorSeleccionado[0]] > 0)
            {
                if (controlaCPU[1]) cadena = "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game.\r\n";
                else cadena = "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " won the game.\r\n";
                if (controlaCPU[0]) cadena += "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " was incapacitated.";
                else cadena += "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " was incapacitated.";
                player1Appear = true;
                player2Appear = false;
            }
            if (jugadorIncapacitado[1, jugadorSeleccionado[1]] && hpPlayer[1, jugadorSeleccionado[1]] > 0)
            {
                if (controlaCPU[0]) cadena = "CPU: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game.\r\n";
                else cadena = "Player 1: " + nameFullPlayer[0, jugadorSeleccionado[0]] + " won the game.\r\n";
                if (controlaCPU[1]) cadena += "CPU: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " was incapacitated.";
                else cadena += "Player 2: " + nameFullPlayer[1, jugadorSeleccionado[1]] + " was incapacitated.";
                if (controlaCPU[1]) player2Appear = true;
                else player1Appear = true;
            }

            // The add flags are set only for a death (HP below -4). Player 1's BorraMejoras runs
            // only for a human player 1 in the listed modes (mode 7 only against a CPU and outside
            // a replay), and only while checkXP holds.
            if (addPlayer1 && !controlaCPU[0])
            {
                if (modoJuego == 1 || modoJuego == 5 || modoJuego == 6 || modoJuego == 10 || modoJuego == 11 || modoJuego == 15 || modoJuego == 18 || (modoJuego == 7 && controlaCPU[1] && !replay))
                {
                    if (checkXP)
                    {
                        BorraMejoras(1);
                    }
                }
            }
            if (addPlayer2)
            {
                // Player 2 is not checked for CPU control here; only the mode list decides, with
                // mode 15 limited to non-replays.
                if (modoJuego == 10 || modoJuego == 11 || (modoJuego == 15 && !replay))
                {
                    if (checkXP)
                    {
                        BorraMejoras(2);
                    }
                }
            }


            // Only a human player 1 sends the renamed book and style to the main window, while the
            // replay data is stored for every outcome before the message appears.
            if (!controlaCPU[0])
                ((FormPrincipal)this.MdiParent).ComparaConfiguracion(libroPlayer[0, 0].CambiaNombre(namePlayer[0, jugadorSeleccionado[0]]), estiloPlayer[0, jugadorSeleccionado[0]]);
            ((FormPrincipal)this.MdiParent).AlmacenaReplay(informacionCombate, informacionTurnos);
            // MessageBox.Show is modal, so all navigation below waits until the message is
            // dismissed.
            MessageBox.Show(cadena);
            //Gana Player 1
            if (player2Appear)
            {
                // A replay returns straight to ComienzaJuego with no recovery or follow-up.
                if (replay) ((FormPrincipal)this.MdiParent).ComienzaJuego();
                else
                {
                    // The winner keeps its remaining HP plus 30% of its original HP in integer
                    // math, capped at the original. Original 100 with 50 left gives 50 + 30 = 80,
                    // and with 90 left gives 120, capped to 100. An original of 37 adds 37 * 30 /
                    // 100 = 11.
                    int recupera = hpPlayer[0, jugadorSeleccionado[0]] + (originalhpPlayer[0, jugadorSeleccionado[0]] * 30 / 100);
                    if (recupera > originalhpPlayer[0, jugadorSeleccionado[0]]) recupera = originalhpPlayer[0, jugadorSeleccionado[0]];
                    switch (modoJuego)
                    {
                        case 3:
                        case 14:
                            // Mode 14 passes the whole name table and mode 3 only player 1's
                            // active name; both report side 1 and then ask for the next tournament
                            // fight.
                            if (modoJuego == 14) ((FormPrincipal)this.MdiParent).GanaCombateTagTorneo(nameFullPlayer, 1);
                            else ((FormPrincipal)this.MdiParent).GanaCombateTorneo(nameFullPlayer[0, jugadorSeleccionado[0]], 1);
                            ((FormPrincipal)this.MdiParent).NuevoCombateTorneo();
                            break;
                        case 8:
                        case 16:
                            ((FormPrincipal)this.MdiParent).ComienzaJuego();
                            break;
                        case 9:
                        case 12:
                            ((FormPrincipal)this.MdiParent).SigueTeamTournament(0, recupera, !controlaCPU[0], !controlaCPU[1]);
                            break;
                        case 7:
                            ((FormPrincipal)this.MdiParent).SigueTeamBattle(0, recupera);
                            break;
                        default:
                            // A CPU-controlled player 1 simply restarts through ComienzaJuego,
                            // except in modes 10 and 11, which go on to the result path.
                            if (controlaCPU[0] && modoJuego != 10 && modoJuego != 11)
                            {
                                ((FormPrincipal)this.MdiParent).ComienzaJuego();
                            }
                            else
                            {
                                // cadena2 lists survivors of player 1's team, one character per
                                // fighter slot: '1' if HP is above -5, '0' otherwise. A
                                // single-fighter side is always "1", and two fighters with HP 12
                                // and -7 give "10".
                                String cadena2 = "1";
                                if (oponentesSimultaneos[0] > 1)
                                {
                                    cadena2 = "";
                                    for (int i = 0; i < oponentesSimultaneos[0]; i++)
                                    {
                                        if (hpPlayer[0, i] > -5) cadena2 += "1";
                                        else cadena2 += "0";
                                    }
                                }
                                // The result form opens only against a CPU player 2 or in modes
                                // 10, 11 and 15. It receives the shared arrays, the scaled window
                                // size, recupera and side number 1, and then this form closes.
                                if (controlaCPU[1] || modoJuego == 10 || modoJuego == 11 || modoJuego == 15)
                                {
                                    ((FormPrincipal)this.MdiParent).EmpiezaReproductor("Result", "");
                                    int altura = ((FormPrincipal)this.MdiParent).AlturaAumentada();
                                    int anchura = ((FormPrincipal)this.MdiParent).AnchuraAumentada();
                                    FormResultado frmResultado = new FormResultado(ruta, nameFullPlayer, experienciaTotal, puntosExperiencia, originalhpPlayer, extraHealth, movimientos, mejoras, colorMejoras, numeroMejoras, anchura, altura, recupera, controlaCPU[0], controlaCPU[1], 1, oponentesSimultaneos[0], cadena2, checkXP);
                                    frmResultado.MdiParent = MdiParent;
                                    frmResultado.Show();
                                    Close();
                                }
                                else
                                {
                                    ((FormPrincipal)this.MdiParent).ComienzaJuego();
                                }
                            }
                            break;
                    }
                    // Clearing player1Appear after a non-replay follow-up keeps the later blocks
                    // from starting a second follow-up for the same battle.
                    player1Appear = false;
                }
            }

            //Gana Player 2
            if (player1Appear)
            {
                // In a replay this block only restarts and clears player1Appear, so the final
                // block does not restart again.
                if (replay)
                {
                    ((FormPrincipal)this.MdiParent).ComienzaJuego();
                    player1Appear = false;
                }
                else
                {

                    // Same recovery formula as above, but taken from player 2's active fighter.
                    int recupera = hpPlayer[1, jugadorSeleccionado[1]] + (originalhpPlayer[1, jugadorSeleccionado[1]] * 30 / 100);
                    if (recupera > originalhpPlayer[1, jugadorSeleccionado[1]]) recupera = originalhpPlayer[1, jugadorSeleccionado[1]];
                    switch (modoJuego)
                    {
                        case 3:
                        case 14:
                            // As in the first block, mode 14 sends the name table and mode 3 one
                            // name, here with side 2.
                            if (modoJuego == 14) ((FormPrincipal)this.MdiParent).GanaCombateTagTorneo(nameFullPlayer, 2);
                            else ((FormPrincipal)this.MdiParent).GanaCombateTorneo(nameFullPlayer[1, jugadorSeleccionado[1]], 2);
                            ((FormPrincipal)this.MdiParent).NuevoCombateTorneo();
                            break;
                        case 8:
                        case 13:
                        case 16:
                            ((FormPrincipal)this.MdiParent).ComienzaJuego();
                            break;
                        case 9:
                        case 12:
                            ((FormPrincipal)this.MdiParent).SigueTeamTournament(1, recupera, !controlaCPU[0], !controlaCPU[1]);
                            break;

                        // Modes 10, 11 and 15 do nothing here; player1Appear stays set below so
                        // the final block handles them.
                        case 10:
                        case 11:
                        case 15:
                            break;
                        default:
                            // A human player 1 against a CPU player 2 goes to the ranking form
                            // with player 1's name, the mode and recupera computed from player 2's
                            // fighter. Any other pairing continues the team battle in mode 7 or
                            // restarts.
                            if (!controlaCPU[0] && controlaCPU[1])
                            {
                                ((FormPrincipal)this.MdiParent).EmpiezaReproductor("Ranking", "");
                                int altura = ((FormPrincipal)this.MdiParent).AlturaAumentada();
                                int anchura = ((FormPrincipal)this.MdiParent).AnchuraAumentada();
                                FormRanking frmRanking = new FormRanking(ruta, nameFullPlayer[0, jugadorSeleccionado[0]], experienciaTotal, anchura, altura, modoJuego, recupera, 1);
                                frmRanking.MdiParent = MdiParent;
                                frmRanking.Show();
                                Close();
                            }
                            else
                            {
                                if (modoJuego == 7)
                                {
                                    ((FormPrincipal)this.MdiParent).SigueTeamBattle(1, recupera);
                                }
                                else
                                {
                                    ((FormPrincipal)this.MdiParent).ComienzaJuego();
                                }
                            }
                            break;
                    }
                    // Every mode other than 10, 11 and 15 clears the flag here, so the final block
                    // is skipped for them.
                    if (modoJuego != 10 && modoJuego != 11 && modoJuego != 15)
                        player1Appear = false;
                }
            }

            //Gana Player 1 con J2 evolucionando
            if (player1Appear)
            {
                if (replay)
                {
                    ((FormPrincipal)this.MdiParent).ComienzaJuego();
                }
                else
                {
                    // recupera again comes from player 2's active fighter, exactly as in the block
                    // above.
                    int recupera = hpPlayer[1, jugadorSeleccionado[1]] + (originalhpPlayer[1, jugadorSeleccionado[1]] * 30 / 100);
                    if (recupera > originalhpPlayer[1, jugadorSeleccionado[1]]) recupera = originalhpPlayer[1, jugadorSeleccionado[1]];
                    switch (modoJuego)
                    {
                        case 18:
                            ((FormPrincipal)this.MdiParent).ContinuaHistoria(nameFullPlayer[0, 0].ToLower(), 1);
                            break;
                        case 3:
                        case 14:
                            if (modoJuego == 14) ((FormPrincipal)this.MdiParent).GanaCombateTagTorneo(nameFullPlayer, 2);
                            else ((FormPrincipal)this.MdiParent).GanaCombateTorneo(nameFullPlayer[1, jugadorSeleccionado[1]], 2);
                            ((FormPrincipal)this.MdiParent).NuevoCombateTorneo();
                            break;
                        case 5:
                            ((FormPrincipal)this.MdiParent).NuevoCombateArcade(true);
                            break;
                        case 6:
                            ((FormPrincipal)this.MdiParent).NuevoCombateChallenge(true);
                            break;
                        case 7:
                            ((FormPrincipal)this.MdiParent).SigueTeamBattle(1, recupera);
                            break;
                        case 9:
                        case 12:
                            ((FormPrincipal)this.MdiParent).SigueTeamTournament(1, recupera, !controlaCPU[0], !controlaCPU[1]);
                            break;
                        case 10:
                        case 11:
                        case 15:
                            // The result form opens only when player 2's fighter did not die and
                            // checkXP holds. cadena2 is built from player 2's fighters the same
                            // way as for player 1, and the form gets side number 2; otherwise the
                            // game restarts.
                            if (!addPlayer2 && checkXP)
                            {
                                String cadena2 = "1";
                                if (oponentesSimultaneos[1] > 1)
                                {
                                    cadena2 = "";
                                    for (int i = 0; i < oponentesSimultaneos[1]; i++)
                                    {
                                        if (hpPlayer[1, i] > -5) cadena2 += "1";
                                        else cadena2 += "0";
                                    }
                                }
                                ((FormPrincipal)this.MdiParent).EmpiezaReproductor("Result", "");
                                int altura = ((FormPrincipal)this.MdiParent).AlturaAumentada();
                                int anchura = ((FormPrincipal)this.MdiParent).AnchuraAumentada();
                                FormResultado frmResultado = new FormResultado(ruta, nameFullPlayer, experienciaTotal, puntosExperiencia, originalhpPlayer, extraHealth, movimientos, mejoras, colorMejoras, numeroMejoras, anchura, altura, recupera, controlaCPU[0], controlaCPU[1], 2, oponentesSimultaneos[1], cadena2, checkXP);
                                frmResultado.MdiParent = MdiParent;
                                frmResultado.Show();
                                Close();
                            }
                            else
                            {
                                ((FormPrincipal)this.MdiParent).ComienzaJuego();
                            }
                            break;
                        default:
                            ((FormPrincipal)this.MdiParent).ComienzaJuego();
                            break;
                    }
                    
                }
            }

        }

        /// <summary>
        /// Order matters here: CompruebaRestriccionesRepetidas runs first. The tag-button check
        /// then reads posibleTagOut and posibleTagAttack before this method clears them further
        /// down, so moving the resets earlier would always hide the button.
        /// </summary>
        private void AjustaParametros()
        {
            CompruebaRestriccionesRepetidas();

            // i counts players 1 and 2, so arrays use i - 1. Controls are re-enabled only for a
            // human side that is not the remote side 2 online and not in a replay, but
            // oponenteAtacado is cleared for every side.
            for (int i = 1; i < 3; i++)
            {
                for (int j = 0; j < numeroAtaques; j++)
                {
                    if (!controlaCPU[i - 1] && (i != 2 || !modoOnline) && !replay)
                    {
                        botonAceptar[i - 1, j].Enabled = true;
                        checkBoxEscapar[i - 1, j].Checked = false;
                        // The escape box is unchecked for every local side but enabled only while
                        // extendedRange holds for that side.
                        if (extendedRange[i-1])
                            checkBoxEscapar[i - 1, j].Enabled = true;
                        paginaElegidaJugador[i - 1, j].Enabled = true;
                    }
                    oponenteAtacado[i - 1, j] = false;
                }
                // ataquesFaltan restarts at numeroAtaques each turn; CancelaAtaque adds one back
                // when a choice is undone.
                ataquesFaltan[i - 1] = numeroAtaques;
                // The tag button always starts disabled. In a 2-vs-2 battle it is hidden unless a
                // tag out is possible, or a tag attack is possible and CompruebaTagAttack finds a
                // usable move, and the partner (slot 1 minus the selected one) still has HP above
                // 0.
                Button bot = buttonTag1;
                if (i == 2) bot = buttonTag2;
                bot.Enabled = false;
                if (oponentesSimultaneos[0] == 2 && oponentesSimultaneos[1] == 2)
                {
                    bot.Visible = false;
                    if ((posibleTagOut[i - 1] || (posibleTagAttack[i - 1] && CompruebaTagAttack(i))) && hpPlayer[i - 1, 1 - jugadorSeleccionado[i - 1]] > 0)
                    {
                        bot.Visible = true;
                        if (!controlaCPU[i - 1] && (i != 2 || !modoOnline) && !replay) bot.Enabled = true;
                        if (posibleTagAttack[i - 1])
                        {
                            bot.Text = "Tag Atk";
                        }
                        // If both are possible the label ends as "Tag Out", because it is written
                        // last.
                        if (posibleTagOut[i - 1])
                        {
                            bot.Text = "Tag Out";
                        }
                    }
                }
            }
            // Attack labels of both sides are emptied for every slot.
            for (int i = 0; i < numeroAtaques; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    etiquetaAtaque[j, i].Text = "";

                }

            }
            
             // Most per-side resets are indexed by the active fighter only, so the partner's
             // values stay as they were.
             for (int i = 0; i < 2; i++)
            {
                scorePlayer[i, jugadorSeleccionado[i]] = false;
                mensajeMostrado[i] = false;
                modificadorPlayer[i, jugadorSeleccionado[i]] = 0;
                criticalDamage[i, jugadorSeleccionado[i]] = false;
                doubleScorePlayer[i, jugadorSeleccionado[i]] = false;
                extraScoreNowPlayer[i, jugadorSeleccionado[i]] = 0;
                reduccionDanyo[i, jugadorSeleccionado[i]] = 0;
                bloquearModificadorMultiplicado[i, jugadorSeleccionado[i]] = false;
                for (int j = 0; j < 32; j++)
                {
                    modificadorMultiplicadoPlayer[j, i, jugadorSeleccionado[i]] = 1;
                }
                for (int j = 0; j < 10; j++)
                {
                    restriccionCancelada[j, i, jugadorSeleccionado[i]] = "";
                }
                // These counters drop by one per turn and stop at 0.
                if (onlyDoublePlayer[i, jugadorSeleccionado[i]] > 0) onlyDoublePlayer[i, jugadorSeleccionado[i]]--;
                if (curseTurnPlayer[i, jugadorSeleccionado[i]] > 0) curseTurnPlayer[i, jugadorSeleccionado[i]]--;
                scoreModificado[i] = -1;
                scoreNoModificado[i] = -1;

                forceDisarm[i] = false;
                disarmOpponent[i] = false;
                forceCritical[i] = false;
                cambiaPaginas = true;
                volando[i, jugadorSeleccionado[i]] = false;
                // volando is recomputed every turn: a height above 4 sets it, anything else clears
                // it.
                if (heightPlayer[i, jugadorSeleccionado[i]] > 4) volando[i, jugadorSeleccionado[i]] = true;
                statusPlayer[i, jugadorSeleccionado[i]] = 0;
                decisionTurno[i] = 0;
                // A fatigue counter above -1 is first passed to the fighter's list form as the
                // time limit, then decremented. For example, 2 is shown and becomes 1, and the
                // next turn 1 is shown and becomes 0, the value TerminaCombate treats as a faint.
                if (turnosCansancio[i, jugadorSeleccionado[i]] > -1)
                {
                    flPlayer[i, jugadorSeleccionado[i]].CambiaTiempoLimite(turnosCansancio[i, jugadorSeleccionado[i]]);
                     turnosCansancio[i, jugadorSeleccionado[i]]--;
                }

                flPlayer[i, jugadorSeleccionado[i]].CambiaModificadorAtaques(variacionModificador, i + 1);
                // cambiaForce decides what survives the turn: 0 clears doubleForce and extraForce,
                // 1 clears only doubleForce, 2 clears only extraForce, and other values keep both.
                // It then returns to 0, so the next turn clears both unless it is set again.
                if (cambiaForce[i] == 0 || cambiaForce[i] == 1)
                    doubleForce[i] = false;
                if (cambiaForce[i] == 0 || cambiaForce[i] == 2)
                    extraForce[i] = 0;
                cambiaForce[i] = 0;
                mantieneScore[i] = false;
                doubleDamage[i] = false;
                tripleDamage[i] = false;
                posibleTagAttack[i] = false;
                posibleTagOut[i] = false;
                // companyeroLock survives the first turn (turno 0) and is cleared on every later
                // one.
                if (turno > 0) companyeroLock[i] = false;
                forceExtendedRange[i] = false;

                // The current forced-lock flags are copied into the previous arrays before
                // anything in the new turn can change them.
                previousLockDamaged[i, jugadorSeleccionado[i]] = lockForcedUntilDamaged[i, jugadorSeleccionado[i]];
                previousLockScored[i, jugadorSeleccionado[i]] = lockForcedUntilScored[i, jugadorSeleccionado[i]];
                previousLockNotScored[i, jugadorSeleccionado[i]] = lockForcedUntilNotScored[i, jugadorSeleccionado[i]];
                //pierde cambio temporal de estilo
                temporaryEffect[i, jugadorSeleccionado[i]] = 0;
                //quitamos lo que subio con bp momentaneos
                momentaryBpSnapBack[i, jugadorSeleccionado[i]] = - momentaryBp[i, jugadorSeleccionado[i]];
                // The snap-back set just above holds the negative of the momentary amount, e.g.
                // momentaryBp 3 gives -3, before the amount itself returns to 0.
                momentaryBp[i, jugadorSeleccionado[i]] = 0;
                //ya no esta hipnotizado
                hipnosisActivada[i] = "";

                //borrar info de ataques para nuevo turno
                for (int j = 0; j < maxRepeticionesPermitidas;j++ )
                    repeticionesTurno[i, jugadorSeleccionado[i],j] = null;

                // A used item is consumed at the start of the next turn. Without the "Ougon
                // Partners" attribute, the used slot is marked -1 and the first slot not marked -1
                // becomes the selection, or -1 if all are used. For example, slots [-1, -1, 4]
                // select index 2.
                if (flagUsaItem[i, jugadorSeleccionado[i]])
                {
                    flagUsaItem[i, jugadorSeleccionado[i]] = false;

                    if (!EstaAtributo("Ougon Partners", i + 1))
                    {

                        int item = itemSeleccionado[i, jugadorSeleccionado[i]];
                        itemsDisponibles[i, jugadorSeleccionado[i], item] = -1;
                        item = 0;
                        while (item < itemsDisponibles.GetLength(2) && itemsDisponibles[i, jugadorSeleccionado[i], item] == -1) item++;
                        if (item < itemsDisponibles.GetLength(2)) itemSeleccionado[i, jugadorSeleccionado[i]] = item;
                        else itemSeleccionado[i, jugadorSeleccionado[i]] = -1;
                    }

                // This check sits inside the item-use block, so QuitaItem runs only in a turn that
                // follows an item use.
                if (!EstaAtributo("Ougon Partners", i + 1))
                {
                    flPlayer[i, jugadorSeleccionado[i]].QuitaItem();
                }
                }
             }
        }

        /// <summary>
        /// Reports whether the partner of player jugador (1 or 2) has a usable tag move. It
        /// temporarily makes the partner the selected fighter, copies the active fighter's page to
        /// it and calls GetRestriccion with preTagged set, then restores the selection. The partner
        /// keeps the copied page.
        /// </summary>
        private bool CompruebaTagAttack(int jugador)
        {
            preTagged = true;
            int aux = jugadorSeleccionado[jugador - 1];
            jugadorSeleccionado[jugador - 1] = 1 - jugadorSeleccionado[jugador - 1];
            paginaPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] = paginaPlayer[jugador - 1, 1 - jugadorSeleccionado[jugador - 1]];
            GetRestriccion(jugador, 0, 3);
            jugadorSeleccionado[jugador - 1] = aux;
            preTagged = false;
            bool disponible = false;
            // With extendedRange the partner needs a move whose column 5 is "K", otherwise one
            // with "D" or "U". A move counts when its disponiblePlayer entry is 0 or more, and the
            // first such move settles the answer.
            if (extendedRange[jugador - 1])
            {
                for (int i = 0; i < 32; i++)
                {
                    if (movimientos[i, 5, jugador - 1, 1 - jugadorSeleccionado[jugador - 1]] == "K")
                    {
                        if (!disponible)
                        {
                            disponible = disponiblePlayer[i, jugador - 1, (1 - jugadorSeleccionado[jugador - 1])] >= 0;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < 32; i++)
                {
                    if (movimientos[i, 5, jugador - 1, 1 - jugadorSeleccionado[jugador - 1]] == "D" || movimientos[i, 5, jugador - 1, 1 - jugadorSeleccionado[jugador - 1]] == "U")
                    {
                        if (!disponible)
                        {
                            disponible = disponiblePlayer[i, jugador - 1, (1 - jugadorSeleccionado[jugador - 1])] >= 0;
                        }
                    }
                }
            }
            return disponible;

        }

        /// <summary>
        /// Undoes the choice in attack slot 0 only; if that slot is not marked, nothing changes. It
        /// returns the attack to ataquesFaltan, clears its label and, except for side 2 online,
        /// re-enables the slot's controls. The tag button comes back only for a human side and only
        /// when visible.
        /// </summary>
        private void CancelaAtaque(int jugador)
        {
            if (oponenteAtacado[jugador - 1, 0])
            {
                oponenteAtacado[jugador - 1, 0] = false;
                ataquesFaltan[jugador - 1]++;
                etiquetaAtaque[jugador - 1, 0].Text = "";
                
                if (!modoOnline || jugador != 2)
                {
                    paginaElegidaJugador[jugador - 1, 0].Enabled = true;
                    botonAceptar[jugador - 1, 0].Enabled = true;
                    if (extendedRange[jugador - 1])
                        checkBoxEscapar[jugador - 1, 0].Enabled = true;
                    if (!controlaCPU[jugador - 1])
                    {
                        if (jugador == 1 && buttonTag1.Visible) buttonTag1.Enabled = true;
                        if (jugador == 2 && buttonTag2.Visible) buttonTag2.Enabled = true;
                    }
                }


            }
        }

        // The main window owns the list, so it opens above it even when already shown.
        private void buttonSeleccionAtaquePlayer1_Click(object sender, EventArgs e)
        {
            flPlayer[0, jugadorSeleccionado[0]].Show(MdiParent);
        }

        private void buttonSeleccionAtaquePlayer2_Click(object sender, EventArgs e)
        {
            flPlayer[1, jugadorSeleccionado[1]].Show(MdiParent);
        }

        /// <summary>
        /// Stores the page, long page and modifier for the active fighter of side jugador and
        /// writes the page into the chosen field. With quickSelect 1, a human outside a replay
        /// commits the attack at once through AtaqueJugador.
        /// </summary>
        public void DeterminaAtaque(decimal pagina, decimal paginalarga, int modificador, int jugador)
        {
            int a = flatTabControlJugadores.SelectedIndex;
            
            // Only the multiple-fighter player uses the control slot of the selected fighter;
            // everyone else uses the slot of the field shown.
            if (jugador == jugadorMultiple) a = jugadorSeleccionado[jugador - 1];

            paginaPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] = pagina;
            paginalargaPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] = paginalarga;
            modificadorPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] = modificador;

            paginaElegidaJugador[jugador - 1, a].Text = paginaPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]].ToString();
            if (quickSelect == 1 && !controlaCPU[jugador - 1] && !replay) AtaqueJugador(jugador);
        }

        public void SetEnemy(bool personaje1, bool personaje2)
        {
            // Both fighter labels of a CPU side get the "CPU: " prefix, while labels of human
            // sides are left as they are. The cast of MdiParent below needs the parent set before
            // this call.
            controlaCPU[0] = personaje1;
            controlaCPU[1] = personaje2;
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    if (controlaCPU[i]) etiquetaControl[i, j].Text = "CPU: ";
                }
            }
            debug = ((FormPrincipal)this.MdiParent).DevuelveDebug();
            
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // Stopping first makes each elapsed event start only one decision; the timer has to be
            // started again for the next one.
            temporizador.Stop();
            // Turn of AI!
            DecideAI();
        }

        //funcion que decide un ataque a usar para los tutoriales, devuelve un numero
        private int decideTutorial(int [,] posibleMovimientos, int jugador, int maxMovimientos)
        {
            
            // Returns 0 when nothing matches. The mission text is split at commas; for an entry
            // containing "Opponent:", the third space-separated word is split at '-'. The first
            // part whose checkMision flag is false is then split at '/' into candidate move names.
            // For example, the word "A/B-C" with checkMision[0] true and checkMision[1] false
            // gives ["C"].
            int resultado = -1;
            String[] cadenas = null;



            String cadenaMision = mision;
            String[] opciones = cadenaMision.Split(',');
            //En el texto de las misiones se indican que ataques son seleccionables
            for (int i = 0; i < opciones.Length; i++)
            {
                if (opciones[i].Contains("Opponent:"))
                {
                    // A later "Opponent:" entry replaces the candidates taken from an earlier one.
                    String[] palabras = opciones[i].Split(' ')[2].Split('-');
                    int iAux = 0;
                    while (checkMision[iAux])
                    {
                        iAux++;
                    }
                    cadenas = palabras[iAux].Split('/');
                }
            }


            //Opciones de movimientos posibles

            Random randomNumbers = new Random(DateTime.Now.Millisecond);
            // Contains here is the LINQ element test, so "Counter" and "?" must be whole candidate
            // names. Once cpuCounter is set, decideCounter supplies the candidates instead.
            if (cadenas.Contains("Counter") && cpuCounter)
            {
                cadenas = decideCounter();
            }

            paginaElegidaJugador[1, 0].UseSystemPasswordChar = false;

            // "?" picks any index below maxMovimientos.
            if (cadenas.Contains("?"))
            {
                resultado = randomNumbers.Next(maxMovimientos);
            }
            else if (cadenas.Contains("Counter"))
            {
                // The first "Counter" picks at random, hides player 2's first page field behind
                // the password character, and sets cpuCounter so later calls go through
                // decideCounter.
                resultado = randomNumbers.Next(maxMovimientos);
                paginaElegidaJugador[1, 0].UseSystemPasswordChar = true;
                cpuCounter = true;
            }
            else
            {
                //Este sera el movimiento que se escoja la primera vez
                String nuevoMovimiento = cadenas[randomNumbers.Next(cadenas.Length)];
                // A random candidate is tried first; if it has no usable move, every candidate is
                // tried in order and the last one found wins.
                resultado = devuelveAtaqueTutorial(posibleMovimientos, jugador, nuevoMovimiento);

                if (resultado == -1)
                {
                    for (int iAux = 0; iAux < cadenas.Length; iAux++)
                    {
                        int auxResultado = devuelveAtaqueTutorial(posibleMovimientos, jugador, cadenas[iAux]);
                        if (auxResultado > -1)
                        {
                            resultado = auxResultado;
                        }
                    }
                }
            }
            if (resultado == -1)
            {
                resultado = 0;
            }
            return resultado;
        }

        //Funcion auxiliar para encontrar atauqes por estructura
        private int devuelveAtaqueTutorial(int[,] posibleMovimientos, int jugador, String nuevoMovimiento)
        {
            // Finds the last move of the active fighter whose disponiblePlayer is exactly 1 and
            // whose column 2 equals the given name. It then returns the last row of
            // posibleMovimientos whose column 0 holds that move index. If no row holds it, the
            // move index itself is returned, and if no move matches, -1.
            int resultado = -1;

            for (int i = 0; i < movimientos.GetLength(0); i++)
            {
                if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                {
                    if (movimientos[i, 2, jugador - 1, jugadorSeleccionado[jugador - 1]].Equals(nuevoMovimiento))
                    {
                        resultado = i;
                    }
                }
            }

            if (resultado != -1)
            {
                for (int i = 0; i < posibleMovimientos.GetLength(0); i++)
                {
                    if (posibleMovimientos[i, 0] == resultado)
                    {
                        resultado = i;
                    }
                }

            }
            else
            {
                resultado = -1;
            }
            return resultado;
        }
    }
}
