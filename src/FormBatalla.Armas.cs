/*
 * Recomputes which moves of each side's selected fighter can be used, and holds the battle form's
 * smaller helpers for range, status labels, weapon attributes, styles, incapacitation and the
 * timer. CambiaAtaqueArma walks the move table and sets a move's disponiblePlayer code to -3 when
 * its energy cost or weapon rule fails. It resets moves that pass, then hands off to the attribute
 * checks, RestriccionAtaque and DanyaArma. LimitaRange separately toggles only the Extended Range
 * entries and the -6 code. All of it reads and writes form-wide arrays indexed by side (jugador -
 * 1) and by that side's jugadorSeleccionado entry, so those must be set before any call.
 * CompruebaIncapacitacion reads the same disponiblePlayer codes to end the match, and PonStatus
 * turns statusPlayer codes into coloured label text.
 */
using System;
using System.Windows.Forms;

namespace QBBattle
{
    public partial class FormBatalla : System.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the disponiblePlayer code of each checked move for the selected fighter of
        /// side jugador (1 or 2). Column 7 of the move is checked against energy, then column 6
        /// against the weapon system's rule using disponibleArma. A failing move is set to -3, and
        /// a passing one is reset to 0, 2 or -6 depending on extended. The attribute-driven
        /// CambiaEspadaDaga calls, RestriccionAtaque and DanyaArma follow, so they see the codes
        /// written here.
        /// </summary>
        private void CambiaAtaqueArma(int jugador, string nombre, int[,,] disponibleArma, bool extended)
        {
            bool faltaEnergia;
            // Read once before the loop. Cases 1, 2 and 5 have their own rules, and any other
            // value, including 3 and 4, falls to the default rules.
            int tipoSistemaArma = DevuelveWeaponSystem(jugador);

            // By default all 40 move slots are rechecked. When cambiarMovimientoTemporal holds a
            // slot index (it is -1 otherwise), only that slot is checked; e.g. 7 gives the range 7
            // up to but not including 8.
            int inicio = 0;
            int final = 40;
            if (cambiarMovimientoTemporal != -1)
            {
                inicio = cambiarMovimientoTemporal;
                final = cambiarMovimientoTemporal + 1;
            }

            for (int i = inicio; i < final; i++)
            {
                // Empty slots have a null name in column 0 and are skipped, so their codes stay
                // untouched.
                if (movimientos[i, 0, jugador - 1, jugadorSeleccionado[jugador - 1]] != null)
                {
                    // faltaEnergia records a shortfall in any pool. compruebaCarencia ends true
                    // only when the move may be reset to usable, and it is rewritten by each
                    // costed pool and again by the weapon rule below.
                    faltaEnergia = false;
                    bool compruebaCarencia = false;
                    // Column 7 holds one integer cost per energy pool separated by '/', with
                    // segment j matched to pool j of energiaMaxima and energiaActual. Each segment
                    // must parse with int.Parse, which throws otherwise. Once a pool falls short,
                    // the remaining segments are passed over.
                    for (int j = 0; j < movimientos[i, 7, jugador - 1, jugadorSeleccionado[jugador - 1]].Split('/').Length; j++)
                    {
                        if (faltaEnergia == false)
                        {
                            // A pool counts only if the fighter has some maximum of it and the
                            // move costs some of it. Each counted pool first clears
                            // compruebaCarencia, so the flag ends true only if at least one pool
                            // counted and none fell short; a move with no costs leaves it false.
                            // Example: costs 2/0/3 against current 4,0,1 with all maxima 5: pool 0
                            // sets it true, pool 1 is skipped, pool 2 clears it and flags a
                            // shortfall.
                            if (energiaMaxima[jugador - 1, jugadorSeleccionado[jugador - 1], j] > 0 && int.Parse(movimientos[i, 7, jugador - 1, jugadorSeleccionado[jugador - 1]].Split('/')[j]) > 0)
                            {
                                compruebaCarencia = false;
                                if (int.Parse(movimientos[i, 7, jugador - 1, jugadorSeleccionado[jugador - 1]].Split('/')[j]) > energiaActual[jugador - 1, jugadorSeleccionado[jugador - 1], j])
                                {
                                    // Only codes 0 or above, or the -6 range code, are
                                    // overwritten; any other negative code set elsewhere is kept.
                                    // The same guard appears before every -3 below.
                                    if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                    {
                                        disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                    }
                                    faltaEnergia = true;
                                }
                                else
                                {
                                    compruebaCarencia = true;
                                }
                            }
                        }
                    }
                    // Weapon rules are checked only for moves the fighter can afford. An
                    // unaffordable move reaches the reset check with compruebaCarencia false, so
                    // it is not reset.
                    if (faltaEnergia == false)
                    {
                        switch (tipoSistemaArma)
                        {
                            // In each non-empty branch of this switch, the tested condition
                            // describes when the move is blocked. True writes -3 and clears
                            // compruebaCarencia; false sets it so the move can be reset below.
                            case 1:
                                // Code 0 has an empty branch, so such a move keeps the flag from
                                // the energy check. Any code not matched by a branch of the
                                // current case does the same.
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "0")
                                {
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "1")
                                {
                                    // Code 1 blocks when slot 2 is nonzero; code 2 below blocks on
                                    // slot 1 instead.
                                    if (disponibleArma[2, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "2")
                                {
                                    if (disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "3")
                                {
                                    // Code 3 blocks only when both slots 0 and 1 are nonzero, and
                                    // code 4 below blocks when either is.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6) disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "4")
                                {
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 || disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "5")
                                {
                                    // && binds tighter than ||, so this reads (slots 0 and 1 both
                                    // nonzero) or slot 2 nonzero. E.g. slots 1,0,0 do not block,
                                    // while 0,0,1 does.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 || disponibleArma[2, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                break;
                            // Case 2 combines weapon slots with the disparosJugador values for
                            // slots 0 and 1 of the same fighter.
                            case 2:
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "0")
                                {
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "1")
                                {
                                    // In case 2, code 1 needs both slots 0 and 1 nonzero to block.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "2")
                                {
                                    // Blocks only when each of slots 0 and 1 is either nonzero in
                                    // disponibleArma or has a disparosJugador value below 1. E.g.
                                    // slot 0 nonzero and slot 1 zero with a disparosJugador value
                                    // of 2 does not block.
                                    if ((disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 || disparosJugador[0, jugador - 1, jugadorSeleccionado[jugador - 1]] < 1) && (disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 || disparosJugador[1, jugador - 1, jugadorSeleccionado[jugador - 1]] < 1))
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "3")
                                {
                                    // Any one of the four tests blocks: either slot nonzero, or
                                    // either disparosJugador value exactly 0.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 || disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 || disparosJugador[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0 || disparosJugador[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "4")
                                {
                                    // Slot 3 of disponibleArma is read only by this code and by
                                    // codes 5 and 6 of the default rules.
                                    if (disponibleArma[3, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                break;
                            // Case 5 treats S like 0 and bases codes 2 to 5 on whether powerMax
                            // equals 1, with codes 1, 3 and 4 also reading slot 0.
                            case 5:
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "0" || movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "S")
                                {
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "1")
                                {
                                    // Code 1 blocks when slot 0 is nonzero.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "2")
                                {
                                    if (powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] != 1)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "3")
                                {
                                    if (powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] != 1 || disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "4")
                                {
                                    // The powerMax test is the reverse of code 3's. With powerMax
                                    // 1 this blocks whatever slot 0 holds; with any other value it
                                    // blocks only if slot 0 is nonzero.
                                    if (powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1 || disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "5")
                                {
                                    // Code 5 blocks exactly when powerMax is 1, the reverse of
                                    // code 2.
                                    if (powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                break;
                            // Every weapon system other than 1, 2 and 5 uses these rules. Here a
                            // slot value of 2 counts the same as 0, so a slot blocks only when it
                            // is neither 0 nor 2.
                            default:
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "0" || movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "S")
                                {
                                }
                                // R and RS block whenever powerMax is not 1, and -R below blocks
                                // exactly when it is 1. For a given fighter, at most one of the
                                // two kinds passes this rule.
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "R" || movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "RS")
                                {
                                    if (powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] != 1)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "-R")
                                {
                                    if (powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "1")
                                {
                                    // Slot 0 values 0 and 2 leave the move usable; e.g. 1 or 3
                                    // block it.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "2")
                                {
                                    if (disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "3")
                                {
                                    // Code 3 blocks only when both slots are outside {0, 2}; e.g.
                                    // slots 1 and 2 do not block.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2 && disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "4")
                                {
                                    // Again && binds tighter than ||, so this blocks when either
                                    // slot 0 or slot 1 is outside {0, 2}.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2 || disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "5")
                                {
                                    // Both slot 0 and slot 3 must be outside {0, 2} to block.
                                    if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2 && (disponibleArma[3, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[3, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2))
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                if (movimientos[i, 6, jugador - 1, jugadorSeleccionado[jugador - 1]] == "6")
                                {
                                    // Slot 3 also accepts 5 here, so the move is blocked only for
                                    // values other than 0, 2 and 5.
                                    if (disponibleArma[3, jugador - 1, jugadorSeleccionado[jugador - 1]] != 0 && disponibleArma[3, jugador - 1, jugadorSeleccionado[jugador - 1]] != 2 && disponibleArma[3, jugador - 1, jugadorSeleccionado[jugador - 1]] != 5)
                                    {
                                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                                        {
                                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -3;
                                        }
                                        compruebaCarencia = false;
                                    }
                                    else
                                    {
                                        compruebaCarencia = true;
                                    }
                                }
                                break;
                        }
                    }

                    // A reset happens only when compruebaCarencia survived both checks and the
                    // current code is -3 or 0 and above. Other negative codes, -6 included, are
                    // not reset here; LimitaRange is the shown code that changes -6.
                    if (compruebaCarencia == true)
                    {
                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -3 || disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0)
                        {
                            // Outside extended range, an Extended Range move returns to -6 and any
                            // other move to 0. In extended range, the Extended Range move becomes
                            // 0 and others 2. Example: a normal move at -3 that now passes with
                            // extended true ends at 2; a code of 1 is rewritten the same way.
                            if (extended == false)
                            {
                                if (movimientos[i, 0, jugador - 1, jugadorSeleccionado[jugador - 1]] == "Extended Range") disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -6;
                                else disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
                            }
                            else
                            {
                                if (movimientos[i, 0, jugador - 1, jugadorSeleccionado[jugador - 1]] == "Extended Range") disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
                                else disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 2;
                            }
                        }
                    }
                }
            }

            // Attributes come from the comma list in weapons column 5 via EstaAtributo. The two
            // tests on slot 0 cannot both hold, so at most one CambiaEspadaDaga call runs. None
            // runs when slot 0 is 1 and slot 1 nonzero, or when slot 0 is any value other than 0
            // or 1.
            if (EstaAtributo("Attack Modifier Change", jugador))
            {
                if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 1 && disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                {
                    CambiaEspadaDaga(jugador, 1);
                }

                if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                {
                    CambiaEspadaDaga(jugador, 0);
                }
            }
            // Makes exactly one CambiaEspadaDaga call: 1 if either slot 0 or slot 1 equals 1, and
            // 0 otherwise. If both attributes are present, this call runs last.
            if (EstaAtributo("Not Dual Modifier Change", jugador))
            {
                if (disponibleArma[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 1 || disponibleArma[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                {
                    CambiaEspadaDaga(jugador, 1);
                }
                else
                {
                    CambiaEspadaDaga(jugador, 0);
                }
            }

            // These run after every checked slot has its new code, in this order.
            RestriccionAtaque(jugador);
            DanyaArma(jugador);
        }

        /// <summary>
        /// Toggles range codes for the selected fighter of side jugador without redoing the energy
        /// or weapon checks. All 40 slots are visited, null names included, since comparing a null
        /// name to the string is simply false.
        /// </summary>
        private void LimitaRange(bool extended, int jugador)
        {
            for (int i = 0; i < 40; i++)
            {
                if (extended == false)
                {
                    // Outside extended range, an Extended Range move with code 0 or above is set
                    // to -6; a -3 code is kept.
                    if (movimientos[i, 0, jugador - 1, jugadorSeleccionado[jugador - 1]] == "Extended Range")
                    {
                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0)
                        {
                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -6;
                        }
                    }
                    else
                    {
                        // Other moves found at -6 are set to 2, so after this pass only Extended
                        // Range moves hold -6.
                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                        {
                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 2;
                        }
                    }
                }
                else
                {
                    // In extended range, only an Extended Range move at -6 is changed, to 0; other
                    // moves keep their code.
                    if (movimientos[i, 0, jugador - 1, jugadorSeleccionado[jugador - 1]] == "Extended Range")
                    {
                        if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == -6)
                        {
                            disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
                        }
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 for every name except the single one checked, which gets 3, or 4 on pages 5,
        /// 11 and 51. The comparison is exact and case-sensitive.
        /// </summary>
        private int CalculaAltura(int pagina, string nombre, int jugador)
        {
            int altura = 0;
            if (nombre == "alice")
            {
                altura = 3;
                if (pagina == 5 || pagina == 11 || pagina == 51)
                {
                    altura = 4;
                }
            }

            return altura;
        }

        /// <summary>
        /// The timer is stopped first so no tick runs against windows that are being closed. Every
        /// fighter's window is told to continue before it is closed.
        /// </summary>
        private void FormBatalla_FormClosing(object sender, FormClosingEventArgs e)
        {
            temporizador.Stop();
            // Each side has oponentesSimultaneos[i] windows in flPlayer. Each of those entries
            // must be non-null here, or the call throws NullReferenceException.
            for (int i = 0; i < 2; i++)
                for (int k = 0; k < oponentesSimultaneos[i]; k++)
                {
                    flPlayer[i, k].SetContinuaFormulario();
                    flPlayer[i, k].Close();
                }
        }

        /// <summary>
        /// Sets the status label of both sides in column repeticion of etiquetasStatus from the
        /// selected fighter's statusPlayer code. It gives the label a colour and text from
        /// DevuelveCadenaLenguaje. Nothing is returned; the label taken from the array is changed
        /// in place.
        /// </summary>
        private void PonStatus(int repeticion)
        {
            for (int i = 1; i < 3; i++)
            {
                Label etiqueta = new Label();
                Label etiquetaStatus = new Label();
                int status = 0;
                // repeticion must be a valid column of etiquetasStatus for both rows.
                etiqueta = etiquetasStatus[i - 1, repeticion];
                status = statusPlayer[i - 1, jugadorSeleccionado[i - 1]];
                switch (status)
                {
                    case 0:
                        etiqueta.ForeColor = System.Drawing.Color.Black;
                        etiqueta.Text = DevuelveCadenaLenguaje("Normal");
                        break;
                    case 1:
                        etiqueta.ForeColor = System.Drawing.Color.Red;
                        etiqueta.Text = DevuelveCadenaLenguaje("Golpeado");
                        break;
                    case 2:
                        etiqueta.ForeColor = System.Drawing.Color.Blue;
                        // Amounts are appended after the localized text with a fixed sign; e.g.
                        // status 2 with temporaryEffect 5 shows the Recuperacion text followed by
                        // (+5 BP).
                        etiqueta.Text = DevuelveCadenaLenguaje("Recuperacion") + " (+" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 3:
                        etiqueta.ForeColor = System.Drawing.Color.Green;
                        // Status 3 is the only case that reads curseDamagePlayer rather than
                        // temporaryEffect.
                        etiqueta.Text = DevuelveCadenaLenguaje("Veneno") + " (-" + curseDamagePlayer[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 4:
                        etiqueta.ForeColor = System.Drawing.Color.Gray;
                        etiqueta.Text = DevuelveCadenaLenguaje("Petrificacion");
                        break;
                    case 5:
                        etiqueta.ForeColor = System.Drawing.Color.DarkGoldenrod;
                        etiqueta.Text = DevuelveCadenaLenguaje("Autolesion") + " (-" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 6:
                        etiqueta.ForeColor = System.Drawing.Color.Purple;
                        etiqueta.Text = DevuelveCadenaLenguaje("Drenaje_Perdida") + " (-" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 7:
                        etiqueta.ForeColor = System.Drawing.Color.DarkSlateBlue;
                        etiqueta.Text = DevuelveCadenaLenguaje("Drenaje_Recuperacion") + " (+" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 8:
                        etiqueta.ForeColor = System.Drawing.Color.Magenta;
                        etiqueta.Text = DevuelveCadenaLenguaje("Ganancia") + " (-" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 9:
                        etiqueta.ForeColor = System.Drawing.Color.Black;
                        etiqueta.Text = DevuelveCadenaLenguaje("Desmaterializacion");
                        break;
                    case 10:
                        etiqueta.ForeColor = System.Drawing.Color.Red;
                        etiqueta.Text = DevuelveCadenaLenguaje("Menos_Max_BP") + " (-" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 11:
                        etiqueta.ForeColor = System.Drawing.Color.Blue;
                        etiqueta.Text = DevuelveCadenaLenguaje("Mas_Max_BP") + " (+" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 12:
                        etiqueta.ForeColor = System.Drawing.Color.Red;
                        // Status 12 prints the value with no sign of its own.
                        etiqueta.Text = DevuelveCadenaLenguaje("Indirecto") + " (" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    case 13:
                        etiqueta.ForeColor = System.Drawing.Color.Teal;
                        etiqueta.Text = DevuelveCadenaLenguaje("Congelado");
                        break;
                    case 14:
                        etiqueta.ForeColor = System.Drawing.Color.Gray;
                        etiqueta.Text = DevuelveCadenaLenguaje("Rendicion");
                        break;
                    case 15:
                        etiqueta.ForeColor = System.Drawing.Color.Gray;
                        etiqueta.Text = DevuelveCadenaLenguaje("KO");
                        break;
                    case 16:
                        etiqueta.ForeColor = System.Drawing.Color.Chocolate;
                        etiqueta.Text = DevuelveCadenaLenguaje("Medio_BP");
                        break;
                    case 17:
                        etiqueta.ForeColor = System.Drawing.Color.Magenta;
                        etiqueta.Text = DevuelveCadenaLenguaje("Drenaje_Ganancia") + " (+" + temporaryEffect[i - 1, jugadorSeleccionado[i - 1]] + " BP)";
                        break;
                    // Codes outside 0 to 17 show the literal text Unknown, which is not passed
                    // through DevuelveCadenaLenguaje.
                    default:
                        etiqueta.ForeColor = System.Drawing.Color.Black;
                        etiqueta.Text = "Unknown";
                        break;
                }
            }
        }

        /// <summary>
        /// Tells whether atributo is one of the comma-separated entries in column 5 of weapons for
        /// the selected fighter of side jugador.
        /// </summary>
        private bool EstaAtributo(string atributo, int jugador)
        {
            bool hayAtributo = false;
            // Entries are matched exactly with no trimming: "A,B" contains B, but "A, B" does not,
            // because the second entry is " B". A null column throws on Split.
            string[] atributos = weapons[5, jugador - 1, jugadorSeleccionado[jugador - 1]].Split(',');
            for (int i = 0; i < atributos.Length; i++)
            {
                if (atributos[i] == atributo) hayAtributo = true;
            }

            return hayAtributo;
        }

        /// <summary>
        /// Applies a style chosen for side jugador. Calls for a CPU-controlled side are ignored
        /// entirely, including the online message.
        /// </summary>
        public void SetEstilo(int jugador, int estilo)
        {

            if (controlaCPU[jugador - 1] == false)
            {
                // With no hypnosis restriction (empty or null), the style is stored for the
                // selected fighter.
                if (hipnosisRestriccion[jugador - 1, jugadorSeleccionado[jugador - 1]] == "" || hipnosisRestriccion[jugador - 1, jugadorSeleccionado[jugador - 1]] == null)
                {
                    estiloPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] = estilo;
                }
                else
                {
                    // While a restriction is set, only style 1 has an effect. It copies the
                    // restriction into hipnosisActivada at index 2 - jugador (side 1 writes index
                    // 1, side 2 writes index 0), clears it, then calls DesactivaHipnosis. Any
                    // other style is dropped.
                    if (estilo == 1)
                    {
                        hipnosisActivada[2 - jugador] = hipnosisRestriccion[jugador - 1, jugadorSeleccionado[jugador - 1]];
                        hipnosisRestriccion[jugador - 1, jugadorSeleccionado[jugador - 1]] = "";
                        DesactivaHipnosis(jugador);
                    }
                }
                // Only side 1 sends Style= with the requested value through MandaOnline. It does
                // so even when the style was not stored because of a restriction.
                if (modoOnline)
                {
                    if (jugador == 1)
                    {
                        MandaOnline("Style=" + estilo);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the Style Choices tag through ExtraeEtiquetas and passes two style strings to the
        /// window of fighter seleccionado (1-based) of side jugador. Returns true only when the tag
        /// was non-empty; the window is initialised in either case.
        /// </summary>
        private bool MuestraEstilo(int jugador, int seleccionado, string nombre)
        {
            bool hayEstilos = false;
            // Two empty strings are the default, so an empty tag gives InicializaEstilo two empty
            // values.
            string[] estilos = new string[2];
            for (int i = 0; i < estilos.Length; i++) estilos[i] = "";
            string datos = ExtraeEtiquetas("Style Choices", jugador);
            if (datos != "")
            {
                estilos = datos.Split('|');
                // Parts are split on '|', and each part after the first loses its first character;
                // e.g. "A| B" gives A and B. The data needs at least one '|' and a non-empty part
                // after each one, or estilos[1] or Substring(1) throws.
                for (int i = 1; i < estilos.Length; i++) estilos[i] = estilos[i].Substring(1);
                hayEstilos = true;
            }

            flPlayer[jugador - 1, seleccionado - 1].InicializaEstilo(estilos[0], estilos[1]);

            return hayEstilos;
        }

        /// <summary>
        /// Ends the match for a side whose selected fighter has no move at code 1 among slots 0 to
        /// 31. For that side, finPartida is set and the fighter is flagged in jugadorIncapacitado.
        /// Both sides are checked on each call, and nothing here sets either flag back to false.
        /// </summary>
        private void CompruebaIncapacitacion()
        {
            for (int i = 0; i < 2; i++)
            {
                bool hayMovimientos = true;
                int mov = 0;
                // Only the first 32 slots are scanned, so a code of 1 in slots 32 to 39 does not
                // keep a fighter in the match.
                for (int j = 0; j < 32; j++)
                {
                    if (disponiblePlayer[j, i, jugadorSeleccionado[i]] == 1)
                    {
                        hayMovimientos = false;
                        mov = j;
                    }
                }
                // hayMovimientos stays true only if no scanned slot held 1; e.g. a fighter whose
                // slots hold only 0, 2, -3 and -6 ends the match.
                if (hayMovimientos)
                {
                    finPartida = true;
                    jugadorIncapacitado[i, jugadorSeleccionado[i]] = true;
                }
            }
        }

        /// <summary>
        /// Stopping the timer halts the battle ticks until ContinuaJuego starts it again.
        /// </summary>
        public void PausaJuego()
        {
            temporizador.Stop();
        }

        public void ContinuaJuego()
        {
            // Restarts the timer only if each side is human-controlled or has a nonzero
            // ataquesFaltan. E.g. when side 2 is CPU-controlled with ataquesFaltan[1] at 0, the
            // timer stays stopped.
            if ((controlaCPU[0] == false || ataquesFaltan[0] != 0) && (controlaCPU[1] == false || ataquesFaltan[1] != 0))
                temporizador.Start();
        }

        /// <summary>
        /// Stores the value on the form and forwards it to the selected fighter's window of each
        /// side. Here jugadorSeleccionado is used directly as the zero-based window index, and a
        /// side with no window at that index is skipped.
        /// </summary>
        public void SetQuickSelect(int quick)
        {
            quickSelect = quick;
            if (flPlayer[0, jugadorSeleccionado[0]] != null) flPlayer[0, jugadorSeleccionado[0]].SetQuickSelect(quick);
            if (flPlayer[1, jugadorSeleccionado[1]] != null) flPlayer[1, jugadorSeleccionado[1]].SetQuickSelect(quick);
        }
    }
}
