using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace QBBattle {
	/// <summary>
	/// Formulario para seleccionar los items de un jugador
	/// </summary>
	public class FormItem : Form {
		private IContainer components = null;
		
		private PictureBox pictureBoxItem;
		
		private Button buttonAccept;
		
		private RadioButton radioButtonItem1;
		private RadioButton radioButtonItem2;
		private RadioButton radioButtonItem3;
		private RadioButton radioButtonItem4;
		private RadioButton radioButtonItem5;
		private RadioButton radioButtonItem6;
		private RadioButton radioButtonItem7;
		private RadioButton radioButtonItem8;
		
		private Button buttonRandom;
		
		private GroupBox groupBoxSelection;
		private ListView listViewItems;
		private Button buttonReset;
		private Label labelTitle;
		
		/// <summary>
		/// En el caso de ougon, necesitaremos mostrar dos filas de radiobuttons
		/// </summary>
		private GroupBox groupBoxItems;
		private Button buttonAdd;
		private Button buttonRemove;
		private Label labelCostTotal;
		private RadioButton radioButtonItem10;
		private RadioButton radioButtonItem9;
		private Button buttonNext;
		private Button buttonPrev;
		
		/// <summary>
		/// Número total de puntos disponibles
		/// </summary>
		private int numeroPuntos;
		/// <summary>
		/// Número de puntos no gastados
		/// </summary>
		private int corrientePuntos;
		/// <summary>
		/// El directorio raiz de imágenes
		/// </summary>
		private string rutaDirectorio;
		/// <summary>
		/// Los nombres de los items
		/// </summary>
		private string[] nombreItems;
		/// <summary>
		/// Coste de cada item
		/// </summary>
		private int[] costeItems;
		/// <summary>
		/// Ordenación interna de radiobuttons
		/// </summary>
		private RadioButton[] botones;
		/// <summary>
		/// Numeros de los items que el jugador tiene seleccionados
		/// </summary>
		private int[] itemsSeleccionados;
		/// <summary>
		/// Tipo de items que manejamos
		/// </summary>
		private string tipoItems;
		/// <summary>
		/// En el caso de ougon, se necesitan dos filas y se debe saber
		/// qué fila se está dibujando
		/// </summary>
		private int filaItems;
		
		/// <summary>
		/// En el caso de ougon, se necesitan dos filas
		/// </summary>
		private int itemsTotales;
		/// <summary>
		/// Incompatible con el nombre del player
		/// </summary>
		private string nombrePrincipal;

		/// <summary>
		/// Constructor del formulario
		/// </summary>
		/// <param name="jugador">Número del jugador</param>
		/// <param name="tipo">Tipo de items a manejar</param>
		/// <param name="puntos">Puntos totales disponibles</param>
		/// <param name="misCostes">Array de los costes de los items</param>
		/// <param name="misNombres">Array de los nombres de los items</param>
		/// <param name="seleccionados">Items preseleccionados</param>
		/// <param name="ruta">Ruta de la raiz de imágenes</param>
		/// <param name="nombreJugador">Nombre principal del jugador con el que es incompatible</param>
		public FormItem(int jugador, string tipo, int puntos, int[] misCostes, string[] misNombres, int[] seleccionados, string ruta, string nombreJugador) {
			
			InitializeComponent();
			
			this.Text = this.Text + " " + (jugador + 1);
			
			rutaDirectorio = ruta;
			numeroPuntos = puntos;
			corrientePuntos = puntos;
			costeItems = misCostes;
			nombreItems = misNombres;
			tipoItems = tipo;
			// Para cuando sea gimmicks
			itemsTotales = 8;
			nombrePrincipal = nombreJugador;
			
			if (tipo == "ougon partners") {
				labelTitle.Text = "Ougon Partners";
				// Ougon partners span two rows of ten buttons, hence 19 entries in place of 8.
				itemsTotales = 19;
			}
			
			botones = new RadioButton[10];
			
			itemsSeleccionados = seleccionados;
			
			InicializaBotones();
			
			CargaNombres();
			
			labelCostTotal.Text = "Cost: " + (numeroPuntos - corrientePuntos) + "/" + numeroPuntos;
			
			// Paging is offered only when the selection array holds more than ten slots; the
			// caller sizes it to signal a second row.
			if (itemsSeleccionados.Length > 10) buttonNext.Visible = true;
			
			DibujaItem(1);
		}

		/// <summary>
		/// Inicialización de la ordenación de botones
		/// </summary>
		void InicializaBotones() {
			botones[0] = radioButtonItem1;
			botones[1] = radioButtonItem2;
			botones[2] = radioButtonItem3;
			botones[3] = radioButtonItem4;
			botones[4] = radioButtonItem5;
			botones[5] = radioButtonItem6;
			botones[6] = radioButtonItem7;
			botones[7] = radioButtonItem8;
			botones[8] = radioButtonItem9;
			botones[9] = radioButtonItem10;
			
			// The preselected array is overwritten with -1, so every slot starts empty whatever
			// the caller passed in.
			for (int i = 0; i < itemsSeleccionados.Length; i++) itemsSeleccionados[i] = -1;
		}
		
		/// <summary>
		/// Carga los nombres en los radiobuttons
		/// </summary>
		void CargaNombres() {
			for (int i = 0; i < 10; i++) {
				// A null name marks the end of the list, so unused buttons on a short row are
				// hidden; nombreItems must reach at least (filaItems + 1) * 10 entries.
				if (nombreItems[i + filaItems*10] != null) {
					botones[i].Text = nombreItems[i + filaItems*10];
					if (tipoItems == "gimmicks") botones[i].Text += " (Cost: " + costeItems[i + filaItems*10] + ")";
					botones[i].Visible = true;
					// The player's own main name is shown but cannot be chosen.
					if (nombreItems[i + filaItems*10] == nombrePrincipal) {
						botones[i].Enabled = false;
					} else {
						botones[i].Enabled = costeItems[i + filaItems*10] <= corrientePuntos;
					}
				} else {
					botones[i].Visible = false;
				}
			}
		}
		
		/// <summary>
		/// Guarda la lista de items y aprieta accept
		/// </summary>
		/// <param name="sender"></param><param name="e"></param>
		void buttonAccept_Click(object sender, EventArgs e) {
			Close();
		}
		
		/// <summary>
		/// Elige el set de items aleatoriamente
		/// </summary>
		/// <param name="sender"></param><param name="e"></param>
		void buttonRandom_Click(object sender, EventArgs e) {
			Resetea();
			
			Random aleatorio = new Random(DateTime.Now.Millisecond);
			
			int[] numeroActual = new int[costeItems.Length];
			
			// Candidates are indexed across all rows, but enablement is read from the ten
			// on-screen buttons via i % 10, so index 12 uses the state of button 2.
			// The first candidates are packed to the front, as the loop below packs the later
			// ones, so no -1 slot can be drawn and a disabled item 0 does not end the draw.
			int total = 0;
			for (int i = 0; i < itemsTotales; i++) {
				numeroActual[i] = -1;
				if (botones[i % 10].Enabled) numeroActual[total++] = i;
			}
			// Chequea si el primero es -1,
			// que signficaría que ya hemos metido todos los componentes
			while (numeroActual[0] != -1) {
				int numItem = numeroActual[aleatorio.Next(total)];
				// Redraws until the pick is not the player's own main name; that name's button is
				// disabled, so it is normally compacted out before this check.
				while (nombreItems[numItem] == nombrePrincipal) {
					numItem = numeroActual[aleatorio.Next(total)];
				}
				AnyadeItemLista(numItem);
				
				for (int i = 0; i < itemsTotales; i++) {
					numeroActual[i] = -1;
					if (botones[i % 10].Enabled) numeroActual[i] = i;
				}
				
				int j = 0;
				bool quita = false;
				while (j < itemsTotales) {
					if (numeroActual[j] == -1) {
						int s = j;
						quita = true;
						// Shifts the tail left by one over the -1 hole; quita stays true only if
						// everything after the hole was also -1, meaning nothing remains to move.
						while (s < itemsTotales - 1) {
							numeroActual[s] = numeroActual[s+1];
							quita = quita && (numeroActual[s+1] == -1);
							s++;
						}
						numeroActual[itemsTotales - 1] = -1;
					}
					// Si somos -1 o hemos sido desplazado
					if (numeroActual[j] != -1 || quita) {
						j++;
						// Solo seguimos buscando si no estamos en LUGAR de -1
						if (!quita) total = j;
						quita = false;
					}
				}
			}			
		}
		
		/// <summary>
		/// Elimina todos los items de la lista
		/// </summary>
		/// <param name="sender"></param><param name="e"></param>
		void buttonReset_Click(object sender, EventArgs e) {
			Resetea();
		}
		
		/// <summary>
		/// Elimina todos los items de la lista
		/// </summary>
		void Resetea() {
			// The count is taken first and index 0 is always removed, because each removal shifts
			// the remaining rows down.
			int numeroItems = listViewItems.Items.Count;
			for (int i = 0; i < numeroItems; i++) EliminaItemLista(listViewItems.Items[0]);
		}
		
		/// <summary>
		/// Muestra en la caja de imágen lo que se ha seleccionado de item
		/// </summary>
		/// <param name="sender"></param><param name="e"></param>
		void radioButtonItem_CheckedChanged(object sender, EventArgs e) {
			int numeroItem = 0;
			string nombre = ((RadioButton)sender).Text;
			// Finds the checked button's position; the event also fires for the button being
			// unchecked, so the image shown follows the button now checked.
			while (!botones[numeroItem].Checked) {
				numeroItem++;
			}
			// Image numbers are 1-based, so row 1, button 0 gives image 11.
			DibujaItem(filaItems*10 + numeroItem + 1);
		}
		
		/// <summary>
		/// En la caja de imágenes muestra un item
		/// </summary>
		/// <param name="numero">Número de ese item</param>
		void DibujaItem(int numero) {
			string numeroItem = "0";
			// Pads to two digits: 3 becomes "03" and 12 stays "12".
			if (numero > 9) numeroItem = "";
			numeroItem += numero;

			string rutaImagenItem = rutaDirectorio + @"/chars/" + tipoItems + "/" + tipoItems + "_" + numeroItem + ".jpg";
			
			DibujaImagen(pictureBoxItem, rutaImagenItem);
		}
		
		/// <summary>
		/// Añade un item a la lista de items del jugador
		/// </summary>
		/// <param name="sender"></param><param name="e"></param>
		void buttonAdd_Click(object sender, EventArgs e) {
			anyadir();
		}
		
		/// <summary>
		/// Se encarga de chequear si el item se debe añadir a la lista
		/// </summary>
		void anyadir() {
			int numero = 0;
			while (!botones[numero].Checked) {
				numero++;
			}			
			if (botones[numero].Enabled) AnyadeItemLista(numero + filaItems*10);
		}
		
		
		/// <summary>
		/// Añade un item a la lista de items del jugador
		/// </summary>
		/// <param name="numero">Número del item a añadir</param>
		void AnyadeItemLista(int numero) {
			
			string nombreItem = nombreItems[numero];
			
			corrientePuntos = corrientePuntos - costeItems[numero];
			
			listViewItems.Items.Add(nombreItem);
			
			// Only the ten on-screen buttons are updated, each by the cost of the item it shows.
			for (int i = 0; i < botones.Length; i++) {
				if (costeItems[i + filaItems*10] > corrientePuntos)
					botones[i].Enabled = false;
			}
			
			int j = 0;
			// A budget of 10 at a cost of 2 or more fills at most five slots, so a free -1 slot
			// exists.
			while (itemsSeleccionados[j] != -1) {
				j++;
			}
			
			itemsSeleccionados[j] = numero;
			
			labelCostTotal.Text = "Cost: " + (numeroPuntos - corrientePuntos) + "/" + numeroPuntos;
		}
		
		/// <summary>
		/// Elimina el item actualmente seleccionado
		/// </summary>
		/// <param name="sender"></param><param name="e"></param>
		void buttonRemove_Click(object sender, EventArgs e) {
			// Comprueba que hay algún Item seleccionado
			if (listViewItems.SelectedItems.Count != 0) {
				// Elimina el seleccionado
				EliminaItemLista(listViewItems.SelectedItems[0]);
			}
		}
		
		/// <summary>
		/// Elimina un item seleccionado
		/// </summary>
		/// <param name="valor">El valor del item a eliminar</param>
		void EliminaItemLista(ListViewItem valor) {
			
			int j = itemsSeleccionados.Length - 1;

			int i = 0;
			while (nombreItems[i] != valor.Text) i++;
			
			// Scans from the end, so if the same item was added twice the later copy is the one
			// cleared.
			while (itemsSeleccionados[j] != i) {
				j--;
			}
			
			itemsSeleccionados[j] = -1;
			
			listViewItems.Items.Remove(valor);
			
			corrientePuntos = corrientePuntos + costeItems[i];
			
			for (i = 0; i < botones.Length; i++) {
				if (costeItems[i + filaItems*10] <= corrientePuntos)
					botones[i].Enabled = true;
			}
			
			labelCostTotal.Text = "Cost: " + (numeroPuntos - corrientePuntos) + "/" + numeroPuntos;
			
			// Closes the gap left by the cleared slot by shifting later entries left, keeping
			// selected items packed from index 0 so the -1 search in AnyadeItemLista finds the
			// first free slot.
			bool quita = false;
			for (i = 0; i < itemsSeleccionados.Length; i++) {
				if (itemsSeleccionados[i] == -1) quita = true;
				if (quita) {
					if (i < itemsSeleccionados.Length - 1) {
						itemsSeleccionados[i] = itemsSeleccionados[i+1];
					} else {
						itemsSeleccionados[i] = -1;
					}
				}					
			}
		}

		/// <summary>
		/// Realiza un resize de los bitmaps
		/// </summary>
		/// <param name="b">Bitmap a coger</param>
		/// <param name="nWidth">Ancho final</param>
		/// <param name="nHeight">Alto final</param>
		/// <returns>Bitmap ya cambiado</returns>
		private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight) {
		    Bitmap result = new Bitmap(nWidth, nHeight);
		    using (Graphics g = Graphics.FromImage(result)) {
		        g.DrawImage(b, 0, 0, nWidth, nHeight);
		    }
		    return result;
		}
		
		/// <summary>
		/// Dibuja una imágen en una pictureBox
		/// </summary>
		/// <param name="picture">La pictureBox de la imagen</param>
		/// <param name="url">Ruta de la imagen</param>
		private void DibujaImagen(PictureBox picture, string url) {
			if (File.Exists(url)) {
				try {
					Bitmap bitMap = new Bitmap(url);
					// Scales the width to keep the aspect ratio at the box height: a 200x400 image
					// in a 441-high box gives 220.5, truncated to 220.
					double ancho = bitMap.Width * ((double)picture.Height / bitMap.Height);
					int anchoBitmap = (int)ancho;
					// Si es muy grande, no cambia el tamaño del marco
					if (anchoBitmap > picture.Width) anchoBitmap = picture.Width;
					bitMap = ResizeBitmap(bitMap, anchoBitmap, picture.Height);
					
					// The clone is what the PictureBox keeps, so the resized bitmap can be
					// disposed right after.
					Image imagen = (Bitmap)bitMap.Clone();
					picture.Image = imagen;
					bitMap.Dispose();
				} catch {
				}
			} else {
				string error = "Error in the matrix, please revise the M file of the characters. Can't find file: " + url;
				MessageBox.Show(error);
			}
		}
		
		#region InitializeComponent
		/// <summary>
		/// Libera cualquier porción de memoria usada
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Inicializa todos los componentes del Form
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItem));
			this.pictureBoxItem = new System.Windows.Forms.PictureBox();
			this.buttonAccept = new System.Windows.Forms.Button();
			this.radioButtonItem1 = new System.Windows.Forms.RadioButton();
			this.radioButtonItem2 = new System.Windows.Forms.RadioButton();
			this.radioButtonItem3 = new System.Windows.Forms.RadioButton();
			this.radioButtonItem4 = new System.Windows.Forms.RadioButton();
			this.radioButtonItem5 = new System.Windows.Forms.RadioButton();
			this.radioButtonItem6 = new System.Windows.Forms.RadioButton();
			this.radioButtonItem7 = new System.Windows.Forms.RadioButton();
			this.radioButtonItem8 = new System.Windows.Forms.RadioButton();
			this.buttonRandom = new System.Windows.Forms.Button();
			this.groupBoxSelection = new System.Windows.Forms.GroupBox();
			this.listViewItems = new System.Windows.Forms.ListView();
			this.buttonReset = new System.Windows.Forms.Button();
			this.labelTitle = new System.Windows.Forms.Label();
			this.groupBoxItems = new System.Windows.Forms.GroupBox();
			this.radioButtonItem10 = new System.Windows.Forms.RadioButton();
			this.radioButtonItem9 = new System.Windows.Forms.RadioButton();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.labelCostTotal = new System.Windows.Forms.Label();
			this.buttonNext = new System.Windows.Forms.Button();
			this.buttonPrev = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxItem)).BeginInit();
			this.groupBoxSelection.SuspendLayout();
			this.groupBoxItems.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBoxItem
			// 
			this.pictureBoxItem.Location = new System.Drawing.Point(257, 41);
			this.pictureBoxItem.Name = "pictureBoxItem";
			this.pictureBoxItem.Size = new System.Drawing.Size(301, 441);
			this.pictureBoxItem.TabIndex = 0;
			this.pictureBoxItem.TabStop = false;
			// 
			// buttonAccept
			// 
			this.buttonAccept.Location = new System.Drawing.Point(463, 510);
			this.buttonAccept.Name = "buttonAccept";
			this.buttonAccept.Size = new System.Drawing.Size(95, 32);
			this.buttonAccept.TabIndex = 70;
			this.buttonAccept.Text = "Accept";
			this.buttonAccept.UseVisualStyleBackColor = true;
			this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
			// 
			// radioButtonItem1
			// 
			this.radioButtonItem1.AutoSize = true;
			this.radioButtonItem1.Checked = true;
			this.radioButtonItem1.Location = new System.Drawing.Point(16, 23);
			this.radioButtonItem1.Name = "radioButtonItem1";
			this.radioButtonItem1.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem1.TabIndex = 2;
			this.radioButtonItem1.TabStop = true;
			this.radioButtonItem1.Text = "Item1";
			this.radioButtonItem1.UseVisualStyleBackColor = true;
			this.radioButtonItem1.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// radioButtonItem2
			// 
			this.radioButtonItem2.AutoSize = true;
			this.radioButtonItem2.Location = new System.Drawing.Point(16, 53);
			this.radioButtonItem2.Name = "radioButtonItem2";
			this.radioButtonItem2.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem2.TabIndex = 3;
			this.radioButtonItem2.Text = "Item2";
			this.radioButtonItem2.UseVisualStyleBackColor = true;
			this.radioButtonItem2.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// radioButtonItem3
			// 
			this.radioButtonItem3.AutoSize = true;
			this.radioButtonItem3.Location = new System.Drawing.Point(16, 83);
			this.radioButtonItem3.Name = "radioButtonItem3";
			this.radioButtonItem3.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem3.TabIndex = 4;
			this.radioButtonItem3.Text = "Item3";
			this.radioButtonItem3.UseVisualStyleBackColor = true;
			this.radioButtonItem3.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// radioButtonItem4
			// 
			this.radioButtonItem4.AutoSize = true;
			this.radioButtonItem4.Location = new System.Drawing.Point(16, 113);
			this.radioButtonItem4.Name = "radioButtonItem4";
			this.radioButtonItem4.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem4.TabIndex = 5;
			this.radioButtonItem4.Text = "Item4";
			this.radioButtonItem4.UseVisualStyleBackColor = true;
			this.radioButtonItem4.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// radioButtonItem5
			// 
			this.radioButtonItem5.AutoSize = true;
			this.radioButtonItem5.Location = new System.Drawing.Point(16, 143);
			this.radioButtonItem5.Name = "radioButtonItem5";
			this.radioButtonItem5.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem5.TabIndex = 6;
			this.radioButtonItem5.Text = "Item5";
			this.radioButtonItem5.UseVisualStyleBackColor = true;
			this.radioButtonItem5.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// radioButtonItem6
			// 
			this.radioButtonItem6.AutoSize = true;
			this.radioButtonItem6.Location = new System.Drawing.Point(16, 173);
			this.radioButtonItem6.Name = "radioButtonItem6";
			this.radioButtonItem6.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem6.TabIndex = 7;
			this.radioButtonItem6.Text = "Item6";
			this.radioButtonItem6.UseVisualStyleBackColor = true;
			this.radioButtonItem6.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// radioButtonItem7
			// 
			this.radioButtonItem7.AutoSize = true;
			this.radioButtonItem7.Location = new System.Drawing.Point(16, 203);
			this.radioButtonItem7.Name = "radioButtonItem7";
			this.radioButtonItem7.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem7.TabIndex = 8;
			this.radioButtonItem7.Text = "Item7";
			this.radioButtonItem7.UseVisualStyleBackColor = true;
			this.radioButtonItem7.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// radioButtonItem8
			// 
			this.radioButtonItem8.AutoSize = true;
			this.radioButtonItem8.Location = new System.Drawing.Point(16, 233);
			this.radioButtonItem8.Name = "radioButtonItem8";
			this.radioButtonItem8.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem8.TabIndex = 9;
			this.radioButtonItem8.Text = "Item8";
			this.radioButtonItem8.UseVisualStyleBackColor = true;
			this.radioButtonItem8.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// buttonRandom
			// 
			this.buttonRandom.Location = new System.Drawing.Point(359, 510);
			this.buttonRandom.Name = "buttonRandom";
			this.buttonRandom.Size = new System.Drawing.Size(93, 32);
			this.buttonRandom.TabIndex = 60;
			this.buttonRandom.Text = "Randomize";
			this.buttonRandom.UseVisualStyleBackColor = true;
			this.buttonRandom.Click += new System.EventHandler(this.buttonRandom_Click);
			// 
			// groupBoxSelection
			// 
			this.groupBoxSelection.Controls.Add(this.listViewItems);
			this.groupBoxSelection.Location = new System.Drawing.Point(31, 386);
			this.groupBoxSelection.Name = "groupBoxSelection";
			this.groupBoxSelection.Size = new System.Drawing.Size(189, 140);
			this.groupBoxSelection.TabIndex = 3;
			this.groupBoxSelection.TabStop = false;
			this.groupBoxSelection.Text = "Current Selection";
			// 
			// listViewItems
			// 
			this.listViewItems.Location = new System.Drawing.Point(10, 24);
			this.listViewItems.MultiSelect = false;
			this.listViewItems.Name = "listViewItems";
			this.listViewItems.Size = new System.Drawing.Size(121, 97);
			this.listViewItems.TabIndex = 0;
			this.listViewItems.UseCompatibleStateImageBehavior = false;
			this.listViewItems.View = System.Windows.Forms.View.List;
			// 
			// buttonReset
			// 
			this.buttonReset.Location = new System.Drawing.Point(257, 510);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(90, 32);
			this.buttonReset.TabIndex = 50;
			this.buttonReset.Text = "Reset";
			this.buttonReset.UseVisualStyleBackColor = true;
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTitle.Location = new System.Drawing.Point(36, 9);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(118, 26);
			this.labelTitle.TabIndex = 13;
			this.labelTitle.Text = "Gimmicks";
			// 
			// groupBoxItems
			// 
			this.groupBoxItems.Controls.Add(this.radioButtonItem10);
			this.groupBoxItems.Controls.Add(this.radioButtonItem9);
			this.groupBoxItems.Controls.Add(this.radioButtonItem1);
			this.groupBoxItems.Controls.Add(this.radioButtonItem2);
			this.groupBoxItems.Controls.Add(this.radioButtonItem3);
			this.groupBoxItems.Controls.Add(this.radioButtonItem4);
			this.groupBoxItems.Controls.Add(this.radioButtonItem5);
			this.groupBoxItems.Controls.Add(this.radioButtonItem8);
			this.groupBoxItems.Controls.Add(this.radioButtonItem6);
			this.groupBoxItems.Controls.Add(this.radioButtonItem7);
			this.groupBoxItems.Location = new System.Drawing.Point(31, 41);
			this.groupBoxItems.Name = "groupBoxItems";
			this.groupBoxItems.Size = new System.Drawing.Size(189, 319);
			this.groupBoxItems.TabIndex = 1;
			this.groupBoxItems.TabStop = false;
			// 
			// radioButtonItem10
			// 
			this.radioButtonItem10.AutoSize = true;
			this.radioButtonItem10.Location = new System.Drawing.Point(16, 293);
			this.radioButtonItem10.Name = "radioButtonItem10";
			this.radioButtonItem10.Size = new System.Drawing.Size(57, 17);
			this.radioButtonItem10.TabIndex = 11;
			this.radioButtonItem10.Text = "Item10";
			this.radioButtonItem10.UseVisualStyleBackColor = true;
			this.radioButtonItem10.Visible = false;
			this.radioButtonItem10.Click += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// radioButtonItem9
			// 
			this.radioButtonItem9.AutoSize = true;
			this.radioButtonItem9.Location = new System.Drawing.Point(16, 263);
			this.radioButtonItem9.Name = "radioButtonItem9";
			this.radioButtonItem9.Size = new System.Drawing.Size(51, 17);
			this.radioButtonItem9.TabIndex = 10;
			this.radioButtonItem9.Text = "Item9";
			this.radioButtonItem9.UseVisualStyleBackColor = true;
			this.radioButtonItem9.Visible = false;
			this.radioButtonItem9.Click += new System.EventHandler(this.radioButtonItem_CheckedChanged);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(91, 364);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonAdd.TabIndex = 21;
			this.buttonAdd.Text = "Add";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Location = new System.Drawing.Point(145, 532);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(75, 23);
			this.buttonRemove.TabIndex = 40;
			this.buttonRemove.Text = "Remove";
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// labelCostTotal
			// 
			this.labelCostTotal.AutoSize = true;
			this.labelCostTotal.Location = new System.Drawing.Point(28, 537);
			this.labelCostTotal.Name = "labelCostTotal";
			this.labelCostTotal.Size = new System.Drawing.Size(28, 13);
			this.labelCostTotal.TabIndex = 14;
			this.labelCostTotal.Text = "Cost";
			// 
			// buttonNext
			// 
			this.buttonNext.Location = new System.Drawing.Point(190, 364);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(30, 23);
			this.buttonNext.TabIndex = 22;
			this.buttonNext.Text = ">";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Visible = false;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// buttonPrev
			// 
			this.buttonPrev.Location = new System.Drawing.Point(31, 364);
			this.buttonPrev.Name = "buttonPrev";
			this.buttonPrev.Size = new System.Drawing.Size(30, 23);
			this.buttonPrev.TabIndex = 20;
			this.buttonPrev.Text = "<";
			this.buttonPrev.UseVisualStyleBackColor = true;
			this.buttonPrev.Visible = false;
			this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
			// 
			// FormItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(601, 581);
			this.Controls.Add(this.buttonPrev);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.labelCostTotal);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.groupBoxItems);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.groupBoxSelection);
			this.Controls.Add(this.buttonRandom);
			this.Controls.Add(this.buttonAccept);
			this.Controls.Add(this.pictureBoxItem);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormItem";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select player";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormItem_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxItem)).EndInit();
			this.groupBoxSelection.ResumeLayout(false);
			this.groupBoxItems.ResumeLayout(false);
			this.groupBoxItems.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		void FormItem_FormClosing(object sender, FormClosingEventArgs e) {
			// Si no se ha escogido ninguno, añade el primero de la lista
			if (itemsSeleccionados[0] == -1) anyadir();
		}
		
		void buttonNext_Click(object sender, EventArgs e) {
			AvanzaFila();
		}
		
		/// <summary>
		/// Avanza una fila (para ougon)
		/// </summary>
		void AvanzaFila() {
			filaItems++;
			CargaNombres();
			botones[0].Checked = true;
			DibujaItem(filaItems * 10 + 1);
			buttonPrev.Visible = true;
			buttonNext.Visible = false;
			// Next stays available only while the array has room beyond the row now shown, for
			// example more than 20 slots when on row 1.
			if (itemsSeleccionados.Length > (filaItems + 1)*10) buttonNext.Visible = true;
			
		}
		
		void buttonPrev_Click(object sender, EventArgs e) {
			RetrocedeFila();
		}
		
		/// <summary>
		/// Retrocede una fila (para ougon)
		/// </summary>
		void RetrocedeFila() {
			filaItems--;
			CargaNombres();
			botones[0].Checked = true;
			DibujaItem(filaItems * 10 + 1);
			buttonNext.Visible = true;
			buttonPrev.Visible = false;
			// Prev is hidden again once back on the first row.
			if (filaItems > 0) buttonPrev.Visible = true;
			
		}
	}
}
