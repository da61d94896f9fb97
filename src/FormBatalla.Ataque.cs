/*
 * Resolves one exchange of page choices between the two sides of a battle. HazAtaque turns each
 * active field's chosen pages into page changes in both fighters' books, scores the damage each
 * side deals from the defender's book, the chosen move and many modifiers, and subtracts it from
 * provisional hit points. RestaDanyo then applies one side's damage to real hit points or to a
 * secondary pool. Sides are 0-based in the arrays and 1-based in calls such as ManejaBPJugador,
 * GetRestriccion and RestaDanyo. All state lives in the form's arrays, indexed by side and by
 * jugadorSeleccionado, which HazAtaque switches per field in multiplayer and restores at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Libreria;

namespace QBBattle
{
    public partial class FormBatalla : Form
    {
        /// <summary>
        /// Walks fields 0 to numeroAtaques - 1. Inactive fields, and every field once finPartida is
        /// set, skip scoring, but the multiplayer bookkeeping after each field still runs.
        /// </summary>
        private void HazAtaque()
        {
            hazCounter();
            // Keeps the multiplayer side's selected fighter from before the loop, so the selection
            // can be restored at the end.
            int nuevoJugador = 0;

            if(jugadorMultiple != -1)
                nuevoJugador = jugadorSeleccionado[jugadorMultiple - 1];

            //Guardo los disponibles antes de pulsar un numero		
            for (int ss = 0; ss < 2; ss++)
            {
                // Taken once before any field. It is read back at 480 to restore the other side's
                // availability after field 0.
                for (int s = 0; s < 32; s++)
                {
                    originalDisponiblePlayer[s, ss, jugadorSeleccionado[ss]] =
                        disponiblePlayer[s, ss, jugadorSeleccionado[ss]];
                }
            }

            for (int i = 0; i < numeroAtaques; i++)
            {
                if (campoActivo[i] && !finPartida)
                {
                    // In multiplayer, field i is fought by fighter i of the side at index
                    // jugadorMultiple - 1, because jugadorMultiple is 1-based.
                    if (jugadorMultiple != -1 && numeroAtaques > 0)
                        jugadorSeleccionado[jugadorMultiple - 1] = i;
                    //Reinicio variables...
                    for (int cc = 0; cc < 2; cc++)
                    {
                        for (int c = 0; c < oponentesSimultaneos[cc]; c++)
                        {
                            // The flags are taken before this field is scored. A doubleDamageNext
                            // set during the field is therefore not cleared at 455 and carries
                            // over to the next attack.
                            borraDoubleScoreTemporal[cc,c] =
                                doubleDamageNext[cc,c] != "" &&
                                doubleDamageNext[cc,c] != null;
                        }
                    }

					for ( int i2 = 0; i2 < 40; i2++) {
						for ( int j2 = 0; j2 < 2; j2++) {
							for ( int k2 = 0; k2 < oponentesSimultaneos[j2]; k2++) {								
								// Copied before the loop at 99 zeroes scoringPlusMove, so every
								// pass still reads the move bonuses that stood before the attack.
								provisionalScoringPlusMove[i2,j2,k2] =
								    scoringPlusMove[i2,j2,k2];
							}
						}
					}

                    // Again, reseteo variables
                    for (int r = 0; r < 2; r++)
                    {
                        // These snapshots feed the book reset at 115, which restores the state
                        // when a rerun finds the page changed.
                        provisionalPaginaPlayer[r,
                        jugadorSeleccionado[r]] =
                        paginaPlayer[r, jugadorSeleccionado[r]];
                        for (int k = 0; k < 5; k++)
                        {
                            provisionalDisponibleWeapons[k, r,
                                jugadorSeleccionado[r]] =
                                disponibleWeapons[k, r, jugadorSeleccionado[r]];
                        }
                        for (int k = 0; k < 32; k++)
                        {
                            provisionalDisponiblePlayer[k, r,
                                jugadorSeleccionado[r]] =
                                disponiblePlayer[k, r, jugadorSeleccionado[r]];
                        }
                        provisionalPowerMax[r, jugadorSeleccionado[r]] =
                            powerMax[r, jugadorSeleccionado[r]];
                    }

                    // Reset per field, so a side that deals nothing ends with 0.
                    totalDamage[0, jugadorSeleccionado[0]] = 0;
                    totalDamage[1, jugadorSeleccionado[1]] = 0;

                    // Height above 4 counts as flying: height 5 gives true, height 4 gives false.
                    volando[0, jugadorSeleccionado[0]] = heightPlayer[0, jugadorSeleccionado[0]] > 4;
                    volando[1, jugadorSeleccionado[1]] = heightPlayer[1, jugadorSeleccionado[1]] > 4;

                    // Maps the displayed page number to an index. Text "10" gives (10 - 2) / 2 =
                    // 4. The decimal result goes through ToString and int.Parse, so the text must
                    // give a whole number.
                    int enteroPagina1 = int
                        .Parse(((decimal
                        .Parse(paginaElegidaJugador[0, i].Text) - 2) / 2).ToString());
                    int enteroPagina2 = int
                        .Parse(((decimal
                        .Parse(paginaElegidaJugador[1, i].Text) - 2) /2).ToString());

                    // Both books receive both choices in swapped order: book 1 gets side 0's
                    // choice first, and book 0 gets side 1's choice first. The returned page
                    // becomes that side's current page.
                    paginaPlayer[1, jugadorSeleccionado[1]] = (decimal)
                        libroPlayer[1, jugadorSeleccionado[1]].CambiaPagina(
                        enteroPagina1
                        , enteroPagina2);
                    paginaPlayer[0, jugadorSeleccionado[0]] = (decimal)
                        libroPlayer[0, jugadorSeleccionado[0]].CambiaPagina(
                        enteroPagina2,
                        enteroPagina1);

                    // Runs only while cambiaPaginas is set. It is cleared near the end of each
                    // pass, and the pass repeats only if it is true again after the GetRestriccion
                    // calls.
                    while (cambiaPaginas)
                    {
                        for (int r = 0; r < 2; r++)
                        {
                            for (int j = 0; j < oponentesSimultaneos[r]; j++)
                            {

								// Live move bonuses are zeroed on every pass; scoring below reads
								// the copy taken at 49 instead.
								for( int k = 0; k < 40; k++) {								
									scoringPlusMove[k,r,j] = 0;								
								}
								scorePlusPlayer[r,jugadorSeleccionado[r]] = 0;
							}
						}
							
						//Reset Books
						for( int j = 0; j < 2; j ++) {
							// When the page differs from the snapshot, weapons, availability and
							// power max return to their pre-attack values. The snapshot page is
							// then updated, so this restore happens once per page change, and
							// CambiaArmas refreshes the fighter's weapons.
							if(provisionalPaginaPlayer[j, jugadorSeleccionado[j]] !=
							      paginaPlayer[j, jugadorSeleccionado[j]]) {
								for (int k = 0; k < 5; k++) {
									disponibleWeapons[k, j,
									    jugadorSeleccionado[j]] =
									    provisionalDisponibleWeapons[k, j,
									    jugadorSeleccionado[j]];
								}
								for (int k = 0; k < 32; k++) {
									disponiblePlayer[k, j,
									    jugadorSeleccionado[j]] =
									    provisionalDisponiblePlayer[k, j,
									    jugadorSeleccionado[j]];
								}
								powerMax[j, jugadorSeleccionado[j]] =
								    provisionalPowerMax[j, jugadorSeleccionado[j]];
								provisionalPaginaPlayer[j,
								    jugadorSeleccionado[j]] =
								    paginaPlayer[j, jugadorSeleccionado[j]];
								flPlayer[j, jugadorSeleccionado[j]].CambiaArmas(weapons,
								    disponibleWeapons);
							}
						}
						// paginaPlayer holds decimals, so each page goes through ToString and
						// int.Parse to become an int.
						libroPlayer[0, jugadorSeleccionado[0]].CambiaPaginaActual
						    (int.Parse(paginaPlayer[0, jugadorSeleccionado[0]].ToString
										()));
						libroPlayer[1, jugadorSeleccionado[1]].CambiaPaginaActual(
						    int.Parse(paginaPlayer[1, jugadorSeleccionado[1]]
										.ToString()));

						// Height is recalculated only for the fighter named "alice", with the side
						// passed as 1 or 2.
						if(namePlayer[0, jugadorSeleccionado[0]].ToString() == "alice")
							heightPlayer[0, jugadorSeleccionado[0]] = CalculaAltura(
							    int.Parse(paginaPlayer[0, jugadorSeleccionado[0]]
										.ToString()), namePlayer[0, jugadorSeleccionado[0]
														].ToString(), 1);
						if(namePlayer[1, jugadorSeleccionado[1]].ToString() == "alice")
							heightPlayer[1, jugadorSeleccionado[1]] = CalculaAltura(
							    int.Parse(paginaPlayer[1, jugadorSeleccionado[1]]
										.ToString()), namePlayer[1, jugadorSeleccionado[1]
														].ToString(), 2);		

						// Builds the picture number from the page. Page 5 gives (5 + 11) / 2 = 8,
						// padded to "08" because 5 < 8. Page 9 gives "10" with no padding.
						string numeroImagen = "";
						if (paginaPlayer[1, jugadorSeleccionado[1]] < 8)
							numeroImagen += "0";
						numeroImagen +=
						    ((paginaPlayer[1, jugadorSeleccionado[1]] + 11) / 2).ToString();

						// reverseImage swaps which picture box shows which side: side 1 uses slot
						// (1 + reverseImage) % 2, and side 0 uses reverseImage % 2.
						DibujaImagen(imagenesJugador[(1 + reverseImage) % 2, i],
						    ruta + "chars/" + namePlayer[1, jugadorSeleccionado[1]].ToString()
						     + "/" + namePlayer[1, jugadorSeleccionado[1]].ToString()
						     + "_" + numeroImagen + ".jpg");
						paginaDibujada[1, jugadorSeleccionado[1]] = numeroImagen;

						string damageReceived;
						// What side 0 deals is read from side 1's book at side 1's page. The
						// result is either "None" or a '|'-separated string: hit, critical
						// threshold, and, as RestaDanyo reads it, damage type.
						damageReceived = libroPlayer[1,
						    jugadorSeleccionado[1]].DamageReceived(
						    int.Parse(paginaPlayer[1, jugadorSeleccionado[1]]
										.ToString()));
						int valorMovimiento;
						//Scoring contributions on book one because book 2 changed his
						if(!mantieneScore[0]) {
							valorMovimiento = 0;
							// Linear search for the row whose column 2 matches the selected move.
							// The move must be present for the loop to stop.
							while (movimientos[valorMovimiento,2, 0, jugadorSeleccionado[0]].
							       ToString() !=
							       movimientoSeleccionado[0, jugadorSeleccionado[0]].ToString()) {
								valorMovimiento++;
							}
							// A multiplier above 1 on the chosen move sets the block flag for this
							// fighter.
							if (modificadorMultiplicadoPlayer[
							         valorMovimiento,0,jugadorSeleccionado[0]
							     ] > 1) {
								bloquearModificadorMultiplicado[0, jugadorSeleccionado[0]] =
								    true;
							}
							if (damageReceived != "None") {
								string[] valoresDamage = damageReceived.Split('|');
								int multipleHit = int.Parse(valoresDamage[0]);
								int criticalDamageTotal = int.Parse(valoresDamage[1]);
								//Pistol Whip exception
								if(criticalDamageTotal < 0 && disponibleWeapons[0, 0,
												                                    jugadorSeleccionado[0]] == 1 && 
												                                    disponibleWeapons[1,0,jugadorSeleccionado[0]] == 0){
									// When the critical field is negative, only the first weapon
									// is available and the second is not, that negative value
									// replaces the hit.
									multipleHit = criticalDamageTotal;
								}
								// A modifier of -1 or below is added unchanged. Otherwise it is
								// scaled by the move's multiplier: modifier 2 with multiplier 3
								// adds 6.
								int currentMaxPower = modificadorPlayer[0, jugadorSeleccionado[0]];
								if (currentMaxPower > -1) {
									currentMaxPower *=
									    modificadorMultiplicadoPlayer[
											valorMovimiento,0,jugadorSeleccionado[0]
										];
								}

								// scoreNoModificado and scoreModificado are indexed by the
								// defending side, so side 0's attack fills index 1.
								scoreNoModificado[1] = multipleHit;
								scoreModificado[1] = multipleHit + currentMaxPower;
								totalDamage[0, jugadorSeleccionado[0]] = multipleHit +
								    currentMaxPower;
								// The bonus comes from the pre-attack copy, not from
								// scoringPlusMove, which the loop has zeroed.
								totalDamage[0, jugadorSeleccionado[0]] +=
								    provisionalScoringPlusMove[valorMovimiento,0,jugadorSeleccionado[0]];
								scoreModificado[1] += provisionalScoringPlusMove[
								    valorMovimiento,0,jugadorSeleccionado[0]];
								totalDamage[0, jugadorSeleccionado[0]] +=
								    cantidadAdrenalina[0, jugadorSeleccionado[0]];
								scoreModificado[1] += cantidadAdrenalina[0,
								    jugadorSeleccionado[0]];
								// A player-wide double score adds the hit again only when the move
								// has no double score of its own. doubleDamage adds it regardless
								// and can stack with the move's own double at 231. Example: hit 4,
								// power 2, bonus 1, no adrenaline and doubleDamage alone give 4 +
								// 2 + 1 + 4 = 11.
								if ((doubleScorePlayer[0, jugadorSeleccionado[0]] && !
								     doubleScoreMove[
										 valorMovimiento,0,jugadorSeleccionado[0]
									]) || doubleDamage[0]) {
									totalDamage[0, jugadorSeleccionado[0]] +=
									    multipleHit;
									scoreModificado[1] += multipleHit;
								}
								// Triple damage adds two more hits, so the hit counts three times
								// in all.
								if (tripleDamage[0]) {
									totalDamage[0, jugadorSeleccionado[0]] +=
									    2 * multipleHit;
									scoreModificado[1] += 2 * multipleHit;
								}
								if (doubleScoreMove[
												valorMovimiento,0,jugadorSeleccionado[0]
									]) {
									totalDamage[0, jugadorSeleccionado[0]] +=
									    multipleHit;
									scoreModificado[1] += multipleHit;
								}
								for (int k = 0; k < 5; k++) {
									// Each of the five masPuntuacion entries whose page (row 0)
									// equals the defender's page adds its value (row 1). Several
									// matching entries each add.
									if (paginaPlayer[1,
									        jugadorSeleccionado[1]] ==
									    masPuntuacion[0,0,jugadorSeleccionado[0], k]) {
										totalDamage[0, jugadorSeleccionado[0]] +=
										    masPuntuacion[1,0,jugadorSeleccionado[0], k];
										scoreModificado[1] +=
										    masPuntuacion[1,0,jugadorSeleccionado[0], k];
									}
								}
								// variacionModificador and the height adjustments below change
								// only totalDamage, never scoreModificado.
								totalDamage[0, jugadorSeleccionado[0]] +=variacionModificador[
								    valorMovimiento,0,jugadorSeleccionado[0]];
								//Ataque Aereo
								if (heightPlayer[0, jugadorSeleccionado[0]] <
								    heightPlayer[1, jugadorSeleccionado[1]] &&
								    movimientos[valorMovimiento,5, 0, jugadorSeleccionado[0]] == "O") {
									// Attacking a higher opponent with an "O" move costs 1. Equal
									// heights change nothing.
									totalDamage[0, jugadorSeleccionado[0]] -= 1;
								}
								//Ataque antiareo
								if (heightPlayer[0, jugadorSeleccionado[0]] >
								    heightPlayer[1, jugadorSeleccionado[1]] &&
								    (movimientos[valorMovimiento,5, 0, jugadorSeleccionado[0]] == "O" ||
								     movimientos[valorMovimiento, 5, 0, jugadorSeleccionado[0]] == "D")) {
									// Attacking a lower opponent with an "O" or "D" move gains 1.
									totalDamage[0, jugadorSeleccionado[0]] += 1;
								}
								// The defender's extra score and damage reduction enter both the
								// total and scoreModificado.
								totalDamage[0, jugadorSeleccionado[0]] +=
								    extraScoreNowPlayer[1, jugadorSeleccionado[1]];
								totalDamage[0, jugadorSeleccionado[0]] -=
								    reduccionDanyo[1, jugadorSeleccionado[1]];
								scoreModificado[1] += extraScoreNowPlayer[1,
								    jugadorSeleccionado[1]];
								scoreModificado[1] -= reduccionDanyo[1,
								    jugadorSeleccionado[1]];
								//Critico ganado
								if (totalDamage[0, jugadorSeleccionado[0]] >= criticalDamageTotal &&
								    criticalDamageTotal > 0) {
									// The critical test runs before the no-score check below. A
									// move whose damage is then cancelled can still flag a
									// critical, and the flag goes to the defending side.
									criticalDamage[1, jugadorSeleccionado[1]] = true;
								}
								// A move whose column 0 type equals tipoNoScore deals nothing. The
								// total is zeroed and ManejaBPJugador receives 2, the defender's
								// 1-based number.
								if (movimientos[valorMovimiento,0, 0,
								        jugadorSeleccionado[0]].ToString() !=
								    tipoNoScore[0, jugadorSeleccionado[0]].ToString())
									scorePlayer[0, jugadorSeleccionado[0]] = true;
								else {
									totalDamage[0, jugadorSeleccionado[0]] = 0;
									etiquetasResultado[0, i].Text = "Damage cancelled";
									ManejaBPJugador(2, Color.Black);
								}
							} else {
								// No damage string: the label shows the localized text, and BP is
								// handled here only while the defender's status is 0. RestaDanyo
								// sets that status to 1.
								etiquetasResultado[0, i].Text = DevuelveCadenaLenguaje("Nada");
								//To avoid BP bleeding or BP increasing twice
								if (statusPlayer[1, jugadorSeleccionado[1]] == 0)
									ManejaBPJugador(2, Color.Black);
							}
						}

						// Same picture steps for side 0, which uses the other picture slot.
						numeroImagen = "";
						if (paginaPlayer[0, jugadorSeleccionado[0]] < 8)
							numeroImagen += "0";
						numeroImagen +=
						    ((paginaPlayer[0, jugadorSeleccionado[0]]
										+ 11) / 2).ToString();
						DibujaImagen(imagenesJugador[reverseImage % 2, i],
						    ruta + "chars/" + namePlayer[0, jugadorSeleccionado[0]].ToString()
						     + "/" + namePlayer[0, jugadorSeleccionado[0]].ToString()
						     + "_" + numeroImagen + ".jpg");
						paginaDibujada[0, jugadorSeleccionado[0]] = numeroImagen;

						// What side 1 deals is read from side 0's book at side 0's page.
						damageReceived = libroPlayer[0,
						    jugadorSeleccionado[0]].DamageReceived(
						    int.Parse(paginaPlayer[0, jugadorSeleccionado[0]]
										.ToString()));

						//Scoring contributions on book two because books could have changed since then
						if(!mantieneScore[1]) {
							// Mirrors the side 0 block with the sides swapped. Results go to
							// totalDamage[1], scoreModificado[0] and criticalDamage[0], and
							// ManejaBPJugador receives 1.
							valorMovimiento = 0;
							while (movimientos[valorMovimiento,2, 1, jugadorSeleccionado[1]].
							       ToString() !=
							       movimientoSeleccionado[1, jugadorSeleccionado[1]].ToString()) {
								valorMovimiento++;
							}
							if (modificadorMultiplicadoPlayer[
							         valorMovimiento,1,jugadorSeleccionado[1]
							     ] > 1) {
								bloquearModificadorMultiplicado[1, jugadorSeleccionado[1]] =
								    true;
							}

							if (damageReceived != "None") {
								string[] valoresDamage = damageReceived.Split('|');
								int multipleHit = int.Parse(valoresDamage[0]);
								int criticalDamageTotal = int.Parse(valoresDamage[1]);
								//Pistol Whip exception
								if(criticalDamageTotal < 0 &&
									disponibleWeapons[0, 1, jugadorSeleccionado[1]] == 1 &&
								    disponibleWeapons[1,1,jugadorSeleccionado[1]] == 0)
									multipleHit = criticalDamageTotal;
								int currentMaxPower = modificadorPlayer[1, jugadorSeleccionado[1]];
								if (currentMaxPower > -1) {
									currentMaxPower *=
									    modificadorMultiplicadoPlayer[
											valorMovimiento,1,jugadorSeleccionado[1]
										];
								}

								scoreNoModificado[0] = multipleHit;
								scoreModificado[0] = multipleHit + currentMaxPower;
								totalDamage[1, jugadorSeleccionado[1]] = multipleHit +
								    currentMaxPower;
								totalDamage[1, jugadorSeleccionado[1]] +=
								    provisionalScoringPlusMove[valorMovimiento,1,jugadorSeleccionado[1]];
								scoreModificado[0] += provisionalScoringPlusMove[
								    valorMovimiento,1,jugadorSeleccionado[1]];
								totalDamage[1, jugadorSeleccionado[1]] +=
								    cantidadAdrenalina[1, jugadorSeleccionado[1]];
								scoreModificado[0] += cantidadAdrenalina[1,
								    jugadorSeleccionado[1]];
								//Activando doble daño
								if ((doubleScorePlayer[1, jugadorSeleccionado[1]] && !
								     doubleScoreMove[
										 valorMovimiento,1,jugadorSeleccionado[1]
									]) || doubleDamage[1]) {
									totalDamage[1, jugadorSeleccionado[1]] +=
									    multipleHit;
									scoreModificado[0] += multipleHit;
								}
								if (tripleDamage[1]) {
									totalDamage[1, jugadorSeleccionado[1]] +=
									    2 * multipleHit;
									scoreModificado[0] += 2 * multipleHit;
								}
								if (doubleScoreMove[
												valorMovimiento,1,jugadorSeleccionado[1]
									]) {
									totalDamage[1, jugadorSeleccionado[1]] +=
									    multipleHit;
									scoreModificado[0] += multipleHit;
								}
								for (int k = 0; k < 5; k++) {
									if (paginaPlayer[0,
									        jugadorSeleccionado[0]] ==
									    masPuntuacion[0,1,jugadorSeleccionado[1], k]) {
										totalDamage[1, jugadorSeleccionado[1]] +=
										    masPuntuacion[1,1,jugadorSeleccionado[1], k];
										scoreModificado[0] +=
										    masPuntuacion[1,1,jugadorSeleccionado[1], k];
									}
								}
								totalDamage[1, jugadorSeleccionado[1]] +=variacionModificador[
								    valorMovimiento,1,jugadorSeleccionado[1]];
								if (heightPlayer[1, jugadorSeleccionado[1]] <
								    heightPlayer[0, jugadorSeleccionado[0]] &&
								    movimientos[valorMovimiento,5, 1, jugadorSeleccionado[1]] == "O") {
									totalDamage[1, jugadorSeleccionado[1]] -= 1;
								}
								if (heightPlayer[1, jugadorSeleccionado[1]] >
								    heightPlayer[0, jugadorSeleccionado[0]] &&
								    (movimientos[valorMovimiento,5, 1, jugadorSeleccionado[1]] == "O" ||
								     movimientos[valorMovimiento, 5, 1, jugadorSeleccionado[1]] == "D")) {
									totalDamage[1, jugadorSeleccionado[1]] += 1;
								}
								totalDamage[1, jugadorSeleccionado[1]] +=
								    extraScoreNowPlayer[0, jugadorSeleccionado[0]];
								totalDamage[1, jugadorSeleccionado[1]] -=
								    reduccionDanyo[0, jugadorSeleccionado[0]];
								scoreModificado[0] += extraScoreNowPlayer[0,
								    jugadorSeleccionado[0]];
								scoreModificado[0] -= reduccionDanyo[0,
								    jugadorSeleccionado[0]];
								//Critico ganado
								if (totalDamage[1, jugadorSeleccionado[1]] >= criticalDamageTotal &&
								    criticalDamageTotal > 0) {
									criticalDamage[0, jugadorSeleccionado[0]] = true;
								}
								if (movimientos[valorMovimiento,0, 1,
								        jugadorSeleccionado[1]].ToString() !=
								    tipoNoScore[1, jugadorSeleccionado[1]].ToString())
									scorePlayer[1, jugadorSeleccionado[1]] = true;
								else {
									totalDamage[1, jugadorSeleccionado[1]] = 0;
									etiquetasResultado[1, i].Text = "Damage cancelled";
									ManejaBPJugador(1, Color.Black);
								}
							} else {
								etiquetasResultado[1, i].Text = DevuelveCadenaLenguaje("Nada");
								//To avoid BP bleeding or BP increasing twice
								if (statusPlayer[0, jugadorSeleccionado[0]] == 0)
									ManejaBPJugador(1, Color.Black);
							}
						}

						// Only the provisional hit points drop here, each by what the other side
						// dealt. hpPlayer changes in RestaDanyo, and each pass of the loop
						// subtracts again.
						auxhpPlayer[0, jugadorSeleccionado[0]] -=
						    totalDamage[1, jugadorSeleccionado[1]];
						auxhpPlayer[1, jugadorSeleccionado[1]] -=
						    totalDamage[0, jugadorSeleccionado[0]];

						//Comprobamos voleo turno
						if (turnoDoble > 0) {
							// An ongoing double turn ends when neither selected fighter has
							// onlyDoublePlayer set. Otherwise its count grows by one.
							if (onlyDoublePlayer[0, jugadorSeleccionado[0]] == 0 &&
							    onlyDoublePlayer[1, jugadorSeleccionado[1]] == 0)
								turnoDoble = 0;
							else
								turnoDoble++;
						}

						// GetRestriccion is called for both sides, by 1-based number, with the
						// damage each received. It is tried at most three times, stopping early
						// once cambiaPaginas turns true, and a true value sends the outer loop
						// through another scoring pass.
						int numeroIntento = 1;
						cambiaPaginas = false;
						while (!cambiaPaginas && numeroIntento < 4) {
							GetRestriccion(1, totalDamage[1,
							    jugadorSeleccionado[1]], numeroIntento);
							GetRestriccion(2, totalDamage[0,
							    jugadorSeleccionado[0]], numeroIntento);
							numeroIntento++;
						}
					}

					// Every double score flagged at 40 is cleared for all 40 moves, and its
					// pending text is emptied.
					for (int cc = 0; cc < 2; cc++) {
						for (int c = 0; c < oponentesSimultaneos[cc]; c++) {
							if (borraDoubleScoreTemporal[cc,c]) {
								string daño =
								    doubleDamageNext[cc,c];
								for (int n = 0; n < 40; n++) {
									doubleScoreMove[n,cc,c] =
									    false;
								}
								doubleDamageNext[cc,
								    c] = "";
							}
						}
					}

                    // Runs once per active field, after all passes for that field are done.
                    PostAtaque(i);
                }
                // After the first field in multiplayer with more than one attack, the other side's
                // new availability is kept and the original is restored for the next attack. Later
                // fields are compared instead, while both fields are still played.
                if (i == 0) {
                    if (jugadorMultiple != -1 && numeroAtaques > 1 && campoActivo[1]) {							
						for (int j = 0; j < 32; j++) {
							// 2 - jugadorMultiple is the other side's 0-based index. Only fighter
							// 0 of that side is saved and restored.
							nuevoDisponiblePlayer[j,
							    2 - jugadorMultiple,0] =
							    disponiblePlayer[j,
							    2 - jugadorMultiple,0];
							disponiblePlayer[j,
							    2 - jugadorMultiple,0] =
							    originalDisponiblePlayer[j,
							    2 - jugadorMultiple,0];
						}
                    }
                } else if (campoActivo[0] && campoActivo[1]) {
                    // 3 - jugadorMultiple is the other side's 1-based number.
                    ComparaMultiplayer(3 - jugadorMultiple);
                }
            }
            // This restores the selection that was active before the per-field switching, or the
            // standing fighter once the other's field is no longer active.
            if (jugadorMultiple != -1)
                jugadorSeleccionado[jugadorMultiple - 1] = campoActivo[nuevoJugador] ? nuevoJugador : 1 - nuevoJugador;
        }

        /// <summary>
        /// jugador is the 1-based attacking side: the attacker's index is jugador - 1 and the
        /// defender's is 2 - jugador. So jugador 1 damages index 1 by totalDamage[0, ...].
        /// </summary>
        private void RestaDanyo(int jugador)
		{
			// Any exception, such as a malformed damage string, is reported in a message box.
			// Changes made before it stay.
			try
			{

				string damageReceived = libroPlayer[2 - jugador,
				    jugadorSeleccionado[2 - jugador]].DamageReceived(
				    int.Parse(paginaPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]]
				.ToString()));

				string[] valoresDamage = damageReceived.Split('|');
				// The type stays empty for "None", which takes the same path as an empty type: the
				// damage goes to hit points.
				string typeDamage = "";
				if(damageReceived != "None")	
					typeDamage = valoresDamage[2];
				
                // -1 means nothing is applied and BP is not handled.
                int eleccionTurno = -1;

                switch (typeDamage)
                {
					case "":
						eleccionTurno = 0;
						break;
					case "C":
						// Type "C" lets the defender choose: 0 puts the damage on hit points, 1 on
						// secondaryBp. The choice is offered only while that pool is positive.
						eleccionTurno = 0;
						//Preguntar al usuario elección aquí
                        if (secondaryBp[2 - jugador, jugadorSeleccionado[2 - jugador]] > 0)
                        {
                            int valorAccepted = 0;
                            int valorRetry = 0;

                            string etiquetaAccepted = "Player takes the hit";
                            string etiquetaRetry = "Partner takes the hit";                            
                                
                            // A non-empty result replaces both labels and must hold at least two
                            // '|'-separated parts.
                            string choice =
                                ExtraeEtiquetas("Style Choices",
                                    3 - jugador);
                            if (choice != "")
                            {
                                string[] eleccionesTurno = choice.Split(
                                    '|');
                                etiquetaAccepted = eleccionesTurno[0];
                                etiquetaRetry = eleccionesTurno[1];
                            }

                            // Online, when the defender is side 0, the game waits for the remote
                            // decision before reading it.
                            if(modoOnline && jugador == 2) {
				                EsperaOnline(2 - jugador);
			                }

                            // Starts from the stored decision. The CPU always picks 1, and a human
                            // with a nonzero style gets style - 1, so style 2 gives 1. A result of
                            // 0, from style 1 or from no style with a stored 0, still opens the
                            // dialog.
                            eleccionTurno = decisionTurno[2 - jugador];
                            if(controlaCPU[2 - jugador])
                                eleccionTurno = 1;
                            else {
                                if(estiloPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] != 0)
                                    eleccionTurno = estiloPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] - 1;
                            }

                            if(eleccionTurno == 0) {
                                FormPregunta formPregunta = new FormPregunta(
                                    3 - jugador, 3 - jugador, etiquetaAccepted, valorAccepted, etiquetaRetry,
                                    valorRetry, "", -1, 1, "", -1);
                                // Abort maps to 0 and Retry to 1. Any other result leaves 0.
                                formPregunta.ShowDialog();
                                if (formPregunta.DialogResult ==
                                    DialogResult.Abort) {
                                    eleccionTurno = 0;
                                }
                                if (formPregunta.DialogResult ==
                                    DialogResult.Retry) {
                                    eleccionTurno = 1;
                                }									
                                // Online, a decision made for defender side 1 is sent to the other
                                // end.
                                if(modoOnline && jugador == 1)
                                    MandaOnline("Decision=" + eleccionTurno);
                            }
                            // Stored as the starting point for this defender's next choice.
                            decisionTurno[2 - jugador] = eleccionTurno;
                        }
						break;
					case "S":
                        // Type "S" always uses the pool while it is positive. Otherwise the choice
                        // stays -1 and no damage is applied.
                        if (secondaryBp[2 - jugador, jugadorSeleccionado[2 - jugador]] > 0)
                            eleccionTurno = 1;
						break;
				}
				// Both branches subtract the attacker's totalDamage for its selected fighter.
				if (eleccionTurno == 0) {
					hpPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] -=
					    totalDamage[jugador - 1, jugadorSeleccionado[jugador - 1]];
				}
				if (eleccionTurno == 1) {
                    secondaryBp[2 - jugador, jugadorSeleccionado[2 - jugador]] -= totalDamage[
					    jugador - 1, jugadorSeleccionado[jugador - 1]];
				}
				// After any applied damage, ManejaBPJugador receives the defender's 1-based number
				// and the status becomes 1. HazAtaque's no-damage branches call ManejaBPJugador
				// only while that status is 0.
				if(eleccionTurno != -1) {
					ManejaBPJugador(3 - jugador, Color.Red);
					statusPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] = 1;
				}

			} catch {
				MessageBox.Show("An error occured while evaluating the attack.");
			}
		}
    }
}
