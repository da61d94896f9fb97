/*
 * Builds a battle from disk and checks each attack the players confirm. CargaFormulario runs from
 * the form's Load handler. It loads each fighter's Book from its data files, copies stats, moves,
 * weapons and AI into the form's arrays through CargaParametros and reads saved upgrades with
 * CargaMejoras, then creates one FormLista per fighter and sets energy, weapons, restrictions and
 * controls. Many helpers index arrays by jugadorSeleccionado, so callers set that entry to the
 * fighter they mean and put it back afterwards. AtaqueJugador uses AtaqueValido to check a chosen
 * page and lock the input, and once neither side has attacks left it starts HazAtaque.
 */
using System;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using Libreria;

namespace QBBattle
{
	public partial class FormBatalla : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the saved upgrades of the fighter that jugadorSeleccionado picks for side jugador
		/// (1 or 2). Values are reset first, so a missing file or record leaves zero experience and
		/// extra health, -1 in all ten numeroMejoras slots and, after the scan, zero in all 32
		/// upgrades.
		/// </summary>
		private void CargaMejoras(int jugador)
		{
			colorMejoras[jugador - 1, jugadorSeleccionado[jugador - 1]] = "";
			var libro = new Book();
			// A record matches either the plain full name or the form returned by
			// ActualizaNombres, so saves written under either name are found.
			var nombreComplejo = libro.ActualizaNombres(nameFullPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]]);
			int i = 0;

			while (i < 10)
			{
				numeroMejoras[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = -1;
				i++;
			}

			var encontrado = false;
			experienciaTotal[jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
			puntosExperiencia[jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
			extraHealth[jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
			string way = "";
			// Player 1 uses save.dat and player 2 save2.dat, both under ruta.
			if (jugador == 1) way = "save.dat"; else way = "save2.dat";

			if (File.Exists(ruta + way))
			{
				var fs = new FileStream(ruta + way, FileMode.Open, FileAccess.Read);
				var br = new BinaryReader(fs);

				// The header holds five ranking entries of two strings and one Int32 each; they
				// are read only to move past them.
				for (i = 0; i < 5; i++)
				{
					// reads the attributes of the character
					string nombreRanking = br.ReadString();
					string personajeRanking = br.ReadString();
					int puntosRanking = br.ReadInt32();
				}

				// PeekChar returns -1 at the end of the stream, which ends the record scan.
				var read = br.PeekChar();

				while (read != -1)
				{
					var name = br.ReadString();

					// A record with an empty name consumes only that string before the next peek.
					if (name != "")
					{
						if (name == nameFullPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] || name == nombreComplejo)
						{
							encontrado = true;
							// Record layout: version, total experience, current experience, extra
							// health, then 32 upgrade values; from version 2 a color string and
							// ten more values; from version 3 one more Int32.
							int versionFichero = br.ReadInt32();
							experienciaTotal[jugador - 1, jugadorSeleccionado[jugador - 1]] = br.ReadInt32();
							puntosExperiencia[jugador - 1, jugadorSeleccionado[jugador - 1]] = br.ReadInt32();
							extraHealth[jugador - 1, jugadorSeleccionado[jugador - 1]] = br.ReadInt32();

							for (i = 0; i < 32; i++)
							{
								mejoras[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = br.ReadInt32();
							}

							if (versionFichero > 1)
							{
								colorMejoras[jugador - 1, jugadorSeleccionado[jugador - 1]] = br.ReadString();

								for (int j = 0; j < 10; j++)
								{
									numeroMejoras[j, jugador - 1, jugadorSeleccionado[jugador - 1]] = br.ReadInt32();
								}

								if (versionFichero > 2)
								{
									var rondaChallengeLeida = br.ReadInt32();
								}
							}
						}
						else
						{
							// Records of other characters are read with the same layout and
							// discarded, only to keep the reader aligned on the next record.
							int versionFichero = br.ReadInt32();
							int experienciaTotalLeida = br.ReadInt32();
							int experienciaActualLeida = br.ReadInt32();
							int saludLeida = br.ReadInt32();

							for (i = 0; i < 32; i++)
							{
								int valor = br.ReadInt32();
							}

							if (versionFichero > 1)
							{
								string colorLeido = br.ReadString();

								for (int j = 0; j < 10; j++)
								{
									int valor = br.ReadInt32();
								}

								if (versionFichero > 2)
								{
									var rondaChallengeLeida = br.ReadInt32();
								}
							}
						}
					}

					read = br.PeekChar();
				}

				br.Close();
				fs.Close();
			}

			// Upgrades are zeroed only when no record matched; a match keeps the 32 values just
			// read.
			for (i = 0; i < 32; i++)
			{
				if (!encontrado) mejoras[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
			}
		}

		/// <summary>
		/// Removes the selected fighter's record from the side's save file by copying every other
		/// record to save26.dat and then replacing the original with that copy. Nothing happens
		/// when the save file is missing or save26.dat already exists.
		/// </summary>
		private void BorraMejoras(int jugador)
		{
			var libro = new Book();
			var nombreCompuesto = libro.ActualizaNombres(nameFullPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]]);
			string way = "";
			if (jugador == 1) way = "save.dat"; else way = "save2.dat";

			if (File.Exists(ruta + way) && !File.Exists(ruta + "save26.dat"))
			{
				var fs = new FileStream(ruta + way, FileMode.Open, FileAccess.Read);
				// CreateNew fails if save26.dat appeared after the check, so an existing temporary
				// file is never overwritten.
				var fs2 = new FileStream(ruta + "save26.dat", FileMode.CreateNew);
				var br = new BinaryReader(fs);
				var bw = new BinaryWriter(fs2);
				try
				{
				for (int i = 0; i < 5; i++)
				{
					// copies the five ranking entries of the header
					string nombreRanking = br.ReadString();
					string personajeRanking = br.ReadString();
					int puntosRanking = br.ReadInt32();

					bw.Write(nombreRanking);
					bw.Write(personajeRanking);
					bw.Write(puntosRanking);
				}

				var read = br.PeekChar();

				while (read != -1)
				{
					var name = br.ReadString();

					if (name != "")
					{
						// Records of other characters are written back field by field in the same
						// order and with their own version, so later readers see the same layout.
						if (name != nameFullPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] && name != nombreCompuesto)
						{
							int versionFichero = br.ReadInt32();
							var experienciaTotalLeida = br.ReadInt32();
							int experienciaActualLeida = br.ReadInt32();
							int saludLeida = br.ReadInt32();
							bw.Write(name);
							bw.Write(versionFichero);
							bw.Write(experienciaTotalLeida);
							bw.Write(experienciaActualLeida);
							bw.Write(saludLeida);

							for (var i = 0; i < 32; i++)
							{
								int valor = br.ReadInt32();
								bw.Write(valor);
							}

							if (versionFichero > 1)
							{
								string colorLeido = br.ReadString();
								bw.Write(colorLeido);

								for (var i = 0; i < 10; i++)
								{
									int valor = br.ReadInt32();
									bw.Write(valor);
								}

								if (versionFichero > 2)
								{
									int rondaChallengeLeida = br.ReadInt32();
									bw.Write(rondaChallengeLeida);
								}
							}
						}
						else
						{
							// The matching record is read to stay aligned but not written, which
							// drops it from the copy; a name that appears twice is dropped each
							// time.
							int versionFichero = br.ReadInt32();
							int experienciaTotalLeida = br.ReadInt32();
							int experienciaActualLeida = br.ReadInt32();
							int saludLeida = br.ReadInt32();

							for (int i = 0; i < 32; i++)
							{
								int valor = br.ReadInt32();
							}

							if (versionFichero > 1)
							{
								string colorLeido = br.ReadString();

								for (int i = 0; i < 10; i++)
								{
									var valor = br.ReadInt32();
								}

								if (versionFichero > 2)
								{
									int valor = br.ReadInt32();
								}
							}
						}
					}

					read = br.PeekChar();
				}

				br.Close();
				bw.Close();
				fs.Close();
				fs2.Close();
				}
				catch
				{
					// On any read or write error both streams are closed, the partial copy is
					// deleted and the exception is rethrown, leaving the original file in place.
					fs.Close();
					fs2.Close();
					File.Delete(ruta + "save26.dat");
					throw;
				}
				// The original is replaced only after the copy has completed: delete it, copy the
				// temporary file back, then remove the temporary file.
				File.Delete(ruta + way);
				File.Copy(ruta + "save26.dat", ruta + way);
				File.Delete(ruta + "save26.dat");
			}
		}

		/// <summary>
		/// Copies each fighter's Book data into the form's arrays for both sides, for as many
		/// fighters as oponentesSimultaneos gives per side. param[0] becomes the height and
		/// param[2] the starting, auxiliary and maximum hit points; the first four parameters also
		/// go into parametros.
		/// </summary>
		private void CargaParametros()
		{
			for (var i = 0; i < 2; i++)
			{
				for (var j = 0; j < oponentesSimultaneos[i]; j++)
				{
					int[] param = libroPlayer[i, j].DevuelveParametros();
					heightPlayer[i, j] = param[0];
					hpPlayer[i, j] = param[2];
					int k = 0;

					while (k < 4)
					{
						parametros[k, i, j] = param[k];
						k++;
					}

					auxhpPlayer[i, j] = hpPlayer[i, j];
					maxHpPlayer[i, j] = hpPlayer[i, j];
					string[, ] mov = libroPlayer[i, j].DevuelveMovimientos();

					// Moves are taken as a 40 by 8 table and AI entries as 32 by 20, so the Book's
					// arrays must be at least that large.
					for (int ind = 0; ind < 40; ind++)
					{
						for (var k2 = 0; k2 < 8; k2++)
						{
							movimientos[ind, k2, i, j] = mov[ind, k2];
						}
					}

					string[] wea = libroPlayer[i, j].DevuelveArmas();

					// Weapons are copied for as many entries as the Book returns; slots past that
					// keep their previous values.
					for (var k2 = 0; k2 < wea.Length; k2++)
					{
						weapons[k2, i, j] = wea[k2];
					}

					var ia = libroPlayer[i, j].DevuelveAI();

					for (int ind = 0; ind < 32; ind++)
					{
						for (var k2 = 0; k2 < 20; k2++)
						{
							inteligenciaArtificial[ind, k2, i, j] = ia[ind, k2];
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets up the whole battle in a fixed order: hit points are read before extra health is
		/// added, upgrades need the Books loaded, and the FormLista windows need the final
		/// parameter arrays.
		/// </summary>
		private void CargaFormulario()
		{
			// i counts successful file loads. The catch maps 1, 2 and 3 to the -s, -r and -ai
			// files and any other value to -m.txt, so a failure in the first fighter's CargaInfo
			// leaves i at 1 and names the -s.txt file.
			var i = 0;
			string pj = "";

			try
			{
				ruta = ((FormPrincipal)MdiParent).DevuelveRutaDirectorio();

				for (var player = 0; player < 2; player++)
				{
					for (var i2 = 0; i2 < oponentesSimultaneos[player]; i2++)
					{
						pj = namePlayer[player, i2];
						libroPlayer[player, i2] = new Book();
						libroPlayer[player, i2].CargaDatos(ruta + "data/" + pj + "-m.txt");
						i++;
						libroPlayer[player, i2].CargaInfo(ruta + "data/" + pj + "-s.txt");
						i++;
						libroPlayer[player, i2].CargaRestricciones(ruta + "data/" + pj + "-r.txt");
						i++;
						libroPlayer[player, i2].CargaAI(ruta + "data/" + pj + "-ai.txt");

						// In game mode 19 each Book starts on a page taken from the mission text,
						// defaulting to 45.
						if (modoJuego == 19)
						{
							int ipp = 45;

							// The mission is split on commas, and the piece containing " Page:"
							// holds one page per side separated by '-'. For " Page: 12-30", side 0
							// starts on 12 and side 1 on 30.
							if (mision.Contains("Page:"))
							{
								var misionef = mision.Split(',');

								for (var f = 0; f < misionef.Length; f++)
								{
									if (misionef[f].Contains(" Page:"))
									{
										var misionee = misionef[f].Replace(" Page: ", "");
										var ef = misionee.Split('-')[player];
										ipp = int.Parse(ef);
									}
								}
							}

							libroPlayer[player, i2].CambiaPaginaActual(ipp);
						}
					}
				}

				// A failed load jumps to the catch, so CargaParametros is then skipped for every
				// fighter.
				CargaParametros();
			}
			catch
			{
				string sol = pj + "-m.txt";
				if (i == 1) sol = pj + "-s.txt";
				if (i == 2) sol = pj + "-r.txt";
				if (i == 3) sol = pj + "-ai.txt";
				MessageBox.Show("Failure while loading: " + sol + " 's data, make sure the data files aren't missing any numbers or necessary parameters");
			}

			try
			{
				var l = ((FormPrincipal)MdiParent).DevuelveIdioma();
				CambiaLenguaje(l);
			}
			catch
			{
				MessageBox.Show("Failure while loading the language");
			}

			// One picture per side is drawn unless a side fights several opponents; in that case
			// the count matches the larger team.
			int pagi = 1;
			if (jugadorMultiple != -1) pagi = Math.Max(oponentesSimultaneos[0], oponentesSimultaneos[1]);

			for (int player = 0; player < 2; player++)
			{
				for (int s = 0; s < pagi; s++)
				{
					// Indices past a side's last fighter reuse that last fighter, so a one-fighter
					// side facing two still fills both picture slots.
					paginaPlayer[player, s] = libroPlayer[player, Math.Min(s, oponentesSimultaneos[player] - 1)].DevuelvePaginaActual();
					int se = s;
					if (se >= oponentesSimultaneos[player]) se = oponentesSimultaneos[player] - 1;

					pj = "";
					// The image suffix comes from the page of the side's selected fighter as (page
					// + 11) / 2, with a leading zero when the page is under 8; page 2 gives "06"
					// and page 10 gives "10".
					if (paginaPlayer[player, jugadorSeleccionado[player]] < 8) pj += "0";
					pj += ((paginaPlayer[player, jugadorSeleccionado[player]] + 11) / 2).ToString();
					// reverseImage set to 1 swaps which picture control each side uses.
					DibujaImagen(imagenesJugador[(player + reverseImage) % 2, s], ruta + "chars/" + namePlayer[player, se] + "/" + namePlayer[player, se] + "_" + pj + ".jpg");
					paginaDibujada[player, s] = pj;
				}
			}

			// CargaMejoras indexes by jugadorSeleccionado, so each fighter index is set in turn
			// and the previous selection is restored. Player 1's upgrades load when a human faces
			// the CPU outside mode 8, in modes 10, 11 and 15, or in a replay.
			if (controlaCPU[0] == false && controlaCPU[1] == true && modoJuego != 8 || modoJuego == 10 || modoJuego == 11 || modoJuego == 15 || replay)
			{
				for (var l = 0; l < oponentesSimultaneos[0]; l++)
				{
					var saveP1 = jugadorSeleccionado[0];
					jugadorSeleccionado[0] = l;
					if (replay) CargaMejorasReplay(1); else CargaMejoras(1);
					jugadorSeleccionado[0] = saveP1;
				}
			}

			// Player 2's upgrades load only in modes 10, 11 and 15 or in a replay.
			if (modoJuego == 10 || modoJuego == 11 || modoJuego == 15 || replay)
			{
				for (var l = 0; l < oponentesSimultaneos[1]; l++)
				{
					var saveP2 = jugadorSeleccionado[1];
					jugadorSeleccionado[1] = l;
					if (replay) CargaMejorasReplay(2); else CargaMejoras(2);
					jugadorSeleccionado[1] = saveP2;
				}
			}

			for (int j = 0; j < 2; j++)
			{
				for (int k = 0; k < oponentesSimultaneos[j]; k++)
				{
					// originalhpPlayer keeps the hit points with extra health added, before any
					// nuevoHP override; a value of -10 in nuevoHP leaves them unchanged.
					maxHpPlayer[j, k] += extraHealth[j, k];
					hpPlayer[j, k] += extraHealth[j, k];
					originalhpPlayer[j, k] = hpPlayer[j, k];
					if (nuevoHP[j] != -10) hpPlayer[j, k] = nuevoHP[j];
				}
			}

			// parametros[2] is refreshed to the final hit points so the FormLista windows see the
			// adjusted value.
			for (int j = 0; j < 2; j++)
			{
				for (int k = 0; k < oponentesSimultaneos[j]; k++) parametros[2, j, k] = hpPlayer[j, k];
			}

			// cpuSpeed values 0, 1, 2 and 3 give timer intervals of 2000, 1000, 200 and 4000 ms;
			// any other value leaves the interval unchanged.
			int vel = ((FormPrincipal)MdiParent).cpuSpeed;
			if (vel == 0) temporizador.Interval = 2000;
			if (vel == 1) temporizador.Interval = 1000;
			if (vel == 2) temporizador.Interval = 200;
			if (vel == 3) temporizador.Interval = 4000;

			// Debug switches: infinite mode multiplies the selected fighters' hit points by 100
			// and speeds up the timer. Victory zeroes every player 2 fighter and death sets player
			// 1's to -5, and both flag the game as over.
			if (debug && debuginfinito)
			{
				hpPlayer[0, jugadorSeleccionado[0]] = hpPlayer[0, jugadorSeleccionado[0]] * 100;
				hpPlayer[1, jugadorSeleccionado[1]] = hpPlayer[1, jugadorSeleccionado[1]] * 100;
				maxHpPlayer[0, jugadorSeleccionado[0]] = maxHpPlayer[0, jugadorSeleccionado[0]] * 100;
				maxHpPlayer[1, jugadorSeleccionado[1]] = maxHpPlayer[1, jugadorSeleccionado[1]] * 100;
				temporizador.Interval = 300;
			}

			if (debug && debugvictoria)
			{
				for (int j = 0; j < oponentesSimultaneos[1]; j++)
					hpPlayer[1, j] = 0;

				finPartida = true;
			}

			if (debug && debugmuerte)
			{
				hpPlayer[0, jugadorSeleccionado[0]] = -5;
				finPartida = true;
			}

			var glo = ((FormPrincipal)MdiParent).DevuelveGlosario();
			var numeroManiobras = ((FormPrincipal)MdiParent).DevuelveNumeroManiobras();
			var primeraVez = ((FormPrincipal)MdiParent).DevuelveMuestraDescripciones();
			var tr = ((FormPrincipal)MdiParent).DevuelveNumeroTraduccion();

			for (var k = 0; k < 2; k++)
			{
				for (var k2 = 0; k2 < oponentesSimultaneos[k]; k2++)
				{
					// FormLista receives the shared parameter, move and upgrade arrays along with
					// the side number and fighter index.
					flPlayer[k, k2] = new FormLista(nameFullPlayer[k, k2], parametros, movimientos, mejoras, this, k + 1, k2, controlaCPU[k], quickSelect, glo, numeroManiobras, primeraVez, tr);
					flPlayer[k, k2].Text = "Select attack for Player " + (k + 1).ToString();

					// For each of five weapon slots, an empty name gives -1, a name ending in '*'
					// loses that mark and gets 5, and any other name gets 0; for example "Axe*"
					// becomes "Axe" with 5.
					for (var n = 0; n < 5; n++)
					{
						if (weapons[n, k, k2] != "")
						{
							// Special weapon
							if (weapons[n, k, k2].EndsWith("*"))
							{
								weapons[n, k, k2] = weapons[n, k, k2].Substring(0, weapons[n, k, k2].Length - 1);
								disponibleWeapons[n, k, k2] = 5;
							}
							else disponibleWeapons[n, k, k2] = 0;
						}
						else disponibleWeapons[n, k, k2] = -1;
					}

					noCambiaArma[k, k2] = true;
					// The attribute helpers below receive only the side number, so the fighter
					// being set up is selected first.
					jugadorSeleccionado[k] = k2;

					// Dual Pistol
					if (EstaAtributo("Weapon System = Dual Pistols and Third", k + 1))
					{
						disparosJugador[0, k, k2] = 3;
						disparosJugador[1, k, k2] = 3;
					}

					if (EstaAtributo("Helmet", k + 1)) helmetPlayer[k, k2] = true;
					// Energy slot 0 first takes the Favor Points; unless the fighter is a
					// Gladiator, the Initial Energy values then overwrite the slots they cover.
					energiaActual[k, k2, 0] = ExtraePuntos("Favor Points", k + 1);

					if (!EstaAtributo("Gladiator", k + 1))
					{
						int[] valInic = ExtraeValorPuntos("Initial Energy", k + 1);

						for (int j = 0; j < valInic.Length; j++)
						{
							energiaActual[k, k2, j] = valInic[j];
						}
					}

					venomPoints[k, k2] = ExtraePuntos("Venom Points", k + 1);
					fireResistance[k, k2] = ExtraePuntos("Resistance Fire", k + 1);
					int[] valMax = ExtraeValorPuntos("Maximum Energy", k + 1);

					for (var j = 0; j < valMax.Length; j++)
					{
						energiaMaxima[k, k2, j] = valMax[j];
					}

					maximumSecondaryBp[k, k2] = ExtraePuntos("Secondary Body Points", k + 1);
					ManiobrasDeshabilitadas(k + 1);
					secondaryBp[k, k2] = maximumSecondaryBp[k, k2];
					CambiaAtaqueArma(k + 1, namePlayer[k, k2], disponibleWeapons, true);
					flPlayer[k, k2].CambiaArmas(weapons, disponibleWeapons);
					flPlayer[k, k2].CambiaMunicion(disparosJugador[0, k, k2], disparosJugador[1, k, k2]);
					bool puedoCambiarEstilo = MuestraEstilo(k + 1, k2 + 1, namePlayer[k, k2]);
					if (EstaAtributo("Gladiator", k + 1)) flPlayer[k, k2].ActualizaFavor(energiaActual[k, k2, 0]);

					// The energy display is set up only when the first maximum energy is positive;
					// a missing Special Name is shown as "Energy".
					if (energiaMaxima[k, k2, 0] > 0)
					{
						string nom = ExtraeEtiquetas("Special Name", k + 1);
						if (nom == "") nom = "Energy";
						flPlayer[k, k2].ActualizaNombreEnergia(nom);
						flPlayer[k, k2].ActualizaEnergia(energiaActual, energiaMaxima, k, k2);
					}

					// The state is stored whole, but the list window shows only the part before
					// the first '/'.
					string es = ExtraeEtiquetas("State", k + 1);

					if (es != "")
					{
						estadoNombres[k, k2] = es;
						string es2 = es.Split('/')[0];
						flPlayer[k, k2].CambiaEstado(es2);
					}

					// Only a human player 1 outside replays gets a saved style, and only when
					// MuestraEstilo allowed a style change; the list window shows the current
					// style in either case.
					if (!controlaCPU[0] && k == 0 && !replay)
					{
						// styleSaves
						if (puedoCambiarEstilo) estiloPlayer[0, jugadorSeleccionado[0]] = ((FormPrincipal)MdiParent).DevuelveEstiloGuardado(libroPlayer[0, 0].CambiaNombre(namePlayer[0, jugadorSeleccionado[0]]));
						flPlayer[0, jugadorSeleccionado[0]].CambiaEstilo(estiloPlayer[0, jugadorSeleccionado[0]]);
					}

					cambiaPaginas = false;
					var restric = 1;

					// Each restriction level from 1 to 3 is applied again while GetRestriccion
					// sets cambiaPaginas; the loop moves on only once a call leaves it false.
					while (restric < 4)
					{
						cambiaPaginas = false;
						GetRestriccion(k + 1, 0, restric);
						if (!cambiaPaginas) restric++;
					}

					RestriccionAtaque(k + 1);
					// After the fighter at index 1 the side's selection returns to 0.
					if (k2 == 1) jugadorSeleccionado[k] = 0;
				}
			}

			for (var u = 0; u < 2; u++)
			{
				// Only u = 0 can pass, so when side 1 uses weapon system 5, the attack lists of
				// all fighters on both sides are filtered once, using the heights and score
				// bonuses of the currently selected fighters.
				if (DevuelveWeaponSystem(u + 1) == 5 && u == 0)
				{
					for (var i2 = 0; i2 < oponentesSimultaneos[0]; i2++)
					{
						flPlayer[0, i2].DeshabilitaAtaque(disponiblePlayer, 1, heightPlayer[0, jugadorSeleccionado[0]], heightPlayer[1, jugadorSeleccionado[1]], scorePlusPlayer[0, jugadorSeleccionado[0]], scoringPlusMove, cantidadAdrenalina);
					}

					for (var i2 = 0; i2 < oponentesSimultaneos[1]; i2++)
					{
						flPlayer[1, i2].DeshabilitaAtaque(disponiblePlayer, 2, heightPlayer[1, jugadorSeleccionado[1]], heightPlayer[0, jugadorSeleccionado[0]], scorePlusPlayer[1, jugadorSeleccionado[1]], scoringPlusMove, cantidadAdrenalina);
					}
				}
			}

			// Each side fills as many name labels as the larger team, and a side with fewer
			// fighters repeats its last one; with two against one, both labels of the smaller side
			// show fighter 0.
			var ii = Math.Max(oponentesSimultaneos[0], oponentesSimultaneos[1]);

			for (int j = 0; j < 2; j++)
			{
				for (i = 0; i < ii; i++)
				{
					var k2 = i;
					if (i >= oponentesSimultaneos[j]) k2 = oponentesSimultaneos[j] - 1;
					jugadorSeleccionado[j] = k2;
					etiquetasNombre[j, i].Text = nameFullPlayer[j, k2];
					ManejaBPJugador(j + 1, Color.Black);
				}

				jugadorSeleccionado[j] = 0;
			}

			// The tag labels show only when both sides field two fighters.
			if (oponentesSimultaneos[0] != 2 || oponentesSimultaneos[1] != 2)
			{
				labelNamePlayer1Tag.Visible = false;
				labelNamePlayer2Tag.Visible = false;
				labelHPDatosPlayer1Tag.Visible = false;
				labelHPDatosPlayer2Tag.Visible = false;
				labelHPTextoPlayer1Tag.Visible = false;
				labelHPTextoPlayer2Tag.Visible = false;
			}

			RestringeTrait();
			AjustaParametros();

			for (int pl = 1; pl < 3; pl++)
			{
				for (int n = 0; n < numeroAtaques; n++)
				{
					// Controls are enabled only for a side played locally by a human: not the CPU,
					// not player 2 in online play, and not during a replay.
					bool val = !controlaCPU[pl - 1] && !(pl == 2 && modoOnline) && !replay;
					botonAceptar[pl - 1, n].Enabled = val;
					botonCancelar[pl - 1, n].Enabled = val;
					paginaElegidaJugador[pl - 1, n].Enabled = val;
					checkBoxEscapar[pl - 1, n].Enabled = val;
				}
			}

			// In online play the local style is sent to the other side.
			if (modoOnline) MandaOnline("Style=" + estiloPlayer[0, jugadorSeleccionado[0]].ToString());
			if (nick != "") labelNamePlayer2A.Text = nick;
			GuardaCombate();
		}

		private void FormPrincipal_Load(object sender, System.EventArgs e)
		{
			// reverseImage must be set before CargaFormulario, which uses it to choose picture
			// controls. Online play always uses blind select.
			if (((FormPrincipal)MdiParent).DevuelveReverseImages()) reverseImage = 1;
			CargaFormulario();
			if (!modoOnline) SetBlindSelect(((FormPrincipal)MdiParent).DevuelveBlindSelect()); else SetBlindSelect(true);
		}

		#region Funciones
		/// <summary>
		/// Handles a confirmed attack from side jugador once AtaqueValido accepts it. It updates
		/// the status label, locks the inputs of the fields used and counts down ataquesFaltan;
		/// HazAtaque runs when both sides reach zero.
		/// </summary>
		private void AtaqueJugador(int jugador)
		{
			if (AtaqueValido(jugador))
			{
				var n = flatTabControlJugadores.SelectedIndex;
				// The side facing several opponents uses its selected fighter as the field index
				// instead of the tab.
				if (jugador == jugadorMultiple) n = jugadorSeleccionado[jugador - 1];

				// Escape stays checked only when page 62 was chosen; any other page clears the box
				// first.
				if (!(int.Parse(paginaElegidaJugador[jugador - 1, n].Text) == 62))
				{
					checkBoxEscapar[jugador - 1, n].Checked = false;
				}

				if (checkBoxEscapar[jugador - 1, n].Checked)
				{
					etiquetaAtaque[jugador - 1, n].ForeColor = Color.Green;
					etiquetaAtaque[jugador - 1, n].Text = DevuelveCadenaLenguaje("Escapando");
				}
				else
				{
					etiquetaAtaque[jugador - 1, n].ForeColor = Color.Red;
					etiquetaAtaque[jugador - 1, n].Text = DevuelveCadenaLenguaje("Atacando");
				}

				var p = 1;
				// A player facing several opponents gives one attack per opponent, so all
				// numeroAtaques entries are locked at once; so does a player whose other field is
				// no longer active (its fighter there is down).
				if (jugadorMultiple != -1 && (jugador != jugadorMultiple || !campoActivo[1 - n])) p = numeroAtaques;

				// Each pass marks one field as attacked and removes one pending attack; for the
				// multiple side it always works on field n.
				for (int i = 0; i < p; i++)
				{
					int k = i;
					if (jugador == jugadorMultiple) k = n;
					oponenteAtacado[jugador - 1, k] = true;
					ataquesFaltan[jugador - 1]--;
					intentoEscape[jugador - 1, jugadorSeleccionado[jugador - 1]] = checkBoxEscapar[jugador - 1, k].Checked;
					checkBoxEscapar[jugador - 1, k].Enabled = false;
					botonAceptar[jugador - 1, k].Enabled = false;
					paginaElegidaJugador[jugador - 1, k].Enabled = false;
				}

				if (ataquesFaltan[0] == 0 && ataquesFaltan[1] == 0)
				{
					HazAtaque();
				}
			}
		}

		/// <summary>
		/// Checks the page typed for side jugador and, when it is allowed, stores the move's
		/// weapon, long page, energy, color and modifier for the selected fighter. It returns true
		/// only on success and shows a message otherwise, including for parse errors caught below.
		/// </summary>
		private bool AtaqueValido(int jugador)
		{
			var ataqueOk = false;

			try
			{
				int n = flatTabControlJugadores.SelectedIndex;
				if (jugador == jugadorMultiple) n = jugadorSeleccionado[jugador - 1];
				int pagi = int.Parse(paginaElegidaJugador[jugador - 1, n].Text.ToString());

				// The page must be even and between 2 and 64; the integer division test rejects
				// odd pages, since 7 / 2 * 2 gives 6.
				if (pagi != pagi / 2 * 2 || pagi > 64 || pagi < 2)
					MessageBox.Show("Choose a correct attack for player " + jugador + ".");
				else
				{
					string[] validas = libroPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]].InformacionMovimiento(pagi);

					// A "0" in the first field of the Book's move information means the page
					// cannot be reached.
					if (validas[0] == "0")
					{
						ataqueOk = false;
						MessageBox.Show("Player " + jugador + " can't go to that page.");
					}
					else
					{
						var se = false;

						// With debugMovimiento set, a human's moves skip the availability check,
						// while CPU moves are always checked. The move index is found by matching
						// the page to column 2 of movimientos.
						if (!debugMovimiento || controlaCPU[jugador - 1])
						{
							var m = 0;

							while (movimientos[m, 2, jugador - 1, jugadorSeleccionado[jugador - 1]] != pagi.ToString()) m++;

							if (disponiblePlayer[m, jugador - 1, jugadorSeleccionado[jugador - 1]] == 1) se = true;
							else
							{
								if (debug) MessageBox.Show("WTF? Dude");
							}
						}
						else se = true;

						if (se)
						{
							int s = 0;
							if (!int.TryParse(validas[6], out s)) s = 0;
							armaUsada[jugador - 1, jugadorSeleccionado[jugador - 1]] = s;
							paginalargaPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] = decimal.Parse(validas[3]);
							energiaUsadaTurno[jugador - 1, jugadorSeleccionado[jugador - 1], 0] = int.Parse(validas[7].Split('/')[0]);
							colorUsadoTurno[jugador - 1, jugadorSeleccionado[jugador - 1]] = validas[5];
							string[] vila = validas[4].Split('/');

							// The modifier list is split on '/', and the selected index picks one
							// entry, falling back to the first; with "3/5", selection 1 gives 5
							// and selection 2 gives 3.
							if (seleccionaModificador[jugador - 1, jugadorSeleccionado[jugador - 1]] < vila.Length) modificadorPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] = int.Parse(vila[seleccionaModificador[jugador - 1, jugadorSeleccionado[jugador - 1]]]);
							else modificadorPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] = int.Parse(vila[0]);
							// The move index for upgrades is the last of the first 32 moves whose
							// page equals validas[2]; that move's upgrade is added and its
							// nuevoDanyos value subtracted.
							var ii = 0;

							for (var ic = 0; ic < 32; ic++)
							{
								if (movimientos[ic, 2, jugador - 1, jugadorSeleccionado[jugador - 1]] == validas[2]) ii = ic;
							}

							modificadorPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] += mejoras[ii, jugador - 1, jugadorSeleccionado[jugador - 1]];
							modificadorPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] -= nuevoDanyos[ii, jugador - 1, jugadorSeleccionado[jugador - 1]];
							ataqueOk = true;
							movimientoSeleccionado[jugador - 1, jugadorSeleccionado[jugador - 1]] = int.Parse(paginaElegidaJugador[jugador - 1, n].Text.ToString());

							// Online, only player 1's choice is sent: escape first, then the
							// attack page.
							if (modoOnline && jugador == 1)
							{
								if (checkBoxEscapar[jugador - 1, 0].Checked) MandaOnline("Escape");
								MandaOnline("Attack=" + movimientoSeleccionado[0, jugadorSeleccionado[0]].ToString());
							}

							// Once the opponent has attacked, the pages are compared. When one
							// side's page is 50 or more and the other's is 48 or less, the field
							// with the lower page is replaced with that side's stored long page.
							if (oponenteAtacado[2 - jugador, 0])
							{
								int buscaJugador = 0;
								// Field 1 is compared only when tab 1 is selected and the opponent
								// is the side with several fighters.
								if (flatTabControlJugadores.SelectedIndex == 1 && 3 - jugador == jugadorMultiple) buscaJugador = 1;
								var pagina = int.Parse(paginaElegidaJugador[2 - jugador, buscaJugador].Text.ToString());

								if (pagina > 48 && pagi < 50)
								{
									paginaElegidaJugador[jugador - 1, buscaJugador].Text = paginalargaPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]].ToString();
								}

								if (pagina < 50 && pagi > 48)
								{
									paginaElegidaJugador[2 - jugador, buscaJugador].Text = paginalargaPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]].ToString();
								}
							}

							var t = 1;
							if (jugadorMultiple != -1 && jugador != jugadorMultiple) t = numeroAtaques;

							// The other attack field copies the page from the field it was typed
							// on, so both keep the page in play.
							if (t > 1) paginaElegidaJugador[jugador - 1, 1 - n].Text = paginaElegidaJugador[jugador - 1, n].Text;
						}
						else
						{
							MessageBox.Show("Player " + jugador + " can't use that attack now.");

							// When the CPU picks an unusable move, the battle is stored as a
							// replay and written to debug.txt.
							if (controlaCPU[jugador - 1])
							{
								((FormPrincipal)MdiParent).AlmacenaReplay(informacionCombate, informacionTurnos);
								((FormPrincipal)MdiParent).GuardaReplay("debug.txt");
								MessageBox.Show("Unexpected error while checking the action. \r\nA file with information about the battle and the moves used, \"debug.txt\", was just created in the Replays folder.\r\nPlease send that file to the author for the error to be corrected.");
							}
						}
					}
				}
			}
			catch
			{
				MessageBox.Show("Unexpected error while confirming attack...");
			}

			return ataqueOk;
		}

		/// <summary>
		/// In mode 19, when cpuCounter is set, the CPU decides once and the flag is cleared, so
		/// later calls do nothing until it is set again.
		/// </summary>
		private void hazCounter()
		{
			if (modoJuego == 19 && cpuCounter)
			{
				DecideAI();
				cpuCounter = false;
			}
		}
		#endregion
	}
}
