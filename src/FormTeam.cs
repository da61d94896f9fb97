/*
 * Shows two teams of up to three characters before a team battle round and fixes their fighting
 * order. Human sides click portraits to order them, and CPU sides get a shuffled order. Then the
 * form announces the matchup and opens a FormBatalla. A 3-second timer synchronized to the form
 * advances estadoTeam: 0 draws portraits, the first tick (1) orders CPU teams, and once both sides
 * are ready the timer restarts so the next tick (2) starts the fight. From round 1 on, orders and
 * BP come from the caller, characters with order 10 are shown gray as "Out", and the first tick
 * goes straight to the fight. MdiParent must be a FormPrincipal.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using Libreria;

namespace QBBattle
{
	public class FormTeam : System.Windows.Forms.Form
	{
		
		private System.Windows.Forms.PictureBox pictureBoxTeam1Char1;
		private System.Windows.Forms.PictureBox pictureBoxTeam1Char2;
		private System.Windows.Forms.PictureBox pictureBoxTeam1Char3;
		private System.Windows.Forms.PictureBox pictureBoxTeam2Char3;
		private System.Windows.Forms.PictureBox pictureBoxTeam2Char2;
		private System.Windows.Forms.PictureBox pictureBoxTeam2Char1;
		private System.Windows.Forms.Label labelTeamBattle;
		private System.Windows.Forms.Label labelTeam1;
		private System.Windows.Forms.Label labelTeam2;
		private System.Windows.Forms.Label labelTeam1Char1;
		private System.Windows.Forms.Label labelTeam1Char2;
		private System.Windows.Forms.Label labelTeam1Char3;
		private System.Windows.Forms.Label labelTeam2Char1;
		private System.Windows.Forms.Label labelTeam2Char2;
		private System.Windows.Forms.Label labelTeam2Char3;
		private System.Windows.Forms.Label labelClick1;
		private System.Windows.Forms.Label labelClick2;
		private System.Windows.Forms.Label labelNombreTeam1;
		private System.Windows.Forms.Label labelNombreTeam2;


		/// <summary>
		/// Index 0 is team 1 and index 1 is team 2; true means the CPU orders that team.
		/// </summary>
		private bool[] controlaCPU;
		private int antiguoX = 0;
		private int antiguoY = 0;
		private int nuevoAmplitud = 0;
		private int nuevoAltura = 0;
		/// <summary>
		/// Indexed [slot, team]; every cell starts as "" and cell 0 of a human team tells
		/// pictureBox_Click whether its first pick was made.
		/// </summary>
		private string[,] equipos;
		private string[,] personajeEquipos;
		/// <summary>
		/// Indexed [slot, team]: 1 to 3 is the fighting position, 10 marks a character that is out
		/// or an empty slot, and 0 means not yet chosen in round 0.
		/// </summary>
		private int[,] orden;
		/// <summary>
		/// Per team; -10 is the value used when no BP carries over (round 0, or after PreguntaSalto
		/// skips a character).
		/// </summary>
		private int[] hpJugadores;
		private Label[,] posiciones;
		private PictureBox[,] imagenes;
		private bool[] preparadoPlayer;
		/// <summary>
		/// Per team, the slot index of the character that fights next, set by AnunciaCombate.
		/// </summary>
		private int[] siguientes;
		private System.Timers.Timer temporizador;
		/// <summary>
		/// Stage counter read by CambiaEstado: 0 draws images, 1 runs the CPU ordering, 2 launches
		/// the battle.
		/// </summary>
		private int estadoTeam;
		private string ruta;
		private int rondaCombate;
		private int modoJuego;
		
		
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		#region Código generado por Diseñador de Windows Forms
		
		private void InitializeComponent()
		{
			this.pictureBoxTeam1Char1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxTeam1Char2 = new System.Windows.Forms.PictureBox();
			this.pictureBoxTeam1Char3 = new System.Windows.Forms.PictureBox();
			this.pictureBoxTeam2Char3 = new System.Windows.Forms.PictureBox();
			this.pictureBoxTeam2Char2 = new System.Windows.Forms.PictureBox();
			this.pictureBoxTeam2Char1 = new System.Windows.Forms.PictureBox();
			this.labelTeamBattle = new System.Windows.Forms.Label();
			this.labelTeam1 = new System.Windows.Forms.Label();
			this.labelTeam2 = new System.Windows.Forms.Label();
			this.labelTeam1Char1 = new System.Windows.Forms.Label();
			this.labelTeam1Char2 = new System.Windows.Forms.Label();
			this.labelTeam1Char3 = new System.Windows.Forms.Label();
			this.labelTeam2Char1 = new System.Windows.Forms.Label();
			this.labelTeam2Char2 = new System.Windows.Forms.Label();
			this.labelTeam2Char3 = new System.Windows.Forms.Label();
			this.labelClick1 = new System.Windows.Forms.Label();
			this.labelClick2 = new System.Windows.Forms.Label();
			this.labelNombreTeam1 = new System.Windows.Forms.Label();
			this.labelNombreTeam2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam1Char1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam1Char2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam1Char3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam2Char3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam2Char2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam2Char1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxTeam1Char1
			// 
			this.pictureBoxTeam1Char1.Location = new System.Drawing.Point(88, 208);
			this.pictureBoxTeam1Char1.Name = "pictureBoxTeam1Char1";
			this.pictureBoxTeam1Char1.Size = new System.Drawing.Size(104, 138);
			this.pictureBoxTeam1Char1.TabIndex = 23;
			this.pictureBoxTeam1Char1.TabStop = false;
			this.pictureBoxTeam1Char1.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBoxTeam1Char2
			// 
			this.pictureBoxTeam1Char2.Location = new System.Drawing.Point(238, 208);
			this.pictureBoxTeam1Char2.Name = "pictureBoxTeam1Char2";
			this.pictureBoxTeam1Char2.Size = new System.Drawing.Size(104, 138);
			this.pictureBoxTeam1Char2.TabIndex = 24;
			this.pictureBoxTeam1Char2.TabStop = false;
			this.pictureBoxTeam1Char2.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBoxTeam1Char3
			// 
			this.pictureBoxTeam1Char3.Location = new System.Drawing.Point(388, 208);
			this.pictureBoxTeam1Char3.Name = "pictureBoxTeam1Char3";
			this.pictureBoxTeam1Char3.Size = new System.Drawing.Size(104, 138);
			this.pictureBoxTeam1Char3.TabIndex = 25;
			this.pictureBoxTeam1Char3.TabStop = false;
			this.pictureBoxTeam1Char3.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBoxTeam2Char3
			// 
			this.pictureBoxTeam2Char3.Location = new System.Drawing.Point(746, 484);
			this.pictureBoxTeam2Char3.Name = "pictureBoxTeam2Char3";
			this.pictureBoxTeam2Char3.Size = new System.Drawing.Size(104, 138);
			this.pictureBoxTeam2Char3.TabIndex = 26;
			this.pictureBoxTeam2Char3.TabStop = false;
			this.pictureBoxTeam2Char3.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBoxTeam2Char2
			// 
			this.pictureBoxTeam2Char2.Location = new System.Drawing.Point(596, 484);
			this.pictureBoxTeam2Char2.Name = "pictureBoxTeam2Char2";
			this.pictureBoxTeam2Char2.Size = new System.Drawing.Size(104, 138);
			this.pictureBoxTeam2Char2.TabIndex = 27;
			this.pictureBoxTeam2Char2.TabStop = false;
			this.pictureBoxTeam2Char2.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// pictureBoxTeam2Char1
			// 
			this.pictureBoxTeam2Char1.Location = new System.Drawing.Point(446, 484);
			this.pictureBoxTeam2Char1.Name = "pictureBoxTeam2Char1";
			this.pictureBoxTeam2Char1.Size = new System.Drawing.Size(104, 138);
			this.pictureBoxTeam2Char1.TabIndex = 28;
			this.pictureBoxTeam2Char1.TabStop = false;
			this.pictureBoxTeam2Char1.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// labelTeamBattle
			// 
			this.labelTeamBattle.AutoSize = true;
			this.labelTeamBattle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeamBattle.Location = new System.Drawing.Point(293, 39);
			this.labelTeamBattle.Name = "labelTeamBattle";
			this.labelTeamBattle.Size = new System.Drawing.Size(308, 31);
			this.labelTeamBattle.TabIndex = 29;
			this.labelTeamBattle.Text = "Starting Team Battle...";
			this.labelTeamBattle.UseMnemonic = false;
			// 
			// labelTeam1
			// 
			this.labelTeam1.AutoSize = true;
			this.labelTeam1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeam1.Location = new System.Drawing.Point(254, 140);
			this.labelTeam1.Name = "labelTeam1";
			this.labelTeam1.Size = new System.Drawing.Size(76, 20);
			this.labelTeam1.TabIndex = 30;
			this.labelTeam1.Text = "TEAM 1P";
			// 
			// labelTeam2
			// 
			this.labelTeam2.AutoSize = true;
			this.labelTeam2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeam2.Location = new System.Drawing.Point(610, 416);
			this.labelTeam2.Name = "labelTeam2";
			this.labelTeam2.Size = new System.Drawing.Size(90, 20);
			this.labelTeam2.TabIndex = 31;
			this.labelTeam2.Text = "TEAM CPU";
			// 
			// labelTeam1Char1
			// 
			this.labelTeam1Char1.AutoSize = true;
			this.labelTeam1Char1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeam1Char1.Location = new System.Drawing.Point(120, 361);
			this.labelTeam1Char1.Name = "labelTeam1Char1";
			this.labelTeam1Char1.Size = new System.Drawing.Size(46, 17);
			this.labelTeam1Char1.TabIndex = 32;
			this.labelTeam1Char1.Text = "label1";
			this.labelTeam1Char1.Visible = false;
			// 
			// labelTeam1Char2
			// 
			this.labelTeam1Char2.AutoSize = true;
			this.labelTeam1Char2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeam1Char2.Location = new System.Drawing.Point(272, 361);
			this.labelTeam1Char2.Name = "labelTeam1Char2";
			this.labelTeam1Char2.Size = new System.Drawing.Size(46, 17);
			this.labelTeam1Char2.TabIndex = 33;
			this.labelTeam1Char2.Text = "label2";
			this.labelTeam1Char2.Visible = false;
			// 
			// labelTeam1Char3
			// 
			this.labelTeam1Char3.AutoSize = true;
			this.labelTeam1Char3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeam1Char3.Location = new System.Drawing.Point(425, 361);
			this.labelTeam1Char3.Name = "labelTeam1Char3";
			this.labelTeam1Char3.Size = new System.Drawing.Size(46, 17);
			this.labelTeam1Char3.TabIndex = 34;
			this.labelTeam1Char3.Text = "label3";
			this.labelTeam1Char3.Visible = false;
			// 
			// labelTeam2Char1
			// 
			this.labelTeam2Char1.AutoSize = true;
			this.labelTeam2Char1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeam2Char1.Location = new System.Drawing.Point(481, 635);
			this.labelTeam2Char1.Name = "labelTeam2Char1";
			this.labelTeam2Char1.Size = new System.Drawing.Size(46, 17);
			this.labelTeam2Char1.TabIndex = 35;
			this.labelTeam2Char1.Text = "label4";
			this.labelTeam2Char1.Visible = false;
			// 
			// labelTeam2Char2
			// 
			this.labelTeam2Char2.AutoSize = true;
			this.labelTeam2Char2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeam2Char2.Location = new System.Drawing.Point(628, 635);
			this.labelTeam2Char2.Name = "labelTeam2Char2";
			this.labelTeam2Char2.Size = new System.Drawing.Size(46, 17);
			this.labelTeam2Char2.TabIndex = 36;
			this.labelTeam2Char2.Text = "label5";
			this.labelTeam2Char2.Visible = false;
			// 
			// labelTeam2Char3
			// 
			this.labelTeam2Char3.AutoSize = true;
			this.labelTeam2Char3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTeam2Char3.Location = new System.Drawing.Point(778, 635);
			this.labelTeam2Char3.Name = "labelTeam2Char3";
			this.labelTeam2Char3.Size = new System.Drawing.Size(46, 17);
			this.labelTeam2Char3.TabIndex = 37;
			this.labelTeam2Char3.Text = "label6";
			this.labelTeam2Char3.Visible = false;
			// 
			// labelClick1
			// 
			this.labelClick1.AutoSize = true;
			this.labelClick1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelClick1.Location = new System.Drawing.Point(172, 418);
			this.labelClick1.Name = "labelClick1";
			this.labelClick1.Size = new System.Drawing.Size(251, 17);
			this.labelClick1.TabIndex = 38;
			this.labelClick1.Text = "Click the characters to select the order";
			// 
			// labelClick2
			// 
			this.labelClick2.AutoSize = true;
			this.labelClick2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelClick2.Location = new System.Drawing.Point(543, 679);
			this.labelClick2.Name = "labelClick2";
			this.labelClick2.Size = new System.Drawing.Size(251, 17);
			this.labelClick2.TabIndex = 39;
			this.labelClick2.Text = "Click the characters to select the order";
			this.labelClick2.Visible = false;
			// 
			// labelNombreTeam1
			// 
			this.labelNombreTeam1.AutoSize = true;
			this.labelNombreTeam1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNombreTeam1.Location = new System.Drawing.Point(225, 172);
			this.labelNombreTeam1.Name = "labelNombreTeam1";
			this.labelNombreTeam1.Size = new System.Drawing.Size(46, 17);
			this.labelNombreTeam1.TabIndex = 40;
			this.labelNombreTeam1.Text = "label1";
			// 
			// labelNombreTeam2
			// 
			this.labelNombreTeam2.AutoSize = true;
			this.labelNombreTeam2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNombreTeam2.Location = new System.Drawing.Point(581, 448);
			this.labelNombreTeam2.Name = "labelNombreTeam2";
			this.labelNombreTeam2.Size = new System.Drawing.Size(46, 17);
			this.labelNombreTeam2.TabIndex = 41;
			this.labelNombreTeam2.Text = "label1";
			// 
			// FormTeam
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(980, 720);
			this.Controls.Add(this.labelNombreTeam2);
			this.Controls.Add(this.labelNombreTeam1);
			this.Controls.Add(this.labelClick2);
			this.Controls.Add(this.labelClick1);
			this.Controls.Add(this.labelTeam2Char3);
			this.Controls.Add(this.labelTeam2Char2);
			this.Controls.Add(this.labelTeam2Char1);
			this.Controls.Add(this.labelTeam1Char3);
			this.Controls.Add(this.labelTeam1Char2);
			this.Controls.Add(this.labelTeam1Char1);
			this.Controls.Add(this.labelTeam2);
			this.Controls.Add(this.labelTeam1);
			this.Controls.Add(this.labelTeamBattle);
			this.Controls.Add(this.pictureBoxTeam2Char1);
			this.Controls.Add(this.pictureBoxTeam2Char2);
			this.Controls.Add(this.pictureBoxTeam2Char3);
			this.Controls.Add(this.pictureBoxTeam1Char3);
			this.Controls.Add(this.pictureBoxTeam1Char2);
			this.Controls.Add(this.pictureBoxTeam1Char1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormTeam";
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormTeam";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTeam_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam1Char1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam1Char2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam1Char3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam2Char3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam2Char2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTeam2Char1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		private System.ComponentModel.IContainer components = null;
		
		#region Constructor
		
		public FormTeam(bool control1P, bool control2P, int nuevoX, int nuevoY, string[,] personajes, int[,] miOrden, int[] hpPlayer, int round, string rutaDirectorio, int modo, string[] nombres)
		{
			// Designer controls must exist before the arrays and labels below use them.
			InitializeComponent();
			
			preparadoPlayer = new bool[2];
			preparadoPlayer[0] = false;
			preparadoPlayer[1] = false;
			controlaCPU = new bool[2];
			controlaCPU[0] = !control1P;
			controlaCPU[1] = !control2P;
			personajeEquipos = new string[3,2];
			orden = new int[3,2];
			equipos = new string[3,2];
			hpJugadores = new int[2];
			siguientes = new int[2];
			rondaCombate = round;
			ruta = rutaDirectorio;
			modoJuego = modo;
			
			for(int i = 0; i < 2 ; i++)
			{
				hpJugadores[i] = -10;
				if(rondaCombate > 0)
					hpJugadores[i] = hpPlayer[i];
			}
			
			temporizador = new System.Timers.Timer();
			temporizador.Interval = 3000;
			// SynchronizingObject makes Elapsed run on the UI thread, so OnTimedEvent can touch
			// controls directly.
			temporizador.SynchronizingObject = this;
			temporizador.Elapsed += new System.Timers.ElapsedEventHandler(this.OnTimedEvent);
			temporizador.Stop();
			
			for(int j = 0 ; j < 3 ; j++)
			{
				for(int k = 0 ; k < 2 ; k++)
				{
					equipos[j,k] = "";
					personajeEquipos[j,k] = personajes[j,k];
					
					// In round 0, orden keeps its default zeros until players or the CPU choose.
					if(rondaCombate > 0)
						orden[j,k] = miOrden[j,k];
				}
			}
			
			if(controlaCPU[0])
			{
				labelTeam1.Text = "TEAM CPU";
				labelClick1.Visible = false;
			}
			if(!controlaCPU[1])
			{
				labelTeam2.Text = "TEAM 2P";
				labelClick2.Visible = true;
			}
			
			if(nombres != null)
			{
				labelNombreTeam1.Text = nombres[0];
				// Centres the name under the team label: for a team label at X 254 with width 76
				// and a name 100 wide, X becomes 254 - (100 - 76)/2 = 242.
				labelNombreTeam1.Location = new System.Drawing.Point((labelTeam1.Location.X-(labelNombreTeam1.Size.Width - labelTeam1.Size.Width)/2)
					, labelNombreTeam1.Location.Y);
				labelNombreTeam2.Text = nombres[1];
				labelNombreTeam2.Location = new System.Drawing.Point((labelTeam2.Location.X-(labelNombreTeam2.Size.Width - labelTeam2.Size.Width)/2)
					,labelNombreTeam2.Location.Y);
			}else
			{
				labelNombreTeam1.Visible = false;
				labelNombreTeam2.Visible = false;
			}
			
			CargaEtiquetas();
			CambiaTamanyo(nuevoX,nuevoY);
			
			estadoTeam = 0;
			// Draws portraits now; in later rounds orden is already loaded, so eliminated
			// characters appear in grayscale.
			CambiaEstado();
			
			if(rondaCombate > 0)
			{
				// Skips the CPU-ordering stage, so the first timer tick moves to stage 2 and the
				// fight.
				estadoTeam = 1;
				PonPosiciones();
				AnunciaCombate();
				// Only with a human team 1 against a CPU team 2 in mode 7; it needs siguientes,
				// which AnunciaCombate just set.
				if(!controlaCPU[0] && controlaCPU[1] && modoJuego == 7)
					PreguntaSalto();
			}
			temporizador.Start();
		}
		
		#endregion
		#region Metodos
		
		private void PonPosiciones()
		{
			for(int j = 0 ; j < 2 ; j++)
			{
				for(int i = 0 ; i < 3 ; i++)
				{
					if(personajeEquipos[i,j] != null)
					{
						if(orden[i,j] == 1)
						{
							posiciones[i,j].Text = "1st";
							posiciones[i,j].ForeColor = System.Drawing.Color.Red;
						}
						if(orden[i,j] == 2)
						{
							posiciones[i,j].Text = "2nd";
							posiciones[i,j].ForeColor = System.Drawing.Color.Blue;
						}
						if(orden[i,j] == 3)
						{
							posiciones[i,j].Text = "3rd";
							posiciones[i,j].ForeColor = System.Drawing.Color.Green;
						}
						if(orden[i,j] == 10)
						{
							posiciones[i,j].Text = "Out";
							posiciones[i,j].ForeColor = System.Drawing.Color.Black;
						}
						posiciones[i,j].Visible = true;
					}
				}
			}
			labelClick1.Visible = false;
			labelClick2.Visible = false;
		}
		
		private void PreguntaSalto()
		{
			// Offers the skip only when team 1 has between -4 and 5 BP left and at least two
			// characters are not out.
			if(hpJugadores[0] > -5 && hpJugadores[0] < 6)
			{
				//Comprobar si puede saltar
				int contador = 0;
				for(int i = 0 ; i < 3 ; i++)
				{
					if(orden[i,0] != 10)
						contador++;
				}
				
				if(contador > 1)
				{
					DialogResult Resultado = MessageBox.Show("You currently have "+hpJugadores[0]+" BP left. \r\nPlay with next character?","Select player 1", MessageBoxButtons.OKCancel);
					
					if(Resultado == DialogResult.OK)
					{
						hpJugadores[0] = -10;
						// Marks the current fighter as out; the redraw then grays it and
						// AnunciaCombate picks the next lowest order.
						orden[siguientes[0],0] = 10;
						PonImagenes();
						PonPosiciones();
						AnunciaCombate();
					}
				}
			}
		}
		
		private void AnunciaCombate()
		{
			siguientes[0] = 0;
			siguientes[1] = 0;
			Book book = new Book();
			
			// Starts from slot 0 and keeps the slot with the smallest order, the earlier slot on
			// ties. For example, orders {10, 2, 3} give slot 1, because out characters (10) rank
			// after 1 to 3.
			for(int i = 1 ; i < 3 ; i++)
			{
				for(int j = 0 ; j < 2 ; j++)
				{
					if(orden[siguientes[j],j] > orden[i,j])
						siguientes[j] = i;
				}
			}
			// Each call moves the title 100 pixels further left to make room for the longer text.
			labelTeamBattle.Location = new System.Drawing.Point(labelTeamBattle.Location.X - 100,labelTeamBattle.Location.Y);
			labelTeamBattle.Text = "Team Battle Round "+(rondaCombate+1)+": "+book.CambiaNombre(personajeEquipos[siguientes[0],0])+" vs "+book.CambiaNombre(personajeEquipos[siguientes[1],1]);
		}
		
		private void CargaEtiquetas()
		{
			posiciones = new Label[3,2];
			posiciones[0,0] = labelTeam1Char1;
			posiciones[1,0] = labelTeam1Char2;
			posiciones[2,0] = labelTeam1Char3;
			posiciones[0,1] = labelTeam2Char1;
			posiciones[1,1] = labelTeam2Char2;
			posiciones[2,1] = labelTeam2Char3;
			
			imagenes = new PictureBox[3,2];
			imagenes[0,0] = pictureBoxTeam1Char1;
			imagenes[1,0] = pictureBoxTeam1Char2;
			imagenes[2,0] = pictureBoxTeam1Char3;
			imagenes[0,1] = pictureBoxTeam2Char1;
			imagenes[1,1] = pictureBoxTeam2Char2;
			imagenes[2,1] = pictureBoxTeam2Char3;
		}
		
		/// <summary>
		/// A null slot gets order 10, so AnunciaCombate never picks it and PonPosiciones leaves its
		/// label hidden.
		/// </summary>
		private void PonImagenes()
		{
			string url;
			
			for(int i = 0 ; i < 3 ; i++)
			{
				for(int j = 0 ; j < 2 ; j++)
				{
					if(personajeEquipos[i,j] != null)
					{
						url = ruta+"chars/"+personajeEquipos[i,j]+"/"+personajeEquipos[i,j]+"_01.jpg";
						DibujaImagen(imagenes[i,j],url,orden[i,j]);
					}else
					{
						orden[i,j]= 10;
					}
				}
			}
		}
		
		/// <summary>
		/// Stopping first keeps the next 3-second tick from firing while this stage runs.
		/// EligeOrdenCPU or pictureBox_Click restart the timer once both teams are ready.
		/// </summary>
		void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
		{
			temporizador.Stop();
			estadoTeam++;
			CambiaEstado();
			
			if(estadoTeam < 1)
				temporizador.Start();
		}
		
		private void CambiaEstado()
		{
			if(estadoTeam == 0)
			{
				PonImagenes();
			}
			if(estadoTeam == 1)
			{
				EligeOrdenCPU();
			}
			if(estadoTeam == 2)
			{
				EmpiezaLucha();
			}
		}
		
		private void EmpiezaLucha()
		{
			((FormPrincipal)MdiParent).CopiaOrdenTeamBattle(orden);
			int dificultad = ((FormPrincipal)MdiParent).dificultad;
			string personaje1 = personajeEquipos[siguientes[0],0];
			string personaje2 = personajeEquipos[siguientes[1],1];
			int modo = ((FormPrincipal)MdiParent).DevuelveModo();
			bool esOnline = ((FormPrincipal)MdiParent).DevuelveOnline();
			((FormPrincipal)MdiParent).RandomizaLista(personaje2);
			((FormPrincipal)MdiParent).EmpiezaReproductor("Battle",personaje2);
			int alturaAumentada = ((FormPrincipal)MdiParent).AlturaAumentada();
			int anchuraAumentado = ((FormPrincipal)MdiParent).AnchuraAumentada();
			int quickSelect = ((FormPrincipal)MdiParent).DevuelveQuickSelect();
			
			// Each battle is one character against one character, passed in lower case.
			string[,] personajes = new string[2,1];
			personajes[0,0] = personaje1.ToLower();
			personajes[1,0] = personaje2.ToLower();
			FormBatalla batalla = new FormBatalla(personajes,1,dificultad,anchuraAumentado,alturaAumentada,modo, esOnline,null);
			batalla.MdiParent = base.MdiParent;
			batalla.SetEnemy(controlaCPU[0],controlaCPU[1]);
			batalla.SetQuickSelect(quickSelect);
			batalla.SetBPRemaining(hpJugadores);
			batalla.Show();
			// Closing raises FormClosing, which stops the timer so no later tick runs on the
			// closed form.
			this.Close();
		}
		
		private void EligeOrdenCPU()
		{
			for(int j = 0 ; j < 2 ; j++)
			{
				if(controlaCPU[j])
				{
					// This local array shadows the orden field, which is written through
					// this.orden below.
					int[] orden = new int[3];
					if(personajeEquipos[0,j]==null && personajeEquipos[1,j]==null && personajeEquipos[2,j]==null)
					{
						//Si CPU esta vacio.
						orden[1] = 0;
						orden[0] = 5;
						orden[2] = 5;
					}else
					{
						for(int i = 0 ; i < 3 ; i++)
						{
							orden[i] = i;
						}
						
						Random rand = new Random(DateTime.Now.Millisecond);
						// Shuffles the permutation {0,1,2}: each pass swaps element 0 with element
						// 1 or 2, chosen by rand.Next(2).
						for(int i = 0 ; i < 50 ; i++)
						{
							int cambio = rand.Next(2);
							int numero1 = 0;
							int numero2 = 0;
							if(cambio == 0)
								numero2 = 1;
							if(cambio == 1)
								numero2 = 2;
							if(cambio == 2)
							{
								numero1 = 1;
								numero2 = 2;
							}
							
							int aux = orden[numero1];
							orden[numero1] = orden[numero2];
							orden[numero2] = aux;
						}
					}
					for(int i = 0;i<3;i++)
					{
						if(personajeEquipos[i,j]!=null)
						{
							// The permutation value plus one becomes the slot's order, so value 0
							// means "1st".
							equipos[i,j] = personajeEquipos[orden[i],j];
							posiciones[i,j].Visible = true;
							if(orden[i] == 0)
							{
								posiciones[i,j].Text = "1st";
								posiciones[i,j].ForeColor = System.Drawing.Color.Red;
								this.orden[i,j] = 1;
							}
							if(orden[i] == 1)
							{
								posiciones[i,j].Text = "2nd";
								posiciones[i,j].ForeColor = System.Drawing.Color.Blue;
								this.orden[i,j] = 2;
							}
							if(orden[i] == 2)
							{
								posiciones[i,j].Text = "3rd";
								posiciones[i,j].ForeColor = System.Drawing.Color.Green;
								this.orden[i,j] = 3;
							}
						}
					}
					preparadoPlayer[j] = true;
					if(j == 0)
						labelClick1.Visible = false;
					else
						labelClick2.Visible = false;
				}
			}
			if(preparadoPlayer[0] && preparadoPlayer[1])
			{
				AnunciaCombate();
				temporizador.Start();
			}
		}
		#endregion
		#region Eventos
		
		private void pictureBox_Click(object sender, EventArgs e)
		{
			string nombre = ((PictureBox)sender).Name;
			int player = 1;
			
			// The team comes from the control name prefix and the slot from its final digit (1 to
			// 3).
			if(nombre.StartsWith("pictureBoxTeam2"))
				player = 2;
			
			if(!controlaCPU[player-1])
			{
				int numero = int.Parse(nombre.Substring(nombre.Length - 1));
				
				// A visible label means the slot already has an order; in later rounds
				// PonPosiciones has made all used labels visible, so clicks do nothing.
				if(posiciones[(numero-1),player-1].Visible == false)
				{
					if(equipos[0,player-1] == "")
					{
						equipos[0,player-1] = personajeEquipos[(numero-1),player-1];
						posiciones[(numero-1),player-1].Visible = true;
						posiciones[(numero-1),player-1].Text = "1st";
						posiciones[(numero-1),player-1].ForeColor = System.Drawing.Color.Red;
						orden[numero-1,player-1] = 1;
					}else
					{
						equipos[0,player-1] = personajeEquipos[(numero-1),player-1];
						posiciones[(numero-1),player-1].Visible = true;
						posiciones[(numero-1),player-1].Text = "2nd";
						posiciones[(numero-1),player-1].ForeColor = System.Drawing.Color.Blue;
						orden[numero-1,player-1] = 2;
						
						// After the second pick, the first slot whose label is still hidden
						// automatically becomes 3rd, completing that team.
						numero = 1;
						while(posiciones[(numero-1),player-1].Visible == true)
							numero++;
						
						equipos[0,player-1]=personajeEquipos[(numero-1),player-1];
						posiciones[(numero-1),player-1].Visible = true;
						posiciones[(numero-1),player-1].Text = "3rd";
						posiciones[(numero-1),player-1].ForeColor = System.Drawing.Color.Green;
						orden[numero-1,player-1] = 3;
						preparadoPlayer[player-1] = true;
						if(player == 1)
							labelClick1.Visible = false;
						else
							labelClick2.Visible = false;
						
						// The restarted timer's next tick reaches stage 2 and starts the fight.
						if(preparadoPlayer[0] && preparadoPlayer[1])
						{
							((FormPrincipal)MdiParent).CopiaOrdenTeamBattle(orden);
							AnunciaCombate();
							temporizador.Start();
						}
					}
				}
			}
		}
		#endregion
		/// <summary>
		/// Grows the form by the given amounts and shifts every control by half of each, keeping
		/// the layout centred. For example, nuevoX = 200 moves controls 100 px right; odd values
		/// lose a pixel to integer division.
		/// </summary>
		public void CambiaTamanyo(int nuevoX, int nuevoY)
		{
			antiguoX = this.Width;
			antiguoY = this.Height;
			
			this.Width += nuevoX;
			this.Height += nuevoY;
			
			nuevoAmplitud = nuevoX;
			nuevoAltura = nuevoY;
			
			foreach(Control a in this.Controls)
			{
				a.Location = new System.Drawing.Point(a.Location.X + nuevoAmplitud/2, a.Location.Y);
				a.Location = new System.Drawing.Point(a.Location.X, a.Location.Y + nuevoAltura/2);
			}
		}
		
		/// <summary>
		/// Stretches b onto a new bitmap of exactly nWidth by nHeight without keeping its aspect
		/// ratio.
		/// </summary>
		private static System.Drawing.Bitmap ResizeBitmap(System.Drawing.Bitmap b, int nWidth, int nHeight)
        {
            System.Drawing.Bitmap result = new System.Drawing.Bitmap(nWidth, nHeight);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage((System.Drawing.Image)result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }
		
		private void DibujaImagen(PictureBox picture, string url, int orden)
		{
			System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(url);
			
			// Scales the width to match the box height while keeping the aspect ratio. A 200x276
			// image in a 104x138 box becomes 100x138, and a 300x276 image gives 150, which is
			// capped to 104.
			double nueva = bmp.Width * ((double)picture.Height / bmp.Height);
			int nuevaAnchura = (int)nueva;
			
			if(nuevaAnchura > picture.Width)
				nuevaAnchura = picture.Width;
			
			bmp = ResizeBitmap(bmp,nuevaAnchura, picture.Height);

            if(orden == 10)
				bmp = MakeGrayscale(bmp);
			
			// Gives the PictureBox a clone so the resized bitmap can be disposed right away.
			System.Drawing.Image img = (System.Drawing.Image)bmp.Clone();
        	picture.Image = img;
        	bmp.Dispose();
		}
		
		public static System.Drawing.Bitmap MakeGrayscale(System.Drawing.Bitmap original)
		{
			System.Drawing.Bitmap newBitmap = new System.Drawing.Bitmap(original.Width, original.Height);
			
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newBitmap);
			
			// Each output channel gets 0.3R + 0.59G + 0.11B, so all three are equal (gray), and
			// alpha passes through unchanged.
			System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(new float[][]
           {
             new float[] {.3f, .3f, .3f, 0, 0},
             new float[] {.59f, .59f, .59f, 0, 0},
             new float[] {.11f, .11f, .11f, 0, 0},
             new float[] {0, 0, 0, 1, 0},
             new float[] {0, 0, 0, 0, 1}
            });
			
			System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();
			
			attributes.SetColorMatrix(colorMatrix);
			
			g.DrawImage(original, new System.Drawing.Rectangle(0, 0, original.Width, original.Height),0, 0, original.Width, original.Height, System.Drawing.GraphicsUnit.Pixel, attributes);
			
			g.Dispose();
			
			return newBitmap;
		}
		
		void FormTeam_FormClosing(object sender, FormClosingEventArgs e)
		{
			temporizador.Stop();
		}
		
	}
}
