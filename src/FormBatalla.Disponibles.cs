/*
 * Works out which of the 40 move slots the selected character of a side may use, and how the
 * computer picks and ranks among them. DisponibleMovimientos resets the per-slot availability
 * codes in disponiblePlayer, and RestriccionAtaque passes that same array to the character's
 * flPlayer object through DeshabilitaAtaque. CPUSelectMoves considers only slots whose code is 1
 * and builds a list of slot and modifier pairs. On difficulty 3 it reads learned values from a
 * column chosen by DevuelveEstado, which branches on DevuelveWeaponSystem. Most methods take a
 * 1-based player number and index with jugador - 1, but comprobarDanioContinuo and
 * OponenteArmaMetal take a 0-based index.
 */
using System;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace QBBattle
{
    public partial class FormBatalla : Form
    {
        /// <summary>
        /// Recomputes availability codes for every slot of the player's selected character.
        /// Non-negative codes and -4 become 0, while the other negative codes survive. Slots with
        /// no move name become -5, and slots naming "Extended Range" in either of the first two
        /// columns become -6 unless they already hold a negative code.
        /// </summary>
        private void DisponibleMovimientos(int jugador)
        {
            for (int cont = 0; cont < 40; cont++)
            {
                if (disponiblePlayer[cont, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0)
                {
                    disponiblePlayer[cont, jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
                }

                // Checked after the first test, so a -4 is still negative here and gets cleared on
                // its own.
                if (disponiblePlayer[cont, jugador - 1, jugadorSeleccionado[jugador - 1]] == -4)
                {
                    disponiblePlayer[cont, jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
                }

                if (movimientos[cont, 0, jugador - 1, jugadorSeleccionado[jugador - 1]] == null) //Me evito movimientos no declarados al principio
                {
                    disponiblePlayer[cont, jugador - 1, jugadorSeleccionado[jugador - 1]] = -5;
                }

                string ExtendedRange = "Extended Range";
                // The whole table is rescanned on every outer pass. A slot reset to 0 earlier in
                // the same pass is therefore marked -6 again before the method ends.
                for (int comp = 0; comp < 40; comp++)
                {
                    if (movimientos[comp, 0, jugador - 1, jugadorSeleccionado[jugador - 1]] == ExtendedRange || movimientos[comp, 1, jugador - 1, jugadorSeleccionado[jugador - 1]] == ExtendedRange)
                    {
                        if (disponiblePlayer[comp, jugador - 1, jugadorSeleccionado[jugador - 1]] >= 0)
                        {
                            disponiblePlayer[comp, jugador - 1, jugadorSeleccionado[jugador - 1]] = -6;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Chooses the acting side's flPlayer entry and passes its own height first and the
        /// opponent's height second, along with the shared disponiblePlayer array, so that call can
        /// change availability codes in place.
        /// </summary>
        private void RestriccionAtaque(int jugador)
        {
            if (jugador == 1)
            {
                flPlayer[0, jugadorSeleccionado[0]].DeshabilitaAtaque(disponiblePlayer, jugador, heightPlayer[0, jugadorSeleccionado[0]], heightPlayer[1, jugadorSeleccionado[1]], scorePlusPlayer[0, jugadorSeleccionado[0]], scoringPlusMove, cantidadAdrenalina);
            }
            else
            {
                flPlayer[1, jugadorSeleccionado[1]].DeshabilitaAtaque(disponiblePlayer, jugador, heightPlayer[1, jugadorSeleccionado[1]], heightPlayer[0, jugadorSeleccionado[0]], scorePlusPlayer[1, jugadorSeleccionado[1]], scoringPlusMove, cantidadAdrenalina);
            }
        }

        /// <summary>
        /// Takes a 0-based side index and inspects the opponent's (1 - jugador) repeated maneuvers.
        /// It returns true if any entry starts with "Repeat " but not "Repeat self " and contains "
        /// DAMAGE " and " UNTIL EXTENDED RANGE" in any letter case. Null entries are skipped.
        /// </summary>
        private bool comprobarDanioContinuo(int jugador)
        {
            bool DanioContinuo = false;
            for (int p = 0; p < maxRepeticionesPermitidas; p++)
            {
                for (int m = 0; m < 5; m++)
                {
                    if (repeatedManeuvers[(1 - jugador), jugadorSeleccionado[1 - jugador], p, m] != null)
                    {
                        if (repeatedManeuvers[(1 - jugador), jugadorSeleccionado[1 - jugador], p, m].StartsWith("Repeat ") && !repeatedManeuvers[(1 - jugador), jugadorSeleccionado[1 - jugador], p, m].StartsWith("Repeat self ") && repeatedManeuvers[(1 - jugador), jugadorSeleccionado[1 - jugador], p, m].ToUpper().Contains(" DAMAGE ") && repeatedManeuvers[(1 - jugador), jugadorSeleccionado[1 - jugador], p, m].ToUpper().Contains(" UNTIL EXTENDED RANGE"))
                        {
                            DanioContinuo = true;
                        }
                    }
                }
            }
            return DanioContinuo;
        }

        /// <summary>
        /// Returns a 40 by 2 table in which each row holds a slot index and its attack modifier,
        /// packed from row 0 upward for the slots coded 1. Unused rows keep -1 and -40.
        /// </summary>
        private int[,] CPUSelectMoves(int jugador)
        {
            int[,] movimientosSeleccionados = new int[40, 2];
            int Comp2 = 0;
            while (Comp2 < 40)
            {
                movimientosSeleccionados[Comp2, 0] = -1;
                movimientosSeleccionados[Comp2, 1] = -40;
                Comp2++;
            }
            int comp = 0, Comp = 0, highScorer = -1, estatusMover = DevuelveEstado(jugador);
            // Seeding from the current millisecond gives values from 0 to 999. rand.Next(5) gives
            // 0 to 4, so the check random < 3 passes with three chances in five.
            Random rand = new Random(DateTime.Now.Millisecond);
            int random = rand.Next(5);
            while (comp < 40)
            {
                if (disponiblePlayer[comp, jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                {
                    // When the character is fatigued (turnosCansancio is not -1) or the opponent
                    // has a continuing-damage repeat, a move whose column 2 is "16" is remembered
                    // by its output row so it can be moved to the front later. If several match,
                    // the last one wins.
                    if (((turnosCansancio[(jugador - 1), jugadorSeleccionado[jugador - 1]] != -1) || comprobarDanioContinuo(jugador - 1)) && random < 3)
                    {
                        if (movimientos[comp, 2, jugador - 1, jugadorSeleccionado[jugador - 1]] == "16")
                            highScorer = Comp;
                    }
                        
                    movimientosSeleccionados[Comp, 0] = comp;

                    if (dificultad != 3)
                    {
                        // Column 4 holds modifiers separated by '/'. The index chosen through
                        // CambiaEspadaDaga picks one, and an out-of-range index falls back to the
                        // first. For example, "2/4" with index 1 gives 4, and with index 3 gives
                        // 2.
                        string[] modificadores = movimientos[comp, 4, jugador - 1, jugadorSeleccionado[jugador - 1]].Split('/');
                        if(seleccionaModificador[(jugador - 1), jugadorSeleccionado[jugador - 1]] < modificadores.Length)
                        {
                            movimientosSeleccionados[Comp, 1] = int.Parse(modificadores[seleccionaModificador[(jugador - 1), jugadorSeleccionado[jugador - 1]]]);
                        }
                        else
                        {
                            movimientosSeleccionados[Comp, 1] = int.Parse(modificadores[0]);
                        }
                    }
                    else
                    {
                        // A character counts as low HP when missing HP is at least current HP.
                        // With max 20, current 10 is low (10 >= 10) and current 11 is not. Learned
                        // values are stored in two columns per weapon state: state 2 at low HP
                        // reads column 5.
                        int seleccionado = 0, IA, mayor;
                        //0-Full HP 1-Low HP
                        if ((maxHpPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]] - hpPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]]) >= hpPlayer[(jugador- 1), jugadorSeleccionado[jugador - 1]])
                            seleccionado = 1;
                        //Valores Memorizados del movimiento
                        IA = inteligenciaArtificial[(comp), (estatusMover * 2) + seleccionado, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        // A stored 6 means the maximum was learned, and only that value may keep 6
                        // after bonuses. A stored 0 marks the move as skipped, whatever the
                        // bonuses are.
                        bool maximoAprendido = false, saltar = false;
                        //Me aseguro que no sale del 0-6 por exceso o defecto
                        if (IA == 6) maximoAprendido = true;
                        if (IA == 0) saltar = true;
                        //Efecto de movimientos especiales
                        IA += scoringPlusMove[comp, jugador - 1, jugadorSeleccionado[jugador - 1]];
                        IA += mejoras[comp, (jugador - 1), jugadorSeleccionado[jugador - 1]];
                        IA -= nuevoDanyos[comp, jugador - 1, jugadorSeleccionado[jugador - 1]]; //Optimiza evitando el daño doble
                        //Mayor >5
                        if (IA > 5)
                        {
                            // Clamping happens before variacionModificador is added, so the final
                            // value can still go past 6. For example, stored 6 plus 2 bonus clamps
                            // to 6, and a variation of 1 then gives 7.
                            if (maximoAprendido) IA = 6;
                            else IA = 5;
                        }
                        IA += variacionModificador[comp, (jugador - 1), jugadorSeleccionado[jugador - 1]];
                        mayor = IA;
                        // Any move not marked skipped gets at least 1, so penalties alone never
                        // drop it to 0.
                        if (mayor < 1)
                        {
                            if (saltar) mayor = 0;
                            else mayor = 1;
                        }

                        movimientosSeleccionados[Comp, 1] = mayor;
                        // A skipped slot has its row blanked to -1 and -1, and Comp is stepped
                        // back so the next usable slot reuses the row. If no later slot is usable,
                        // the row stays at -1 and -1.
                        if (saltar == true)
                        {
                            movimientosSeleccionados[Comp, 0] = -1;
                            movimientosSeleccionados[Comp, 1] = -1;
                            Comp--;
                        }
                    }
                        
                    Comp++;
                }

                comp++;
            }

            // Swaps the remembered row with row 0 so that move comes first. If it was already row
            // 0, the swap changes nothing.
            if (highScorer != -1)
            {
                int copiaID = movimientosSeleccionados[0, 0], copiaMod = movimientosSeleccionados[0, 1];
                movimientosSeleccionados[0, 0] = movimientosSeleccionados[highScorer, 0];
                movimientosSeleccionados[0, 1] = movimientosSeleccionados[highScorer, 1];
                movimientosSeleccionados[highScorer, 0] = copiaID;
                movimientosSeleccionados[highScorer, 1] = copiaMod;
            }
            
            return movimientosSeleccionados;
        }
        /// <summary>
        /// Maps the weapon system and the per-weapon entries of disponibleWeapons (tested against
        /// 0) to a state number. CPUSelectMoves uses it as a column pair (state * 2 and state * 2 +
        /// 1). The result is 0 when no branch applies.
        /// </summary>
        private int DevuelveEstado(int jugador)
        {
            int estado = 0;
            switch (DevuelveWeaponSystem(jugador))
            {
                // System 1 uses weapons 0 to 2. With 0 and 1 both at zero it returns 4. With only
                // 0 at zero it returns 5 if 2 is also zero and 3 otherwise. With only 1 at zero it
                // returns 5 or 2 in the same way. With only 2 at zero it returns 1.
                case 1:
                    if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                    {
                        if (disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            estado = 4;
                        }
                        else
                        {
                            if (disponibleWeapons[2, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                                estado = 5;
                            else
                                estado = 3;
                        }
                    }
                    else
                    {
                        if (disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            if (disponibleWeapons[2, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                            {
                                estado = 5;
                            }
                            else
                            {
                                estado = 2;
                            }
                        }
                        else
                        {
                            if (disponibleWeapons[2, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                                estado = 1;
                        }
                    }
                    break;
                case 2:
                    // System 2 counts a zero weapon only if its disparosJugador count is above 0.
                    // Both counted gives 3, one counted gives 2, and zero weapons with no shots
                    // give 1. Otherwise weapon 3 at zero gives 4.
                    if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0 || disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                    {
                        if ((disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0 && disparosJugador[0, jugador - 1, jugadorSeleccionado[jugador - 1]] > 0) || (disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0 && disparosJugador[1, jugador - 1, jugadorSeleccionado[jugador - 1]] > 0))
                        {
                            if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0 && disparosJugador[0, jugador - 1, jugadorSeleccionado[jugador - 1]] > 0 && disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0 && disparosJugador[1, jugador - 1, jugadorSeleccionado[jugador - 1]] > 0)
                            {
                                estado = 3;
                            }
                            else
                                estado = 2;
                        }
                        else
                            estado = 1;
                    }
                    else
                    {
                        if (disponibleWeapons[3, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                            estado = 4;
                    }
                    break;
                // System 3 returns 0 unless weapon 0 is zero, and then it returns 2 when powerMax
                // is 1, else 1.
                case 3:
                    if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                    {
                        if (powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                            estado = 2;
                        else
                        {
                            estado = 1;
                        }
                    }
                    break;
                // System 4 returns powerMax unchanged, so its range decides which learned-value
                // columns are read.
                case 4:
                    estado = powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]];
                    break;
                // System 5 returns 3 or 2 when powerMax is 1, depending on whether weapon 0 is
                // zero, and otherwise 1 or 0 in the same way.
                case 5:
                    if (powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1)
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                            estado = 3;
                        else
                            estado = 2;
                    }
                    else
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                            estado = 1;
                    }
                    break;
                // With or without the modifier-change attributes, the mapping is the same: weapons
                // 0 and 1 both zero give 3, only 0 gives 1, only 1 gives 2, and neither gives 0.
                default:
                    if (EstaAtributo("Attack Modifier Change", jugador) || EstaAtributo("Not Dual Modifier Change", jugador))
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            if (disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                                estado = 3;
                            else
                                estado = 1;
                        }
                        else
                        {
                            if (disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                                estado = 2;
                        }
                    }
                    else
                    {
                        if (disponibleWeapons[0, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                        {
                            if (disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                                estado = 3;
                            else
                                estado = 1;
                        }
                        else
                        {
                            if (disponibleWeapons[1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                                estado = 2;
                        }
                    }
                    break;
            }
            return estado;
        }

        /// <summary>
        /// Records the chosen modifier index, which CPUSelectMoves reads below difficulty 3 to pick
        /// among the '/'-separated modifiers, and forwards the same index to the side's flPlayer
        /// object.
        /// </summary>
        private void CambiaEspadaDaga(int jugador, int estado)
        {
            seleccionaModificador[(jugador - 1), jugadorSeleccionado[jugador - 1]] = estado;
            if (jugador == 1)
                flPlayer[0, jugadorSeleccionado[0]].CambiaModificador(estado);
            else
                flPlayer[1, jugadorSeleccionado[1]].CambiaModificador(estado);
        }
        /// <summary>
        /// Takes a 0-based side index, used directly for arrays and plus one for EstaAtributo.
        /// "Metal Weapon First" is checked before "Metal Weapon Always", so a side with both counts
        /// as metal only while weapon 0 is zero.
        /// </summary>
        private bool OponenteArmaMetal(int jugador)
        {
            bool metal = false;
            if (EstaAtributo("Metal Weapon", jugador + 1) || EstaAtributo("Metal Weapon Always", jugador + 1) || EstaAtributo("Metal Weapon First", jugador + 1))
            {
                if (EstaAtributo("Metal Weapon First", jugador + 1))
                {
                    if (disponibleWeapons[0, jugador, jugadorSeleccionado[jugador]] == 0)
                        metal = true;
                }
                else
                {
                    if (EstaAtributo("Metal Weapon Always", jugador + 1))
                        metal = true;
                    else
                    {
                        // With plain "Metal Weapon", any of weapons 0, 1 or 3 at zero counts as
                        // metal, but weapon 1 only if the side lacks "Second Weapon Artifact".
                        if (disponibleWeapons[0, jugador, jugadorSeleccionado[jugador]] == 0 || (disponibleWeapons[1, jugador, jugadorSeleccionado[jugador]] == 0 && !EstaAtributo("Second Weapon Artifact", jugador + 1)) || disponibleWeapons[3, jugador, jugadorSeleccionado[jugador]] == 0)
                            metal = true;
                    }
                }
            }
            return metal;
        }
        /// <summary>
        /// Each attribute check overwrites the previous result, so if several weapon systems are
        /// present the last one listed wins (5 beats 1). With none present it returns 0, which
        /// sends DevuelveEstado to its default case.
        /// </summary>
        private int DevuelveWeaponSystem(int jugador)
        {
            int Devuelto = 0;
            if (EstaAtributo("Weapon System = Choose Main-Second-Shield", jugador))
                Devuelto = 1;
            if (EstaAtributo("Weapon System = Dual Pistols and Third", jugador))
                Devuelto = 2;
            if (EstaAtributo("Weapon System = Activate-Energy Use", jugador))
                Devuelto = 3;
            if (EstaAtributo("Weapon System = Activate Unarmed", jugador))
                Devuelto = 4;
            if (EstaAtributo("Weapon System = Main-Activate", jugador))
                Devuelto = 5;
            return Devuelto;
        }
    }
}
