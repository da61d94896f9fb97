/*
 * Shows a character's introduction or ending page by page: the constructor reads the text from an
 * embedded resource, wraps it into lines of at most 60 characters and packs them into pages of 19
 * rows, then either types the page out one character per timer tick or shows it at once. parte,
 * linea and character hold the typing position shared by the timer handler and the Next button.
 * After the last page the back button calls into the MDI parent, so the form must be a child of
 * FormPrincipal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Libreria;

namespace QBBattle
{
	public partial class FormEnding : Form {
		/// <summary>
		/// Indexed [page, row], 5 pages of 19 rows; the text "None" marks an unused slot and ends
		/// typing of that page.
		/// </summary>
		private string[,] story;
		private Label[] misLabels;
		private string personaje;
		private System.Timers.Timer temporizador;
		private int linea;
		private int character;
		/// <summary>
		/// Current page; starts at 0 as a field default.
		/// </summary>
		private int parte;
		private string ruta;
		private int antiguoX;
		private int antiguoY;
		private int nuevoAmplitud;
		private int nuevoAltura;
		/// <summary>
		/// 0 types one character every 20 ms, other values except 2 every 10 ms, and 2 shows whole
		/// pages with no timer.
		/// </summary>
		private int velocidadTexto;
		private bool ending;

		
		public FormEnding(string rutaDirectorio, string miPersonaje, int nuevoX, int nuevoY, int velocidad, bool modoEnding) {
			InitializeComponent();
			
			story = new string[5, 19];
			misLabels = new Label[19];
			
			personaje = miPersonaje;
			velocidadTexto = velocidad;
			ending = modoEnding;
			if (!ending)
				buttonBack.Text = "Start Arcade";
			
			CargaLabels();
			ConsigueHistoria();
			
			temporizador = new System.Timers.Timer();
			
			if (velocidad != 2) {
	    		if (velocidad == 0)
	   				temporizador.Interval = 20;
				else
					temporizador.Interval = 10;
				
				// Raises Elapsed on the form's thread so the handler can change the labels.
				temporizador.SynchronizingObject = this;
			    temporizador.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
			    temporizador.Start();
			}
			
			ruta = rutaDirectorio;
			PonImagen(1);
			
			Book b = new Book();
			labelPersonaje.Text = b.CambiaNombre(personaje);
			if (ending)
				labelPersonaje.Text += "'s Ending";
			else
				labelPersonaje.Text += "'s Introduction";
			
			linea = 0;
			character = 0;
			// Clears the designer's placeholder text before typing starts.
			for (int i = 0; i < 19; i++)
				misLabels[i].Text = "";
			
			CambiaTamanyo(nuevoX, nuevoY);
			if (velocidad == 2)
				SaltaHistoria();
		}
		
    	private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e) {
    		EscribeHistoria();
    	}
		
		/// <summary>
		/// Fills all 19 labels at once, showing "None" slots as blank, then offers Next if the
		/// following page has text and the back button otherwise.
		/// </summary>
		void SaltaHistoria() {
			for (int i = 0; i < 19; i++) {
				if (story[parte, i] != "None")
					misLabels[i].Text = story[parte, i];
				else
					misLabels[i].Text = "";
			}
			
			if (story[parte+1,0] != "None")
				buttonNext.Visible = true;
			else
				buttonBack.Visible = true;
		}
		
		/// <summary>
		/// Each tick adds one character. For a row "Hi": tick 1 shows "H", tick 2 "Hi", tick 3
		/// finds character equal to the length, moves to the next row and types its first
		/// character.
		/// </summary>
		void EscribeHistoria() {
			if (linea < 19 && character >= story[parte, linea].Length) {
				character = 0;
				linea++;
			}
			
			// The row bound is checked first so story is never read at row 19.
			if (linea > 18 || story[parte, linea] == "None") {
				temporizador.Stop();
				
				if (story[parte+1,0] != "None")
					buttonNext.Visible = true;
				else
					buttonBack.Visible = true;
			} else {
                // Blank rows are taken in one tick, since Substring would fail on an empty string.
                if (story[parte, linea] == "") {
	    			misLabels[linea].Text = story[parte, linea];
	    			linea++;
	    		} else {
	    			misLabels[linea].Text += story[parte, linea].Substring(character, 1);
	    			character++;
	    		}
			}
		}
		
		private void CargaLabels() {
			misLabels[0] = labelStory1;
			misLabels[1] = labelStory2;
			misLabels[2] = labelStory3;
			misLabels[3] = labelStory4;
			misLabels[4] = labelStory5;
			misLabels[5] = labelStory6;
			misLabels[6] = labelStory7;
			misLabels[7] = labelStory8;
			misLabels[8] = labelStory9;
			misLabels[9] = labelStory10;
			misLabels[10] = labelStory11;
			misLabels[11] = labelStory12;
			misLabels[12] = labelStory13;
			misLabels[13] = labelStory14;
			misLabels[14] = labelStory15;
			misLabels[15] = labelStory16;
			misLabels[16] = labelStory17;
			misLabels[17] = labelStory18;
			misLabels[18] = labelStory19;
		}
		
		/// <summary>
		/// Pads the page number to two digits, so 1 gives "01", and stretches the image to the
		/// picture box's 309x400 size.
		/// </summary>
		void PonImagen(int pagina) {
			string paginaText = pagina.ToString();
			if (paginaText.Length == 1)
				paginaText = "0" + paginaText;
			
			Image miImagen = Image.FromFile(ruta + "chars/" + personaje + "/" + personaje + "_" + paginaText + ".jpg");
			Bitmap MyBmp = new System.Drawing.Bitmap(miImagen);
			MyBmp = ResizeBitmap(MyBmp, 309, 400);
			miImagen = (Image)MyBmp.Clone();
			pictureBoxPersonaje.Image = miImagen;
			MyBmp.Dispose();
		}
		
		public Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight) {
		    Bitmap result = new Bitmap(nWidth, nHeight);
		    using (Graphics g = Graphics.FromImage(result))
		        g.DrawImage(b, 0, 0, nWidth, nHeight);
		    return result;
		}
		
		/// <summary>
		/// Every slot starts as "None" and [0,0] holds a notice that any story text overwrites.
		/// </summary>
		private void ConsigueHistoria() {
			for (int x = 0; x < 19; x++)
				for (int y = 0; y < 5; y++)
					story[y,x] = "None";
			story[0,0] = "Ending not available";
			
			string[] miHistoria = LeeHistoria();
			
			int i = 0;
			int j = 0;
			string[] lineas = new string[100];
			while (miHistoria[i] != null) {
				string linea = miHistoria[i];
				while (linea.Length > 60) {
					lineas[j] = CortaLinea(linea, 60);
					// The extra 1 skips the space where CortaLinea cut, so a 75-character line
					// splits into a first row of up to 60 characters and the rest.
					linea = linea.Substring(lineas[j].Length+1);
					j++;
				}
				lineas[j] = linea;
				j++;
				i++;
			}
			
			int fila = 0;
			int col = 0;
			int k = 0;
			while (lineas[k] != null) {
				story[fila, col] = lineas[k];
				k++;
				col++;

				// A blank row marks a paragraph break; l counts the next paragraph's rows, and if
				// they would not fit on this page (e.g. col 15 plus 5 rows) the page is ended so
				// paragraphs are not split.
				if (lineas[k] == "") {
					int l = 0;
					while (lineas[k+l+1] != "" && lineas[k+l+1] != null)
						l++;
					if (col + l > 18)
						col = 19;
				}
				if (col > 18) {
					col = 0;
					fila++;
					// Blank rows are not carried to the top of a new page.
					while (lineas[k] == "")
						k++;
				}
			}
		}
		
		/// <summary>
		/// Skips to the heading equal to the lowercased name plus "'s Introduction" or "'s Ending",
		/// skips one more line, then reads until the next such heading or the end. A run of blank
		/// lines keeps only the first blank, and a missing heading yields no lines, leaving the
		/// notice in place.
		/// </summary>
		private string[] LeeHistoria() {
			string[] miHistoria = new string[50];
			Assembly asm = Assembly.GetExecutingAssembly();
			Book b = new Book();
			StreamReader stream = new StreamReader(asm.GetManifestResourceStream("QBBattle.stories.Arcade Story.txt"));
			string nombre = personaje.ToLower();
			
			if (!ending)
				nombre = nombre + "'s Introduction";
			else
				nombre = nombre + "'s Ending";
			string linea = "";
			int cuenta = 0;
			bool leyendo = true;
			bool anteriorVacio = false;
			
			while(linea != nombre && leyendo) {
				linea = stream.ReadLine();
				if (linea == null)
					leyendo = false;
			}
			linea = stream.ReadLine();
			while (leyendo) {
				linea = stream.ReadLine();
        		if (linea == null || linea.EndsWith("'s Ending") || linea.EndsWith("'s Introduction"))
        			leyendo = false;
        		else {
        			if (linea != "" || !anteriorVacio) {
	        			miHistoria[cuenta] = linea;
	        			cuenta++;
	        		}
		        	if (linea == "")
		        		anteriorVacio = true;
		        	else
		        		anteriorVacio = false;
    			}
			}
		
			return miHistoria;
		}
		
		private string CortaLinea(string linea, int limite) {
			string buffer = "";
			String copiaLinea = linea; 
			string[] palabras = copiaLinea.Split(' ');
			
			int cuenta = 0;
			bool leyendo = true;
			
			while (leyendo && cuenta < palabras.Length)
			{
				// Adds whole words while the text so far plus the next word stays within limite -
				// 1; the joining space can bring the result to limite characters.
				if (buffer.Length + palabras[cuenta].Length > limite - 1)
					leyendo = false;
				else {
					string aux = "";
					if (cuenta > 0)
						aux = " ";
					buffer += aux + palabras[cuenta];
				}
				cuenta++;
			}
			
			return buffer;
		}
		
		/// <summary>
		/// linea is reset before the timer restarts so typing begins at the new page's first row.
		/// </summary>
		void buttonNext_Click(object sender, EventArgs e) {
			parte++;
			buttonNext.Visible = false;
			
			if (velocidadTexto != 2) {
				linea = 0;
				for (int i = 0; i < 19; i++)
					misLabels[i].Text = "";
				
				temporizador.Start();
			} else
				SaltaHistoria();
		}
		
		void buttonBack_Click(object sender, EventArgs e) {
			if (ending)
				((FormPrincipal)MdiParent).ComienzaJuego();
			else
				((FormPrincipal)MdiParent).EmpiezaArcade(personaje);
		}
		
		/// <summary>
		/// Grows the form by the given amounts and moves every control by half of each, e.g. nuevoX
		/// of 100 shifts each control 50 pixels right, keeping the layout centred.
		/// </summary>
		public void CambiaTamanyo(int nuevoX, int nuevoY) {
			antiguoX = Width;
			antiguoY = Height;
			Width += nuevoX;
			Height += nuevoY;
			nuevoAmplitud = nuevoX;
			nuevoAltura = nuevoY;
        	foreach (Control c in Controls)
        	{
        		c.Location = new System.Drawing.Point(c.Location.X + nuevoAmplitud / 2, c.Location.Y);
        		c.Location = new System.Drawing.Point(c.Location.X, c.Location.Y + nuevoAltura / 2);
        	}
		}
		
		void FormEnding_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stops the timer so no tick reaches a closing form.
			temporizador.Stop();
		}
	}
}
