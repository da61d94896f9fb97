/*
 * Loads and saves the program's settings, applies them to the menus, and starts each game mode and
 * each step of its multi-fight sequences. CargaConfiguracion reads system.cfg into two sets of
 * parallel name/value arrays, one for program settings and one for per-character styles.
 * ComparaConfiguracion writes runtime values back into those arrays and saves them only when
 * something changed. Mode launchers set modoJuego, variacion and modoOnline before calling
 * ComienzaJuego. Sequence steps (arcade, story, challenge, team battle, team tournament) attach a
 * new MDI child, close the child at index 0 when more than one is open, and start the matching
 * music. Online traffic passes through a volatile flag shared with background sender and receiver
 * workers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Threading;

namespace QBBattle
{
    public partial class FormPrincipal : Form
    {
		/// <summary>
		/// Lines starting with ';' are skipped and every other line is split on '='. If the key
		/// matches a program setting name, its value is parsed into the matching slot, and every
		/// slot with that name is set. A line starting with "nosound" only sets soundFix and needs
		/// no value. Any other line is appended as a character style, in file order, from slot 0. A
		/// duplicated setting key keeps the last value; a duplicated character name takes two
		/// slots. A value that int.Parse cannot read, or a non-"nosound" line without '=', throws
		/// and stops loading.
		/// </summary>
		private void CargaConfiguracion()
		{
            StreamReader lector = new StreamReader(rutaDirectorio + "system.cfg");
            string linea;
            int cont = 0;
            while ((linea = lector.ReadLine()) != null)
            {
                if (!linea.StartsWith(";"))
                {
                    string[] partes = linea.Split('=');
                    bool encontrado = false;
                    for (int i = 0; i < configuracionPrograma.Length; i++)
                    {
                        if (configuracionListaPrograma[i] == partes[0])
                        {
                            configuracionPrograma[i] = int.Parse(partes[1]);
                            encontrado = true;
                        }
                    }
                    if (!encontrado)
                    {
                        if (linea.StartsWith("nosound"))
                        {
                            soundFix = true;
                            encontrado = true;
                        }
                    }
                    if (!encontrado)
                    {
                        // cont counts only character lines, so the style arrays have no gaps; more
                        // character lines than the arrays hold throws IndexOutOfRangeException.
                        configuracionListaPersonajes[cont] = partes[0];
                        configuracionPersonajes[cont] = int.Parse(partes[1]);
                        cont++;
                    }
                }
            }
            lector.Close();
        }
		/// <summary>
		/// Linear search over the setting names. An unknown name returns 0, so callers cannot tell
		/// a missing setting from a stored 0. For example, a missing "Scroll bar correction" adds
		/// nothing in AlturaAumentada.
		/// </summary>
		public int DevuelveConfiguracion(string parametro)
		{
			int valor = 0;
			for (int i = 0; i < configuracionListaPrograma.Length; i++)
            {
                if (configuracionListaPrograma[i] == parametro)
                {
                    valor = configuracionPrograma[i];
                }
            }
			return valor;
		}
		/// <summary>
		/// Changes the in-memory value only; GuardaConfiguracion persists it. An unknown name is
		/// ignored, and the result is 0 in every case.
		/// </summary>
		public int EscribeConfiguracion(string parametro, int valor)
		{
			int error = 0;
			for (int i = 0; i < configuracionListaPrograma.Length; i++)
			{
				if (configuracionListaPrograma[i] == parametro)
				{
					configuracionPrograma[i] = valor;
				}
			}
			return error;
		}
		/// <summary>
		/// Scans the character list until it finds the name or reaches the first null slot. A known
		/// character returns its stored style. An unknown one is added at that null slot with style
		/// 0, so a later ComparaConfiguracion finds it and can save its real style. If the array is
		/// full and the name is absent, the index runs past the end and throws.
		/// </summary>
		public int DevuelveEstiloGuardado(string personaje)
		{
			int estilo = 0;
			int i = 0;
			bool encontrado = false;
			while (configuracionListaPersonajes[i] != null && !encontrado)
			{
				if (configuracionListaPersonajes[i] == personaje)
				{
					estilo = configuracionPersonajes[i];
					encontrado = true;
				}
				else
				{
					i++;
				}
			}
			//Ampliar configuración personajes
			if (configuracionListaPersonajes[i] == null)
            {
                // Reached only when the scan stopped at a null slot; a match leaves i on a
                // non-null entry.
                configuracionListaPersonajes[i] = personaje;
                configuracionPersonajes[i] = 0;
            }
			return estilo;
		}
		/// <summary>
		/// Compares thirteen runtime fields, plus the character's style, with the stored arrays. It
		/// updates each difference and saves at most once, so a call with no changes writes
		/// nothing.
		/// </summary>
		public void ComparaConfiguracion(string personaje, int estilo)
		{
            //Si hay diferencia entre la configuración en tiempo de ejecución y la guardada
            //la actualiza y la guarda
            bool hayDiferencia = false;
            if (dificultad != DevuelveConfiguracion("Difficulty"))
            {
                EscribeConfiguracion("Difficulty",dificultad);
                hayDiferencia = true;
            }
            if (cpuSpeed != DevuelveConfiguracion("CPU Speed"))
            {
                EscribeConfiguracion("CPU Speed", cpuSpeed);
                hayDiferencia = true;
            }
            if (musicaSeleccionada != DevuelveConfiguracion("Music"))
            {
                EscribeConfiguracion("Music", musicaSeleccionada);
                hayDiferencia = true;
            }
            if (textSpeed != DevuelveConfiguracion("Text Speed"))
            {
                EscribeConfiguracion("Text Speed", textSpeed);
                hayDiferencia = true;
            }
            if (quickSelect != DevuelveConfiguracion("Quick select"))
            {
                EscribeConfiguracion("Quick select", quickSelect);
                hayDiferencia = true;
            }
            // Width and Height are the form's current pixel size, so any window resize causes a
            // save. A setting name absent from the list reads as 0 and cannot be written, so a
            // nonzero runtime value for it counts as a difference on every call.
            if (Width != DevuelveConfiguracion("Width"))
            {
                EscribeConfiguracion("Width", Width);
                hayDiferencia = true;
            }
            if (Height != DevuelveConfiguracion("Height"))
            {
                EscribeConfiguracion("Height", Height);
                hayDiferencia = true;
            }
            if (showMoves != DevuelveConfiguracion("Descriptions"))
            {
                EscribeConfiguracion("Descriptions", showMoves);
                hayDiferencia = true;
            }
            if (blindSelect != DevuelveConfiguracion("Blind select"))
            {
                EscribeConfiguracion("Blind select", blindSelect);
                hayDiferencia = true;
            }
            if (reverseImages != DevuelveConfiguracion("Reverse images"))
            {
                EscribeConfiguracion("Reverse images", reverseImages);
                hayDiferencia = true;
            }
            if (language != DevuelveConfiguracion("Language"))
            {
                EscribeConfiguracion("Language", language);
                hayDiferencia = true;
            }
            if (lockExperience != DevuelveConfiguracion("Lock XP"))
            {
                EscribeConfiguracion("Lock XP", lockExperience);
                hayDiferencia = true;
            }
            if (volumenMusica != DevuelveConfiguracion("Music volume"))
            {
                EscribeConfiguracion("Music volume", volumenMusica);
                hayDiferencia = true;
            }
            // Same scan as DevuelveEstiloGuardado, but an unknown character is not added here, so
            // its style is not saved unless DevuelveEstiloGuardado ran first.
            int i = 0;
            bool encontrado = false;
            while (configuracionListaPersonajes[i] != null && !encontrado)
            {
                if (configuracionListaPersonajes[i] == personaje)
                {
                    if (configuracionPersonajes[i] != estilo)
                    {
                        configuracionPersonajes[i] = estilo;
                        hayDiferencia = true;
                    }
                    encontrado = true;
                }
                else
                {
                    i++;
                }
            }
            if (hayDiferencia)
            {
                GuardaConfiguracion();
            }
        }
        /// <summary>
        /// Turns stored settings into menu check marks and runtime fields. Each switch first clears
        /// only the default item, then checks the item for the stored value; out-of-range values
        /// fall back to the default, e.g. Difficulty 7 checks Random. Other items in the group are
        /// not cleared here.
        /// </summary>
        private void PonConfiguracion()
        {
            randomToolStripMenuItem.Checked = false;
            switch (DevuelveConfiguracion("Difficulty"))
            {
                case 0:
                    randomToolStripMenuItem.Checked = true;
                    break;
                case 1:
                    defensiveToolStripMenuItem.Checked = true;
                    break;
                case 2:
                    offensiveToolStripMenuItem.Checked = true;
                    break;
                case 3:
                    balancedToolStripMenuItem.Checked = true;
                    break;
                default:
                    randomToolStripMenuItem.Checked = true;
                    break;
            }
            normalToolStripMenuItem.Checked = false;
            switch (DevuelveConfiguracion("CPU Speed"))
            {
                case 0:
                    normalToolStripMenuItem.Checked = true;
                    break;
                case 1:
                    fastToolStripMenuItem.Checked = true;
                    break;
                case 2:
                    ultraFastToolStripMenuItem.Checked = true;
                    break;
                case 3:
                    slowToolStripMenuItem.Checked = true;
                    break;
                default:
                    normalToolStripMenuItem.Checked = true;
                    break;
            }
            bgm1ToolStripMenuItem.Checked = false;
            switch (DevuelveConfiguracion("Music"))
            {
                case 0:
                    offToolStripMenuItem.Checked = true;
                    break;
                case 1:
                    bgm1ToolStripMenuItem.Checked = true;
                    break;
                case 2:
                    bgm2ToolStripMenuItem.Checked = true;
                    break;
                case 3:
                    bgm3ToolStripMenuItem.Checked = true;
                    break;
                case 4:
                    randomMusicToolStripMenuItem.Checked = true;
                    break;
                default:
                    bgm1ToolStripMenuItem.Checked = true;
                    break;
            }
            normalTextToolStripMenuItem.Checked = false;
            switch (DevuelveConfiguracion("Text Speed"))
            {
                case 0:
                    normalTextToolStripMenuItem.Checked = true;
                    break;
                case 1:
                    fastTextToolStripMenuItem.Checked = true;
                    break;
                case 2:
                    skipTextToolStripMenuItem.Checked = true;
                    break;        
                default:
                    normalTextToolStripMenuItem.Checked = true;
                    break;
            }
            // The toggles below act only on their non-default value (1, or 0 for Descriptions), so
            // the default leaves both the menu item and the field as they already are.
            if (DevuelveConfiguracion("Quick select") == 1)
            {
                quickSelectToolStripMenuItem.Checked = true;
                quickSelect = 1;
            }
            if (DevuelveConfiguracion("Descriptions") == 0)
            {
                showDescriptionsToolStripMenuItem.Checked = false;
                showMoves = 0;
            }
            if (DevuelveConfiguracion("Blind select") == 1)
            {
                blindSelectToolStripMenuItem.Checked = true;
                blindSelect = 1;
            }
            if (DevuelveConfiguracion("Reverse images") == 1)
            {
                reverseImagesToolStripMenuItem.Checked = true;
                reverseImages = 1;
            }
            // 0 and unknown values leave the current language as it is. 1 and 2 switch through
            // CambiaLenguaje using the language's display name, and set language to match.
            switch (DevuelveConfiguracion("Language"))
            {
                case 1: //Francés
                    englishToolStripMenuItem.Checked = false;
                    frenchToolStripMenuItem.Checked = true;
                    españolToolStripMenuItem.Checked = false;
                    CambiaLenguaje("Français");
                    language = 1;
                    break;
                case 2: //Español
                    englishToolStripMenuItem.Checked = false;
                    frenchToolStripMenuItem.Checked = false;
                    españolToolStripMenuItem.Checked = true;
                    CambiaLenguaje("Español");
                    language = 2;
                    break;
            }
            if (DevuelveConfiguracion("Lock XP") == 1)
            {
                lockXPToolStripMenuItem.Checked = true;
                lockExperience = 1;
            }
        }
		/// <summary>
		/// Each mode launcher sets modoJuego (here 5, arcade) and turns off online play before
		/// ComienzaJuego builds the mode's first screen.
		/// </summary>
		private void arcadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            modoJuego = 5;
            ComienzaJuego();
        }
        public void PonPersonajeArcade(string nombre)
        {
            personajeArcade = nombre;
        }
        public void PonEnding(bool ending)
        {
            //Ya se ha grabado cuando se salió del combate y se pasó a allí

            FormEnding nuevoEnding = new FormEnding(rutaDirectorio, personajeArcade, AnchuraAumentada(), AlturaAumentada(), textSpeed, ending);
            // The new form is attached before the check, so a count above 1 means an earlier child
            // is still open; the child at index 0 is closed as the previous screen.
            nuevoEnding.MdiParent = this;
            if (this.MdiChildren.Length > 1)
                this.MdiChildren[0].Close();
            nuevoEnding.Show();
            EmpiezaReproductor("Ending", "");
        }
        public void NuevoModo1P()
        {
            // Closing a child removes it from MdiChildren, so index 0 is closed repeatedly until
            // none remain.
            while (this.MdiChildren.Length > 0)
            {
                this.MdiChildren[0].Close();
            }
            FormSeleccion1P nuevaSeleccion = new FormSeleccion1P(AnchuraAumentada(), AlturaAumentada(), rutaDirectorio, modoJuego, listaPersonajes, numeroPersonajes, variacion, nombrePersonajesTutorial, divisionesPersonajesTutorial, tutoriales);
            nuevaSeleccion.MdiParent = this;
            nuevaSeleccion.Show();
            EmpiezaReproductor("Character select", "");
        }
        public void GuardaRutaArcade(string[] miRuta)
        {
            // Copies exactly eight route entries; miRuta must hold at least eight.
            for (int i = 0; i < 8; i++)
                rutaCombates[i]= miRuta[i];
        }
        public void EmpiezaArcade(string personaje)
        {
            personajeArcade = personaje;
            // Starts at -1 because NuevoCombateArcade(false) increments before use, making the
            // first fight index 0.
            combateArcade = -1;
            for (int i = 0; i < 8; i++)
                rutaCombates[i] = "None";
            NuevoCombateArcade(false);
        }
        public void EmpiezaHistoria(string personaje, int combate)
        {
            personajeArcade = personaje;
            // combateHistoria is kept so ContinuaHistoria can rebuild the same chapter;
            // AvanzaHistoria updates it.
            combateHistoria = combate;
            FormHistoria nuevoCombate = new FormHistoria(rutaDirectorio,personaje, combateHistoria, textSpeed,AnchuraAumentada(),AlturaAumentada(),0);
            nuevoCombate.MdiParent = this;
            if (this.MdiChildren.Length > 1)
                this.MdiChildren[0].Close();
            nuevoCombate.Show();
            EmpiezaReproductor("Story", "");
        }
        public void ContinuaHistoria(string personaje, int nuevoEstado)
        {
            //No hay ninguna condición porque solo hay combates
            personajeArcade = personaje;
            // Uses the stored combateHistoria with the new state, where EmpiezaHistoria always
            // passes state 0.
            FormHistoria nuevoCombate = new FormHistoria(rutaDirectorio, personaje, combateHistoria, textSpeed, AnchuraAumentada(), AlturaAumentada(), nuevoEstado);
            nuevoCombate.MdiParent = this;
            if (this.MdiChildren.Length > 1)
                this.MdiChildren[0].Close();
            nuevoCombate.Show(); 
            EmpiezaReproductor("Story", "");
        }
        public void AvanzaHistoria(int numero)
        {
            combateHistoria = numero;
        }
        public void NuevoCombateArcade(bool continua)
        {
            // A new fight advances the index; a continue keeps the same index, so the lost fight
            // is replayed.
            if(!continua)
                combateArcade++;
            bool nuevoJuego = false;
            if (continua)
            {
                FormContinua mensaje = new FormContinua(rutaDirectorio);
                mensaje.ShowDialog();
                // Retry continues and Cancel ends the run. Any other dialog result also continues,
                // because nuevoJuego starts false.
                if (mensaje.DialogResult == DialogResult.Retry)
                {
                    nuevoJuego = false;
                }
                if (mensaje.DialogResult == DialogResult.Cancel)
                {
                    nuevoJuego = true;
                }
            }
            //Para hacer un pseudo Game Over se salta la ruta definitivamente
            if(nuevoJuego)
            {
                MessageBox.Show("GAME OVER");
                ComienzaJuego();
            }
            else
            {
                FormArcade nuevoCombate = new FormArcade(listaPersonajes, rutaDirectorio, combateArcade, personajeArcade, rutaCombates, continua, AnchuraAumentada(), AlturaAumentada());
                nuevoCombate.MdiParent = this;
                if (this.MdiChildren.Length > 1)
                    this.MdiChildren[0].Close();
                nuevoCombate.Show();
                EmpiezaReproductor("Arcade", "");
            }
        }
        private void versusModeStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            modoJuego = 2;
            ComienzaJuego();
        }
        private void FormPrincipal_Resize(object sender, EventArgs e)
        {
            // Resizing is handled only while the form is wider than 950 and taller than 600. Below
            // that, antiguoWidth and antiguoHeight keep their last values, so the next size change
            // above the limit reports the whole change since then. Example: 1000 wide, shrunk to
            // 900, then widened to 1100 gives diferenciaWidth 100.
            if (Width > 950 && Height > 600)
            {
                // With a child open the difference is recomputed even when the width is unchanged,
                // which gives 0 for that axis.
                if (Width != antiguoWidth || this.MdiChildren.Length > 0)
                {
                    diferenciaWidth = Width - antiguoWidth;
                    antiguoWidth = Width;
                    if (diferenciaWidth > 0)
                    {
                        if (!(Width - diferenciaWidth < Size.Width))
                            diferenciaWidth = Width - Size.Width;
                    }
                }
                if (Height != antiguoHeight || this.MdiChildren.Length > 0)
                {
                    diferenciaHeight = Height - antiguoHeight;
                    antiguoHeight = Height;
                    if (diferenciaHeight > 0)
                    {
                        if (!(Height - diferenciaHeight < Size.Height))
                            diferenciaHeight = Height - Size.Height;
                    }
                }
                // Only the child at index 0 is resized, chosen by its Name string. A child whose
                // Name matches none of these forms is left as is.
                if (this.MdiChildren.Length != 0)
                {
                    if (this.MdiChildren[0].Name == "FormBatalla")
                    {
                        ((FormBatalla)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormSeleccion")
                    {
                        ((FormSeleccion)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormSeleccion1P")
                    {
                        ((FormSeleccion1P)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormTorneo")
                    {
                        ((FormTorneo)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormArcade")
                    {
                        ((FormArcade)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormEnding")
                    {
                        ((FormEnding)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormResultado")
                    {
                        ((FormResultado)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormRanking")
                    {
                        ((FormRanking)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormChallenge")
                    {
                        ((FormChallenge)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormTeam")
                    {
                        ((FormTeam)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormTorneoTeam")
                    {
                        ((FormTorneoTeam)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormHistoria")
                    {
                        ((FormHistoria)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                    if (this.MdiChildren[0].Name == "FormRanuras")
                    {
                        ((FormRanuras)MdiChildren[0]).CambiaTamanyo(diferenciaWidth, diferenciaHeight);
                    }
                }
            }
        }
        private void quickSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the menu item and the field together, then pushes the new value into a running
            // battle so it applies at once.
            if (quickSelectToolStripMenuItem.Checked)
            {
                quickSelectToolStripMenuItem.Checked = false;
                quickSelect = 0;
            }
            else
            {
                quickSelectToolStripMenuItem.Checked = true;
                quickSelect = 1;
            }
            if (MdiChildren.Length > 0 && MdiChildren[0].Name == "FormBatalla")
            {
                ((FormBatalla)MdiChildren[0]).SetQuickSelect(quickSelect);
            }
        }
        public int DevuelveQuickSelect()
        {
            return quickSelect;
        }
        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Cambia la velocidad de escritura
            string normal = DevuelveCadenaLenguaje("Normal");
            // The clicked item is identified by its translated caption. A caption matching neither
            // the fast nor the skip string leaves textSpeed at 0 (normal).
            string rapido = DevuelveCadenaLenguaje("Rapido");
            string pasar = DevuelveCadenaLenguaje("Pasar");
            textSpeed = 0;
            if (((ToolStripMenuItem)sender).Text == rapido)
            {
                textSpeed = 1;
            }
            if (((ToolStripMenuItem)sender).Text == pasar)
            {
                textSpeed = 2;
            }
            normalTextToolStripMenuItem.Checked = false;
            fastTextToolStripMenuItem.Checked = false;
            skipTextToolStripMenuItem.Checked = false;
            ((ToolStripMenuItem)sender).Checked = true;
        }
        public void EmpiezaChallenge(string[] personajes)
        {
            personajesChallenge = personajes;
            // The first chosen character is passed to RandomizaLista before any opponent is drawn.
            RandomizaLista(personajes[0]);
            NuevoCombateChallenge(false);
        }
        public void NuevoCombateChallenge(bool continua)
        {            
            // On a continue, numeroRuta is stepped back by one before opponents are drawn again.
            if(continua)
                numeroRuta--;
            bool nuevoJuego = false;
            if (continua)
            {
                FormContinua mensaje = new FormContinua(rutaDirectorio);
                mensaje.ShowDialog();
                if (mensaje.DialogResult == DialogResult.Retry)
                {
                    nuevoJuego = false;
                }
                if (mensaje.DialogResult == DialogResult.Cancel)
                {
                    nuevoJuego = true;
                }
            }
            //Para hacer un pseudo Game Over se salta la ruta definitivamente
            if (nuevoJuego)
            {
                MessageBox.Show("GAME OVER");
                ComienzaJuego();
            }
            else
            {
                // Draws variacion opponents from DevuelveSiguientePersonaje, one per slot.
                string[] personajes = new string[variacion];
                for (int i = 0; i < variacion; i ++)
                {
                     personajes[i] = DevuelveSiguientePersonaje();
                }
                FormChallenge nuevoCombate = new FormChallenge(personajesChallenge, personajes, rutaDirectorio, AnchuraAumentada(), AlturaAumentada(), continua, experienciaRivalChallenge, mejorasChallenge, rivalExtraBpChallenge, variacion);
                nuevoCombate.MdiParent = this;
                if (this.MdiChildren.Length > 1)
                    this.MdiChildren[0].Close();
                nuevoCombate.Show();
                EmpiezaReproductor("Challenge", "");
            }
        }
        public void CopiaRivalChallenge(int[,]experiencia,int[,,]rivalMejoras, int[,]extraBP)
        {
            // Copies only row 1 (the second side) of each array, one entry per column, with 32
            // upgrade slots per column. Example: experiencia[1, 2] goes to
            // experienciaRivalChallenge[2].
            for (int i = 0; i < experiencia.GetLength(1); i++)
            {
                experienciaRivalChallenge[i] = experiencia[1, i];
                for (int j = 0; j < 32; j++)
                {
                    mejorasChallenge[j,i] = rivalMejoras[j, 1, i];
                }
                rivalExtraBpChallenge[i] = extraBP[1, i];
            }
        }
        public void NuevoTeamBattle(string[,] personajes, bool controlCPU1, bool controlCPU2)
        {
            //Prepara el orden de las variables y lanza el primer combate de Team Battle
            ordenTeamRounds = new int[3, 2];
            // Both battle-point slots start at -10. SigueTeamBattle gives the winner's slot its
            // new BP and resets the loser's slot to -10.
            bpJugadores = new int[2];
            bpJugadores[0] = -10;
            bpJugadores[1] = -10;
            //Ya se baraja en cada posición y tiene identificado el número del personaje
            if (variacion == 1 || modoJuego == 11)
                controlCPU2 = true;
            if (variacion == 2)
                controlCPU1 = false;
            combateTeam = 0;
            personajesRounds = personajes;
            string[] teamPersonajes = null;
            // Team names are passed only in the tournament modes (9 and 12); otherwise FormTeam
            // gets null.
            if (modoJuego == 9 || modoJuego == 12)
                teamPersonajes = equiposCombate;
            EmpiezaReproductor("Team select", "");
            FormTeam combate = new FormTeam(controlCPU1, controlCPU2, AnchuraAumentada(), AlturaAumentada(), personajes, ordenTeamRounds, bpJugadores, combateTeam, rutaDirectorio, modoJuego, teamPersonajes);
            combate.MdiParent = this;
            if (this.MdiChildren.Length > 1)
                this.MdiChildren[0].Close();
            combate.Show();
        }
        /// <summary>
        /// ordenTeamRounds has one row per team member (3) and one column per side (2); orden must
        /// be at least 3 by 2.
        /// </summary>
        public void CopiaOrdenTeamBattle(int[,] orden)
        {
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 2; j++)
                    ordenTeamRounds[i, j] = orden[i, j];
            }
        }
        public void SigueTeamBattle(int vencedor, int nuevoBP)
        {
            EmpiezaReproductor("Team select", "");
            combateTeam++;
            bool controlCPU1 = true;
            bool controlCPU2 = false;
            if (variacion == 1 || modoJuego == 11)
                controlCPU2 = true;
            if (variacion == 2)
                controlCPU1 = false;
            //Serán los ganadores
            bpJugadores[0] = -10;
            bpJugadores[1] = -10;

            // For each side, finds the row with the lowest order value, taking the first row on
            // ties. That row is the fighter who just fought.
            int[] filaMenorOrden = new int[2];
            filaMenorOrden[0] = 0;
            filaMenorOrden[1] = 0;
            for (int i = 1; i < 3; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    if (ordenTeamRounds[filaMenorOrden[j], j] > ordenTeamRounds[i, j])
                        filaMenorOrden[j] = i;
                }
            }
            bpJugadores[vencedor] = nuevoBP;
            // Marks the loser's current fighter with 10. Example: side 1 holds {2, 0, 1} and side
            // 0 wins, so row 1 becomes 10, giving {2, 10, 1}; the next loss on side 1 removes row
            // 2.
            ordenTeamRounds[filaMenorOrden[1 - vencedor], 1 - vencedor] = 10;
            bool hecho=true;
            bool hecho2=true;
            for (int i = 0; i < 3; i++)
            {
               // hecho is true when all three of side 0's fighters are marked 10.
               hecho= hecho && ordenTeamRounds[i, 0] == 10;
            }
            if (!hecho)
            {
                // hecho2 is only computed when side 0 still has fighters; otherwise it stays true,
                // which is harmless because hecho already ends the battle.
                hecho2 = true;
                for (int i = 0; i < 3; i++)
                {
                    hecho2 = hecho2 && ordenTeamRounds[i, 1] == 10;
                }
            }
            if (!hecho2 && !hecho)
            {
                //Hay que prepararlo para continuar
                FormTeam combate = new FormTeam(controlCPU1, controlCPU2, AnchuraAumentada(), AlturaAumentada(), personajesRounds, ordenTeamRounds, bpJugadores, combateTeam, rutaDirectorio, modoJuego,null);
                combate.MdiParent = this;
                if (this.MdiChildren.Length > 1)
                    this.MdiChildren[0].Close();
                combate.Show();
            }
            else
            {
                //Si no se termina el juego si es versus, y si es vs CPU hay nuevos rivales
                if (variacion != 0 || hecho || modoJuego == 11)
                    ComienzaJuego();
                else
                {
                    personajesRounds[0, 1] = DevuelveSiguientePersonaje();
                    personajesRounds[1, 1] = DevuelveSiguientePersonaje();
                    personajesRounds[2, 1] = DevuelveSiguientePersonaje();
                    NuevoTeamBattle(personajesRounds, true, false);
                }
            }
        }
        private void team1pVsComToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Team modes need at least three characters, one per team slot; variacion 0, 1 or 2
            // picks the control setup used in NuevoTeamBattle.
            if (numeroPersonajes >= 3)
            {
                modoOnline = false;
                variacion = 0;
                modoJuego = 7;
                ComienzaJuego();
            }
            else
                MessageBox.Show("You must have at least 3 characters to play Team Battle");
        }
        private void team1pVs2pToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (numeroPersonajes >= 3)
            {
                modoOnline = false;
                variacion = 1;
                modoJuego = 7;
                ComienzaJuego();
            }
            else
                MessageBox.Show("You must have at least 3 characters to play Team Battle");
        }
        private void teamComVsComToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (numeroPersonajes >= 3)
            {
                modoOnline = false;
                variacion = 2;
                modoJuego = 7;
                ComienzaJuego();
            }
            else
                MessageBox.Show("You must have at least 3 characters to play Team Battle");
        }
        public int DevuelveNumeroTraduccion()
        {
            int numero = 0;
            // Collapses all non-English languages to 1, so callers can only tell English from a
            // translated language.
            if (language > 0)
                numero = 1;
            return numero;
        }
        public string DevuelveIdioma()
        {
            return nombreLenguaje;
        }
        private void showDescriptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showDescriptionsToolStripMenuItem.Checked)
            {
                showDescriptionsToolStripMenuItem.Checked = false;
                showMoves = 0;
                if (MdiChildren.Length >0)
                {
                    if (MdiChildren[0].Name == "FormBatalla")
                    {
                        ((FormBatalla)MdiChildren[0]).CambiaVisibilidadGlosario(false,numeroManeuver, maneuverList, DevuelveNumeroTraduccion());
                    }
                }
            }
            else
            {
                showDescriptionsToolStripMenuItem.Checked = true;
                showMoves = 1;
                // The glossary is loaded on first use only, when no maneuvers have been read yet.
                if (numeroManeuver == 0)
                    CargaGlosario();
                if (MdiChildren.Length > 0)
                {
                    if (MdiChildren[0].Name == "FormBatalla")
                    {
                        ((FormBatalla)MdiChildren[0]).CambiaVisibilidadGlosario(true, numeroManeuver, maneuverList, DevuelveNumeroTraduccion());
                    }
                }
            }
        }
        public int AnchuraAumentada()
        {
            //Returns Width increase
            return this.Width - originalWidth + 16 - (this.Size.Width - this.ClientSize.Width);
        }
        public int AlturaAumentada()
        {
            // Same idea with a 36-pixel vertical frame, plus the optional "Scroll bar correction"
            // setting, which reads as 0 when absent.
            return this.Height - originalHeight + 36 - (this.Size.Height - this.ClientSize.Height) + DevuelveConfiguracion("Scroll bar correction");
        }
        private void trainingModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            modoJuego = 8;
            ComienzaJuego();
        }
        private void tournamentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CompruebaTorneo returns "OK" when the tournament can start; any other string is
            // shown to the user as the reason it cannot.
            string ok = CompruebaTorneo(1);
            if (ok == "OK")
            {
                modoOnline = false;
                variacion = 0;
                modoJuego = 9;
                ComienzaJuego();
            }
            else
                MessageBox.Show(ok);
        }
        public void NuevoCombateTeamTorneo()
        {
            EmpiezaReproductor("Tournament team", "");
            // The bracket form receives all shared tournament state, so the arrays must be filled
            // before this is called.
            FormTorneoTeam nuevoCombate = new FormTorneoTeam(rutaDirectorio, listaPersonajes, participantesTorneo, componenteEquipos,  resultadosTorneo, combateTorneo, ganadoresTorneo, AnchuraAumentada(), AlturaAumentada(), modoJuego, editEquipos, playerEquipos, finalEquipos, jefeColdDrake, bannedPersonajes);
            nuevoCombate.MdiParent = this;
            if (this.MdiChildren.Length > 1)
                this.MdiChildren[0].Close();
            nuevoCombate.Show();
        }
        public void EmpiezaTeamTorneo(string[] nombres)
        {
            // The player's three team members go into row 0 of componenteEquipos.
            int i = 0;
            while (i < 3)
            {
                //Para poder releer y ver automáticamente los equipos
                componenteEquipos[0, i] = nombres[i];
                i++;
            }
            // Clears participant entries 1 to 8 with their members and results 0 to 8 and 16;
            // entry 0 keeps the player's team filled in above.
            for (int j = 1; j < 9; j++)
            {
                //Borra la última lista
                participantesTorneo[j] = "";
                resultadosTorneo[j] = -1;
                for (int k = 0; k < 3; k++)
                    componenteEquipos[j, k] = null;
            }
            resultadosTorneo[0] = -1;
            resultadosTorneo[16] = -1;
            // Resets the bracket to its first fight before showing it.
            combateTorneo = 0;
            NuevoCombateTeamTorneo();
        }
        public void SigueTeamTournament(int vencedor, int nuevoBP, bool controlCPU1, bool controlCPU2)
        {
            EmpiezaReproductor("Team select", "");
            // Same elimination logic as SigueTeamBattle, but the CPU flags come from the caller
            // and team names are passed on every round.
            combateTeam++;
            //Serán los ganadores
            bpJugadores[0] = -10;
            bpJugadores[1] = -10;

            int[] filaMenorOrden = new int[2];
            filaMenorOrden[0] = 0;
            filaMenorOrden[1] = 0;
            for (int i = 1; i < 3; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    if (ordenTeamRounds[filaMenorOrden[j], j] > ordenTeamRounds[i, j])
                        filaMenorOrden[j] = i;
                }
            }
            bpJugadores[vencedor] = nuevoBP;
            ordenTeamRounds[filaMenorOrden[1 - vencedor], 1 - vencedor] = 10;
            bool hecho = true;
            bool hecho2 = true;
            for (int i = 0; i < 3; i++)
            {
                hecho = hecho && ordenTeamRounds[i, 0] == 10;
            }
            if (!hecho)
            {
                hecho2 = true;
                for (int i = 0; i < 3; i++)
                {
                    hecho2 = hecho2 && ordenTeamRounds[i, 1] == 10;
                }
            }
            if (!hecho2 && !hecho)
            {
                //Hay que prepararlo para continuar
                FormTeam combate = new FormTeam(controlCPU1, controlCPU2, AnchuraAumentada(), AlturaAumentada(), personajesRounds, ordenTeamRounds, bpJugadores, combateTeam, rutaDirectorio, modoJuego, equiposCombate);
                combate.MdiParent = this;
                if (this.MdiChildren.Length > 1)
                    this.MdiChildren[0].Close();
                combate.Show();
            }
            else
            {
                // If side 0 lost all fighters, the second team (equiposCombate[1], number 2) won;
                // otherwise the first team won. The result is recorded before the bracket is shown
                // again.
                int num=1;
                if (hecho)
                    num = 2;
                GanaCombateTorneo(equiposCombate[num-1],num);
                EmpiezaReproductor("Tournament team", "");
                FormTorneoTeam nuevoCombate = new FormTorneoTeam(rutaDirectorio, listaPersonajes, participantesTorneo, componenteEquipos, resultadosTorneo, combateTorneo, ganadoresTorneo, AnchuraAumentada(), AlturaAumentada(), modoJuego, editEquipos, playerEquipos, finalEquipos, jefeColdDrake, bannedPersonajes);
                nuevoCombate.MdiParent = this;
                if (this.MdiChildren.Length > 1)
                    this.MdiChildren[0].Close();
                nuevoCombate.Show();
            }
        }
        public void GuardaTeamTournament(string[] misParticipantes, string[,] misComponentes)
        {
            //Guarda tanto los participantes como los componentes de los equipos
            for (int i = 0; i < 9; i++)
            {
                participantesTorneo[i] = misParticipantes[i];
                for (int j = 0; j < 3; j++)
                    componenteEquipos[i, j] = misComponentes[i, j];
            }
        }
        public void GuardaTagTournament(string[] misParticipantes, string[,] misComponentes)
        {
            //Guarda tanto los participantes como los componentes de los equipos
            for (int i = 0; i < 18; i++)
            {
                participantesTorneo[i] = misParticipantes[i];
                for (int j = 0; j < 2; j++)
                    componenteEquipos[i, j] = misComponentes[i, j];
            }
        }
        public void GuardaNombresEquipos(string luchador1, string luchador2)
        { 
            equiposCombate[0]=luchador1;
            equiposCombate[1]=luchador2;
        }
        
        private void trueVersusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modoOnline = false;
            modoJuego = 10;
            ComienzaJuego();
        }
        private void teamTrueVersusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (numeroPersonajes >= 3)
            {
                modoOnline = false;
                variacion = 0;
                modoJuego = 11;
                ComienzaJuego();
            }
            else
                MessageBox.Show("You must have at least 3 characters to play Team Battle");
        }
        private void drakeTournamentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string ok = CompruebaTorneo(2);
            if (ok == "OK")
            {
                modoOnline = false;
                variacion = 0;
                modoJuego = 12;
                ComienzaJuego();
            }
            else
                MessageBox.Show(ok);
        }
        private void freeBattleTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tag modes (13) need at least two characters; variacion 0, 1 or 2 selects free
            // battle, versus or watch.
            if (numeroPersonajes >= 2)
            {
                modoOnline = false;
                variacion = 0;
                modoJuego = 13;
                ComienzaJuego();
            }
            else
                MessageBox.Show("You must have at least 2 characters to play Tag Battle");
        }
        private void versusModeTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (numeroPersonajes >= 2)
            {
                modoOnline = false;
                variacion = 1;
                modoJuego = 13;
                ComienzaJuego();
            }
            else
                MessageBox.Show("You must have at least 2 characters to play Tag Battle");
        }
        private void watchModeToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (numeroPersonajes >= 2)
            {
                modoOnline = false;
                variacion = 2;
                modoJuego = 13;
                ComienzaJuego();
            }
            else
                MessageBox.Show("You must have at least 2 characters to play Tag Battle");
        }
        public bool DevuelveOnline()
        {
            return modoOnline;
        }
        public void MandaDatosOnline(string datos)
        {
            // Spins on the calling thread while mandaDatos is true, i.e. until the previous
            // message has been taken. The string is stored before Volatile.Write sets the flag, so
            // a thread that reads the flag as true also sees the new string.
            while (Volatile.Read(ref mandaDatos))
            {
            }
            datosParaMandar = datos;
            Volatile.Write(ref mandaDatos, true);
        }
        public void RecibeDatosOnline(string datos)
        {
            // When reverseChild is set, the active screen is the child at index 1 instead of 0.
            int num = 0;
            if (reverseChild)
                num = 1;
            // A "PruebaManda" probe is answered with "PruebaRecibe"; receiving that reply sets
            // recibeOk. Neither reaches a child form.
            if (datos.StartsWith("PruebaManda") || datos.StartsWith("PruebaRecibe"))
            {
                if (datos.StartsWith("PruebaManda"))
                {
                    MandaDatosOnline("PruebaRecibe");
                }
                else
                {
                    recibeOk = true;
                }
            }
            else
            {
                // Other messages go only to a battle or selection screen. Any other child ignores
                // them, and there must be a child at that index or the lookup throws.
                if (MdiChildren[num].Name == "FormBatalla")
                {
                    ((FormBatalla)MdiChildren[num]).RecibeOnline(datos);
                }
                if (MdiChildren[num].Name == "FormSeleccion")
                {
                    ((FormSeleccion)MdiChildren[num]).RecibeOnline(datos);
                }
            }
        }
        private void ComienzaOnline()
        {
            // The sender and receiver workers start before the modal connection dialog, so probes
            // can flow while it is open. The socket is passed by ref so the dialog can work on the
            // same field.
            mandador = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            BackgroundWorker emisor = new BackgroundWorker();
            emisor.DoWork += new DoWorkEventHandler(OnEmisor);
            emisor.RunWorkerAsync();
            BackgroundWorker receptor = new BackgroundWorker();
            receptor.DoWork += new DoWorkEventHandler(OnReceptor);
            receptor.RunWorkerAsync();
            FormConexion prueba = new FormConexion(rutaDirectorio, ref mandador, this);
            prueba.ShowDialog();
            // Both handshake flags are cleared once the dialog closes, so a later probe starts
            // from false.
            mandaOk = false;
            recibeOk = false;
        }
    }
}
