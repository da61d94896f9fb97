/*
 * Shows a character's story as paged text in a borderless form, reading an embedded story script
 * line by line and turning it into labels, pictures and radio buttons laid out in a group box.
 * CreaTexto builds one page, stopping at a height limit or a marker line, and sets the button's
 * caption to what should happen next; buttonNext_Click dispatches on that caption to build the
 * next page, follow a decision, start a battle, save and move on, or go back. Unless the speed is
 * 2, page controls start hidden and a UI-thread timer reveals them one character per tick through
 * RevelaHistoria. Reaching an ending records it in story.dat as a product of primes per slot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace QBBattle
{
	public class FormHistoria : Form
	{
		private GroupBox groupBox1;
		private Button buttonNext;

		private String ruta;

		/// <summary>
		/// Set by CambiaTamanyo: the form size before its last call and the amounts that call
		/// added.
		/// </summary>
		private int antiguoX, antiguoY, nuevoAmplitud, nuevoAltura;

		private String personaje;
		private int capitulo;
		/// <summary>
		/// Picks the branch scanned for after the chapter header: 1 ':LOSE', 2 ':WIN', 3 the chosen
		/// ':DECISION' marker; any other value reads on from the header itself.
		/// </summary>
		private int estado;
		private String fighter1a, fighter1b, fighter2a, fighter2b;
        private String nick;

		/// <summary>
		/// Page controls in creation order, which is also the order RevelaHistoria reveals them;
		/// indiceControl counts those on the current page.
		/// </summary>
		private Control[] misControles;
		private int indiceControl;

		/// <summary>
		/// Lines consumed from the story resource so far, used to resume after reopening it; 0
		/// means start by searching for the chapter.
		/// </summary>
		private int numeroLinea;
		private String titulo, nombreCapitulo;

		/// <summary>
		/// 2 shows each page at once; 0 reveals it at 20 ms per character, any other value at 10
		/// ms.
		/// </summary>
		private int velocidadTexto;
		private int siguienteCapitulo;

		/// <summary>
		/// Vertical space in pixels a page may fill before it breaks.
		/// </summary>
		private int maximaAltura;

		private System.Timers.Timer temporizador;

		/// <summary>
		/// Reveal state: index of the control being typed, characters shown so far, and that
		/// control's full text.
		/// </summary>
		private int indiceControlEscrito;
		private int caracter;
		private String lineaEscrita;
		/// <summary>
		/// Remainder of a wrapped line that did not fit on the previous page; null when there is
		/// none.
		/// </summary>
		private String restoLinea;

		private int decision;
		private int controlDecision1, controlDecision2;

        private IContainer components = null;

		public FormHistoria(String rutaDirectorio, String miPersonaje, int chapter, int velocidad, int nuevoX, int nuevoY, int miEstado)
		{
			InitializeComponent();

			ruta = rutaDirectorio;
			personaje = miPersonaje;
			capitulo = chapter;
			estado = miEstado;

			velocidadTexto = velocidad;
			numeroLinea = 0;

			misControles = new Control[30];

			fighter1a = "";
			fighter1b = "";
			fighter2a = "";
			fighter2b = "";

			maximaAltura = 420;

			siguienteCapitulo = 0;

			CreaTexto(personaje, capitulo);

			temporizador = new System.Timers.Timer();
			indiceControlEscrito = 0;

			// Speed 2 means no reveal: the controls are created visible and no handler is
			// attached, so CreaTexto shows the button itself.
			if (velocidad != 2)
			{
				if (velocidad == 0) temporizador.Interval = 20;
                else temporizador.Interval = 10;
				// SynchronizingObject makes Elapsed run on the form's UI thread, which
				// RevelaHistoria needs because it changes controls.
				temporizador.SynchronizingObject = this;
				temporizador.Elapsed += OnTimedEvent;
				temporizador.Start();
			}

			CambiaTamanyo(nuevoX, nuevoY);

		}

		private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
		{
			RevelaHistoria();
		}

		/// <summary>
		/// Reopens the story resource on every call, so continuing a page means skipping
		/// numeroLinea lines again; the first call, with numeroLinea 0, instead scans to the
		/// chapter header and branch marker.
		/// </summary>
		private void CreaTexto(String personaje, int capitulo)
		{
			buttonNext.Visible = false;
			Assembly thisExe = Assembly.GetExecutingAssembly();
			Libreria.Book miLibro = new Libreria.Book();
			StreamReader myStream;
			String miPersonaje = miLibro.CambiaNombre(personaje);
			if (miPersonaje == "Aldra (R)") miPersonaje = "Aldra";
			myStream = new StreamReader(thisExe.GetManifestResourceStream("QBBattle.stories.QB Story - " + miPersonaje + ".txt"));

            indiceControl = 0;
			if (myStream != null)
			{
				String linea = "";

				if (numeroLinea == 0)
				{
					linea = myStream.ReadLine();
                    numeroLinea++;
                    titulo = linea;

					// Chapter headers are matched as 'CH 0' plus the number, so chapter 3 is found
					// at a line starting 'CH 03'.
					while (!linea.StartsWith("CH 0" + capitulo))
					{
						linea = myStream.ReadLine();
						numeroLinea++;
					}

					// Skips past the header line; with no branch selected, reading continues from
					// the line after it.
					linea = myStream.ReadLine();
					numeroLinea++;

					if (estado == 1)
					{
						while (linea != ":LOSE")
						{
							linea = myStream.ReadLine();
							numeroLinea++;
						}
					}

					if (estado == 2)
					{
						while (linea != ":WIN")
						{
							linea = myStream.ReadLine();
							numeroLinea++;
						}
					}

					if (estado == 3)
					{
						// The marker is ':DECISION01' or ':DECISION02', chosen by the decision set
						// in buttonNext_Click.
						while (linea != (":DECISION0" + decision))
						{
							linea = myStream.ReadLine();
							numeroLinea++;
						}
					}
				}
				else
				{
					// Re-reads the same count without incrementing it, leaving the stream exactly
					// where the previous page stopped.
					for (int i = 0; i < numeroLinea; i++)
					{
						linea = myStream.ReadLine();
					}
				}

				// A remainder left by a wrapped line on the previous page is laid out first,
				// before any new line is read.
				bool primeraLinea = restoLinea == null;
				if (!primeraLinea) linea = restoLinea;
				int posicionY = 0;
				int esImagen = 0;
				bool hayQueSeguir = true;
				int posicionAux = 0;
				String[] separador;
				String imagen;
				String lineaCortada;

				while (posicionY < maximaAltura && hayQueSeguir)
				{
					if (primeraLinea)
					{
						linea = myStream.ReadLine();
						numeroLinea++;
                        // Once the text beside a story picture is done, the next line drops to 80
                        // pixels below the picture's row, and wrapping returns to full width.
                        if (esImagen == 1) posicionY = posicionAux + 80;
                        esImagen = 0;
					}

					if (linea.StartsWith("["))
					{
                        // '[name] text' shows a 100x100 picture from graphics/story on disk and
                        // puts the text to its right; Substring(1) drops the space after the
                        // bracket.
                        separador = linea.Split(']');
                        imagen = (separador[0]).Substring(1);
						linea = (separador[1]).Substring(1);

						misControles[indiceControl] = new PictureBox();
						((PictureBox)misControles[indiceControl]).Size = new Size(100, 100);
						((PictureBox)misControles[indiceControl]).BorderStyle = BorderStyle.FixedSingle;
						((PictureBox)misControles[indiceControl]).ImageLocation = ruta + "graphics/story/" + imagen.ToLower() + ".jpg";
						groupBox1.Controls.Add(misControles[indiceControl]);
						misControles[indiceControl].Location = new Point(100, 80 + posicionY);
                        posicionAux = posicionY;
						if (velocidadTexto != 2) ((PictureBox)misControles[indiceControl]).Visible = false;

						indiceControl++;
						esImagen = 1;
					}

					if (linea.StartsWith("->"))
					{
						imagen = linea.Substring(2);

						linea = "";

						// '->name' shows a large picture from the embedded endings; linea is
						// emptied, so the text step below still adds one blank label.
						Stream fuenteImagen = thisExe.GetManifestResourceStream("QBBattle.endings." + imagen.ToLower() + ".jpg");

						misControles[indiceControl] = new PictureBox();
						((PictureBox)misControles[indiceControl]).Size = new Size(650, 350);
						((PictureBox)misControles[indiceControl]).BackColor = ColorTranslator.FromHtml("#DED2BC");
						// A Bitmap made from a stream needs that stream open for its lifetime, so
						// a copy is kept and the stream can be closed below.
						using (Bitmap copiaImagen = new Bitmap(fuenteImagen))
							((PictureBox)misControles[indiceControl]).Image = new Bitmap(copiaImagen);
						groupBox1.Controls.Add(misControles[indiceControl]);
						misControles[indiceControl].Location = new Point(100, 80 + posicionY);
						posicionY += 320;
						// Raises the page limit so text after a 320-pixel ending picture still
						// fits; nothing in this form lowers it again.
						maximaAltura = 600;
						if (velocidadTexto != 2) ((PictureBox)misControles[indiceControl]).Visible = false;

						indiceControl++;

						fuenteImagen.Close();
					}

					if (linea.StartsWith("*DECISION"))
					{
						// '*DECISION:first:second' ends the page with two radio buttons, the first
						// preselected; their indices are kept so the click handler can read which
						// one is checked.
						separador = linea.Split(':');
						buttonNext.Text = "Choose your path";
						if (velocidadTexto == 2) buttonNext.Visible = true;

						controlDecision1 = indiceControl;
						controlDecision2 = indiceControl + 1;

						misControles[indiceControl] = new RadioButton();
						misControles[indiceControl + 1] = new RadioButton();

						((RadioButton)misControles[indiceControl]).Text = separador[1];
						((RadioButton)misControles[indiceControl + 1]).Text = separador[2];

						((RadioButton)misControles[indiceControl]).Font = new Font("Microsoft Sans Serif", 12);
						((RadioButton)misControles[indiceControl]).Size = new Size(600, 30);
						((RadioButton)misControles[indiceControl]).BackColor = ColorTranslator.FromHtml("#DED2BC");

						((RadioButton)misControles[indiceControl + 1]).Font = new Font("Microsoft Sans Serif", 12);
						((RadioButton)misControles[indiceControl + 1]).Size = new Size(600, 30);
						((RadioButton)misControles[indiceControl + 1]).BackColor = ColorTranslator.FromHtml("#DED2BC");

						((RadioButton)misControles[indiceControl]).Checked = true;

						groupBox1.Controls.Add(misControles[indiceControl]);
						groupBox1.Controls.Add(misControles[indiceControl + 1]);

						misControles[indiceControl].Location = new Point(100, 90 + posicionY);
						misControles[indiceControl + 1].Location = new Point(100, 120 + posicionY);
						posicionY += 40;

						hayQueSeguir = false;

						if (velocidadTexto != 2)
						{
							((RadioButton)misControles[indiceControl]).Visible = false;
							((RadioButton)misControles[indiceControl + 1]).Visible = false;
						}

						indiceControl += 2;
					}

					// Any line starting with ':' ends the page, including branch markers such as
					// ':LOSE' met while reading straight through.
					if (linea.StartsWith(":"))
					{
						hayQueSeguir = false;

                        separador = linea.Split(':');
						
                        // ':FIGHT:a:b(nick)' sets one fighter per side with an optional nickname
                        // in parentheses; ':FIGHT:a:b:c:d' adds a second fighter per side for a
                        // pair battle.
                        if (separador[1] == "FIGHT")
						{
							fighter1a = separador[2];
							String[] separadorLargo = separador[3].Split('(');
							fighter2a = separadorLargo[0];
							if (separadorLargo.Length > 1) nick = separadorLargo[1].Replace(")", "");
                            else nick = "";
							if (separador.Length > 4)
							{
								fighter1b = separador[4];
								fighter2b = separador[5];
							}

							buttonNext.Text = "Fight!";
							buttonNext.ForeColor = Color.Red;
						}

						if (separador[1] == "WIN")
						{
							buttonNext.Text = "Back to character select";
						}

						if (separador[1] == "END")
						{
							// Reaching ':END' records this character's ending before offering the
							// return.
							GuardaFinal();
							buttonNext.Text = "Back to character select";
						}

						if (velocidadTexto == 2) buttonNext.Visible = true;
					}

					if (linea.StartsWith("CH "))
					{
						// The next chapter header ends this chapter; the two characters after 'CH
						// ' give its number, so 'CH 04 ...' gives 4, and its text becomes the
						// displayed chapter name.
						siguienteCapitulo = Int32.Parse(linea.Substring(3, 2));
						nombreCapitulo = linea.Replace("CH", "Chapter");

						hayQueSeguir = false;
						buttonNext.Text = "Save and go to next chapter";

						if (velocidadTexto == 2) buttonNext.Visible = true;
					}

                    // '//p' forces a page break by pushing posicionY to the normal limit, which
                    // sets the 'Next page' caption below.
                    if (linea.StartsWith("//p"))
                    {
                        hayQueSeguir = false;
                        posicionY = 420;
                    }

					if (hayQueSeguir)
					{
                        lineaCortada = linea;
						// Lines wrap at 80 characters, or 55 beside a story picture; the
						// remainder, without the space at the cut, is laid out on the next pass
						// instead of a new line being read.
						if (linea.Length > 80 - 25 * esImagen)
						{
							lineaCortada = CortaLinea(linea, 80 - 25 * esImagen);
							linea = linea.Substring(lineaCortada.Length + 1);
							primeraLinea = false;
						}
						else
							primeraLinea = true;

						misControles[indiceControl] = new Label();
						((Label)misControles[indiceControl]).Font = new Font("Microsoft Sans Serif", 12);
						((Label)misControles[indiceControl]).Size = new Size(650, 20);
						((Label)misControles[indiceControl]).BackColor = ColorTranslator.FromHtml("#DED2BC");
						misControles[indiceControl].Text = lineaCortada;
						groupBox1.Controls.Add(misControles[indiceControl]);
						// Beside a picture, text starts 150 pixels further right and 20 lower;
						// each label takes a 20-pixel row.
						misControles[indiceControl].Location = new Point(100 + 150 * esImagen, 90 + posicionY + esImagen * 20);
						if (velocidadTexto != 2) ((Label)misControles[indiceControl]).Visible = false;

						indiceControl++;
						posicionY += 20;
					}
				}

				// Only a cut line stopped by the height limit carries over; a marker line ends the
				// page with nothing pending.
				restoLinea = (hayQueSeguir && !primeraLinea) ? linea : null;

				// The page filled up or hit '//p' rather than a marker or decision, so the button
				// continues the same chapter.
				if (posicionY >= maximaAltura && (hayQueSeguir || linea.StartsWith("//p")))
				{
					buttonNext.Text = "Next page";
					if (velocidadTexto == 2) buttonNext.Visible = true;
				}
				myStream.Close();
			}
			else
			{
				MessageBox.Show("Error while reading the character's story, please report to the programmer.");
			}
		}

		/// <summary>
		/// Joins whole words while the next one fits, so the result is at most limite characters;
		/// with limite 10 and 'aaaa bbbb cc' it returns 'aaaa bbbb', since adding 'cc' would need
		/// 12. It stops at the first word that does not fit.
		/// </summary>
		private String CortaLinea(String linea, int limite)
		{
			//Corta las líneas que son demasiado largas, respetando las palabras
			String nuevaLinea = "";
			String[] palabras = (linea.Split(' '));
			int i = 0;
			bool paso = true;
			while (paso & (i < palabras.Length))
			{
				if (nuevaLinea.Length + palabras[i].Length > limite - 1)
					paso = false;
				else
				{
					String espacio = "";
					if (i > 0) espacio = " ";
					nuevaLinea = nuevaLinea + espacio + palabras[i];
				}
				i++;
			}
			return nuevaLinea;
		}

		/// <summary>
		/// Grows the form by the given amounts and moves each top-level control by half of each,
		/// keeping it centred; adding 200 to the width moves the group box, and the button inside
		/// it, 100 pixels right. Each call adds to the size left by the previous one.
		/// </summary>
		public void CambiaTamanyo(int nuevoX, int nuevoY)
		{
			antiguoX = this.Width;
			antiguoY = this.Height;
			this.Width += nuevoX;
			this.Height += nuevoY;
			nuevoAmplitud = nuevoX;
			nuevoAltura = nuevoY;

			foreach (Control C in Controls)
			{
				C.Location = new Point(C.Location.X + nuevoAmplitud / 2, C.Location.Y);
				C.Location = new Point(C.Location.X, C.Location.Y + nuevoAltura / 2);
			}
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
			// Dispatches on the caption CreaTexto last set, so these cases must match those
			// strings exactly.
			switch (buttonNext.Text)
			{
				case "Fight!":
					EmpiezaSiguienteCombate();
					break;

				case "Back to character select":
					((FormPrincipal)MdiParent).ComienzaJuego();
					break;

				case "Save and go to next chapter":
					// The chapter found at the end of this one becomes current before the main
					// form records progress and the slot form opens.
					capitulo = siguienteCapitulo;
                    
					((FormPrincipal)MdiParent).AvanzaHistoria(capitulo);
					((FormPrincipal)MdiParent).EmpiezaReproductor("Story", "");
                    int altura = ((FormPrincipal)MdiParent).AlturaAumentada();
                    int anchura = ((FormPrincipal)MdiParent).AnchuraAumentada();
					FormRanuras ranuras = new FormRanuras(ruta, personaje, titulo, nombreCapitulo, capitulo, true, anchura, altura);
					ranuras.MdiParent = this.MdiParent;
					ranuras.Show();
					this.Close();
					break;

				default:
					// A decision restarts the scan from the top of the file with estado 3, so the
					// chapter's matching branch is found; decision is 1 when the first option is
					// checked, else 2.
					if (buttonNext.Text == "Choose your path")
					{
						estado = 3;
						decision = 2;
						if (((RadioButton)misControles[controlDecision1]).Checked) decision = 1;
						numeroLinea = 0;
					}
                    // Disposing removes the previous page's controls from the group box before the
                    // next page is built into the same array.
                    foreach (Control lineaTexto in misControles) if (lineaTexto != null) lineaTexto.Dispose();

					CreaTexto(personaje, capitulo);
					indiceControlEscrito = 0;
					temporizador.Start();
                    break;
			}
		}

		/// <summary>
		/// Each tick shows a pending picture at once, then types one more character of the current
		/// label or radio button. A 60-character line at a 20 ms interval takes about 1.2 seconds.
		/// Once every control on the page is shown, the button appears and the timer stops.
		/// </summary>
		private void RevelaHistoria()
		{
			if (indiceControlEscrito < indiceControl)
			{
				if (misControles[indiceControlEscrito] is PictureBox)
				{
					misControles[indiceControlEscrito].Visible = true;
					indiceControlEscrito++;
				}

				if (misControles[indiceControlEscrito] is Label)
				{
					// On the first character the full text is saved and the control cleared, so
					// the typed prefix grows from empty.
					if (caracter == 0)
					{
						lineaEscrita = ((Label)misControles[indiceControlEscrito]).Text;
						((Label)misControles[indiceControlEscrito]).Text = "";
						((Label)misControles[indiceControlEscrito]).Visible = true;
					}
					if (lineaEscrita != "")
						((Label)misControles[indiceControlEscrito]).Text = lineaEscrita.Substring(0, caracter + 1);
				}
				else
				{
					if (caracter == 0)
					{
						lineaEscrita = ((RadioButton)misControles[indiceControlEscrito]).Text;
						((RadioButton)misControles[indiceControlEscrito]).Text = "";
						((RadioButton)misControles[indiceControlEscrito]).Visible = true;
					}
					if (lineaEscrita != "")
						((RadioButton)misControles[indiceControlEscrito]).Text = lineaEscrita.Substring(0, caracter + 1);
				}

				caracter++;
				// For 'Hi', ticks show 'H' then 'Hi', and caracter 2 moves on to the next control;
				// an empty text moves on after a single tick.
				if (caracter >= lineaEscrita.Length)
				{
					indiceControlEscrito++;
					caracter = 0;
				}
			}
			else
			{
				buttonNext.Visible = true;
				temporizador.Stop();
			}
		}

		/// <summary>
		/// Player 1 is human and player 2 the computer; a second fighter per side makes it a pair
		/// battle. Row 0 of the fighter array is the player's side and row 1 the opponent's, all
		/// names in lower case.
		/// </summary>
		private void EmpiezaSiguienteCombate()
		{
			int dificultad = 3;
			bool cpuControl1, cpuControl2;
			cpuControl1 = false;
			cpuControl2 = true;

			int combatePareja;
			combatePareja = 1;
			if (fighter1b != "") combatePareja = 2;

			int altura, anchura, quickSelect;
			altura = ((FormPrincipal)MdiParent).AlturaAumentada();
			anchura = ((FormPrincipal)MdiParent).AnchuraAumentada();
			quickSelect = ((FormPrincipal)MdiParent).DevuelveQuickSelect();

			String[,] fightersAComenzar = new String[2, combatePareja];
			fightersAComenzar[0, 0] = fighter1a.ToLower();
			fightersAComenzar[1, 0] = fighter2a.ToLower();
			if (combatePareja > 1)
			{
				fightersAComenzar[0, 1] = fighter1b.ToLower();
				fightersAComenzar[1, 1] = fighter2b.ToLower();
			}

			// A nonzero result is read as row times ten plus column of a fighter that must be
			// added first, so 11 names fighter2b.
			int resultado = ((FormPrincipal)MdiParent).CompruebaPersonajes(fightersAComenzar);
			switch (resultado)
			{
				case 0:
					FormBatalla batalla;
					batalla = new FormBatalla(fightersAComenzar, combatePareja, dificultad, anchura, altura, 18, false, null);
					((FormPrincipal)MdiParent).EmpiezaReproductor("Battle", fightersAComenzar[1, 0]);
					batalla.MdiParent = this.MdiParent;
					batalla.SetEnemy(cpuControl1, cpuControl2);
					batalla.SetQuickSelect(quickSelect);
                    if (nick != "") batalla.SetNick(nick);
					batalla.Show();
					this.Close();
					break;

				default:
					String personaje = fightersAComenzar[resultado / 10, resultado - resultado / 10 * 10];

					MessageBox.Show("You need to add " + personaje + " to play the next battle.");
					break;
			}
		}

		/// <summary>
		/// story.dat holds a count, three ending slots and five records. Each slot stores the
		/// product of the primes of characters whose ending is saved, starting from 1, so by unique
		/// factorisation the value shows exactly which endings were reached. Returns false after
		/// showing a message if any file step fails.
		/// </summary>
		private bool GuardaFinal()
		{

			bool resultados = true;
			try
			{
				if (!File.Exists(ruta + "story.dat"))
				{
					FileStream fs = new FileStream(ruta + "story.dat", FileMode.Create, FileAccess.Write);
					BinaryWriter outStream = new BinaryWriter(fs);

					outStream.Write(1);

					int posicion, multiplicador;
					posicion = 0;
					multiplicador = 0;
					DevuelvePersonajeFinal(personaje, ref posicion, ref multiplicador);

					// Only this character's slot gets its prime; an unmapped name leaves posicion
					// 0, so all three slots stay 1.
					for (int i = 0; i < 3; i++)
					{
						if (i == (posicion - 1))
						{
							outStream.Write(multiplicador);
						}
						else
						{
							outStream.Write(1);
						}
					}

					// Placeholder records of ' ', 1, 1; the trailing 1 is present because the
					// second value is 1, matching how the copy below reads them.
					for (int i = 0; i < 5; i++)
					{
						outStream.Write(" ");
						outStream.Write(1);
						outStream.Write(1);
					}

					outStream.Close();
					fs.Close();
				}
				else
				{
					// Rewrites through a temporary file and only swaps it in after both streams
					// are closed. A temporary file left over from an earlier save is removed
					// first, as CreateNew would fail on it.
					if (File.Exists(ruta + "story.dat"))
					{
						File.Delete(ruta + "story26.dat");
						FileStream fsIn = new FileStream(ruta + "story.dat", FileMode.Open, FileAccess.Read);
						FileStream fsOut = new FileStream(ruta + "story26.dat", FileMode.CreateNew);
						BinaryReader inStream = new BinaryReader(fsIn);
						BinaryWriter outStream = new BinaryWriter(fsOut);
						try
						{
						int cantidadEncontrado;
						cantidadEncontrado = inStream.ReadInt32();
						outStream.Write(cantidadEncontrado);

						// Slots are read only when the count is at least 1; otherwise the records
						// follow the count directly.
						if (cantidadEncontrado >= 1)
						{
							int[] finales;
							int posicion, multiplicador;

							finales = new int[3];

							posicion = 0;
							multiplicador = 0;
							DevuelvePersonajeFinal(personaje, ref posicion, ref multiplicador);

							for (int i = 0; i < 3; i++)
							{
								finales[i] = inStream.ReadInt32();
								// Multiplies only when the prime is not already a factor, so
								// saving the same ending twice keeps the value: slot 1 at 6
								// becomes 30 for echidna and stays 6 for irma. An unmapped name
								// never matches, so FinalGuardado never sees a zero.
								if ((i == (posicion - 1)) && (!FinalGuardado(multiplicador, finales[i])))
								{
									outStream.Write(finales[i] * multiplicador);
								}
								else
								{
									outStream.Write(finales[i]);
								}
							}
						}

						// Five records of string, int and an int present only when the second
						// value is 1; the copy writes the third field only under the same
						// condition.
						for (int i = 0; i < 5; i++)
						{
							// Here personaje is the record's string, not the field.
							String personaje = inStream.ReadString();
							int cantidad = inStream.ReadInt32();

							int numero = 0;
							if (cantidad == 1)
								numero = inStream.ReadInt32();

							outStream.Write(personaje);
							outStream.Write(cantidad);
							if (cantidad == 1)
								outStream.Write(numero);
						}

						inStream.Close();
						outStream.Close();
						fsIn.Close();
						fsOut.Close();
						}
						catch
						{
							// On a read or write failure the temporary file is removed and the
							// error passes to the outer handler, leaving story.dat as it was.
							fsIn.Close();
							fsOut.Close();
							File.Delete(ruta + "story26.dat");
							throw;
						}

						// story.dat is replaced only after the full copy has succeeded.
						File.Delete(ruta + "story.dat");
						File.Copy(ruta + "story26.dat", ruta + "story.dat");
						File.Delete(ruta + "story26.dat");
					}
				}
			}
			catch
			{
				MessageBox.Show("Error while saving data, please let the programmer know about this error.");
				resultados = false;
			}
			return resultados;
		}

		/// <summary>
		/// Maps a character to an ending slot from 1 to 3 and a prime; six characters share each
		/// slot with primes 2 to 13, so the largest product is 30030. Names not listed leave both
		/// outputs as passed in.
		/// </summary>
		private void DevuelvePersonajeFinal(String character, ref int posicion, ref int multiplicador)
		{
			switch (character)
			{
				case "irma":
					posicion = 1;
					multiplicador = 2;
					break;
				case "melona":
					posicion = 1;
					multiplicador = 3;
					break;
				case "echidna":
					posicion = 1;
					multiplicador = 5;
					break;
				case "menace":
					posicion = 1;
					multiplicador = 7;
					break;
				case "aldra":
					posicion = 1;
					multiplicador = 11;
					break;
				case "elina":
					posicion = 1;
					multiplicador = 13;
					break;
				case "tomoe":
					posicion = 2;
					multiplicador = 2;
					break;
				case "risty":
					posicion = 2;
					multiplicador = 3;
					break;
				case "alleyne":
					posicion = 2;
					multiplicador = 5;
					break;
				case "leina":
					posicion = 2;
					multiplicador = 7;
					break;
				case "cattleya":
					posicion = 2;
					multiplicador = 11;
					break;
				case "claudette":
					posicion = 2;
					multiplicador = 13;
					break;
				case "ymir":
					posicion = 3;
					multiplicador = 2;
					break;
				case "nowa":
					posicion = 3;
					multiplicador = 3;
					break;
				case "nanael":
					posicion = 3;
					multiplicador = 5;
					break;
				case "nyx":
					posicion = 3;
					multiplicador = 7;
					break;
				case "melpha":
					posicion = 3;
					multiplicador = 11;
					break;
				case "airi":
					posicion = 3;
					multiplicador = 13;
					break;
			}
		}

		/// <summary>
		/// True when producto is an exact multiple, tested by integer division: 30/5*5 is 30, while
		/// 6/5*5 is 5.
		/// </summary>
		private Boolean FinalGuardado(int multiplicador, int producto)
		{
			bool resultado = (producto / multiplicador * multiplicador == producto);
			return resultado;
		}

		/// <summary>
		/// Stopping the timer keeps ticks from touching the form after it closes.
		/// </summary>
		private void FormHistoria_FormClosing(object sender, FormClosingEventArgs e)
		{
			temporizador.Stop();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a borderless 980x720 form whose only top-level control is the story group box
		/// holding the initially hidden button, so CambiaTamanyo moves both together.
		/// </summary>
		private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::QBBattle.Properties.Resources.story;
            this.groupBox1.Controls.Add(this.buttonNext);
            this.groupBox1.Location = new System.Drawing.Point(22, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(940, 690);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(787, 541);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(94, 49);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "Next page";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Visible = false;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // FormHistoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormHistoria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormHistoria";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHistoria_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
