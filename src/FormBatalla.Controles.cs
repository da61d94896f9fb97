/*
 * Turns local button presses, online messages and replay text into changes of the shared battle
 * arrays, then updates the on-screen controls to match. Most arrays are indexed by side (jugador -
 * 1, with jugador being 1 or 2) and by that side's active character, jugadorSeleccionado[jugador -
 * 1], which tag switching flips between 0 and 1. Character traits come from the comma-separated
 * string weapons[5, side, character], and several helpers parse it. The replay readers need
 * LeeReplay to have filled the replay arrays first. Character images are loaded from ruta +
 * "chars/" + code + "/" + code + "_" + page + ".jpg".
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QBBattle
{
    //FormBatalla es el Form que controla la apariencia de las
    //mecánicas del duelo. Además, también se encarga de 
    //recibir comandos del jugador local y almacenarlos
    //FormBatalla expects the user's input and controls 
    //battle mechanics as well as some interface features

    public partial class FormBatalla : Form
    {
        //FormBatalla invoca este método cuando el jugador
        //lucha contra varios personajes simultáneos
        //Renueva las posibilidades de combate entre su personaje
        //y los del CPU, garantizando que el CPU no reviva
        public void SetMejorasRival(int[,,] rivalMejoras, int[,] extraBP, int numeroRivales, int numeroCarga)
        {
            // Rival data is copied only for one or two rivals; with three or more, the upgrade and
            // extra BP arrays are left unchanged.
            if (numeroRivales < 3)
            {
                for (int b = 0; b < numeroRivales; b++)
                {
                    // Each character has 32 upgrade slots. Only side index 1 is written, and b
                    // picks which simultaneous rival receives the values.
                    for (int q = 0; q < 32; q++)
                    {
                        mejoras[q, 1, b] = rivalMejoras[q, 1, b];
                    }
                    // The extra BP for rival b comes from the same side-1 row of extraBP as the
                    // upgrades.
                    extraHealth[1, b] = extraBP[1, b];
                }
            }
        }
        //FormBatalla invoca este método en modo replay para 
        //corregir ciertos errores en el software
        //En el caso que se requiera una salida BP superior a la
        //normal (por red vs red)
        public void SetBPRemaining(int[] newBpPlayer)
        {
            // Only the first two entries of newBpPlayer are read, one per side, so the array must
            // hold at least two values.
            nuevoHP[0] = newBpPlayer[0];
            nuevoHP[1] = newBpPlayer[1];
        }
        //FormBatalla invoca este método para 
        //de-encender (QBB-BMT) o encender (QBB-Battle) las
        //referencias al glosario de términos difíciles en su idioma
        public void CambiaVisibilidadGlosario(bool encender, int maniobras, string[,] glosario, int traduccion)
        {
            // The fighting lines of both active characters get identical glossary settings, so
            // both sides show or hide the same tooltips.
            flPlayer[0, jugadorSeleccionado[0]].SetBalloonTip(encender, maniobras, glosario, traduccion);
            flPlayer[1, jugadorSeleccionado[1]].SetBalloonTip(encender, maniobras, glosario, traduccion);
        }
        //El método "DanyaArma" se llama luego que un personaje 
        //ha sido atacado por el otro
        //Luego de ser atacado, las armas de éste pueden quedar
        //dañadas por efecto del calor u otros elementos
        private void DanyaArma(int jugador)
        {
            // hayDanyo becomes true when any of the four weapon slots of the attacked side's
            // active character has a non-zero damage value. Otherwise the method changes nothing.
            bool hayDanyo = false;
            for (int x = 0; x < 4; x++)
            {
                if (armaDanyada[x, (jugador - 1), jugadorSeleccionado[jugador - 1]] != 0)
                    hayDanyo = true;
            }
            if (hayDanyo)
            {
                // Damage per move is rebuilt from zero over all 40 move slots on every call, so
                // totals from an earlier call do not pile up.
                for (int p = 0; p < 40; p++)
                {
                    nuevoDanyos[p, (jugador - 1), jugadorSeleccionado[jugador - 1]] = 0;
                }

                for (int x = 0; x < 4; x++)
                {
                    int valorArmaDanyada = armaDanyada[x, (jugador - 1), jugadorSeleccionado[jugador - 1]];
                    // A weapon slot adds damage only when it holds damage and its
                    // disponibleWeapons entry is 0.
                    if (valorArmaDanyada != 0 && disponibleWeapons[x, (jugador - 1), jugadorSeleccionado[jugador - 1]] == 0)
                    {
                        // Each damaged slot can hit up to four move weapon codes. Codes left unset
                        // stay -1.
                        int arma = -1;
                        int arma2 = -1;
                        int arma3 = -1;
                        int arma4 = -1;
                        // The weapon system decides which codes a damaged slot hits. For example,
                        // with system 1 and slot 0, codes 1, 4 and 5 are hit, plus code 3 when the
                        // character's modifier is 0. With slot 1, codes 2 and 4 are hit, plus code
                        // 3 when the modifier is 1.
                        switch (DevuelveWeaponSystem(jugador))
                        {
                            case 1:
                                if (x == 0)
                                {
                                    arma = 1;
                                    if (modificadorPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]] == 0) { arma2 = 3; }
                                    arma3 = 4;
                                    arma4 = 5;
                                }
                                if (x == 1)
                                {
                                    arma = 2;
                                    if (modificadorPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]] == 1) { arma2 = 3; }
                                    arma3 = 4;
                                }
                                break;

                            case 2:
                                // System 2: slots 0 and 1 both hit codes 1, 2 and 3, and slot 2
                                // hits code 4.
                                if (x == 0 || x == 1)
                                {
                                    arma = 1;
                                    arma2 = 2;
                                    arma3 = 3;
                                }

                                if (x == 2)
                                { arma = 4; }
                                break;

                            // System 4 sets no code, so its damaged slots add nothing.
                            case 4:
                                break;

                            // System 5: only slot 0 counts, and it hits codes 1 and 3.
                            case 5:
                                if (x == 0)
                                {
                                    arma = 1;
                                    arma2 = 3;
                                }
                                break;

                            // Any other system: slot 0 hits codes 1 and 3, and slot 1 hits codes 2
                            // and 3.
                            default:
                                if (x == 0)
                                { arma = 1; }

                                if (x == 1)
                                { arma = 2; }

                                if (x == 0 || x == 1)
                                { arma2 = 3; }
                                break;
                        }


                        // Column 6 of movimientos holds each move's weapon code as a string, and
                        // the first 32 move slots are checked. Damage from several slots adds up.
                        // Under the default system, with slot 0 damaged by 2 and slot 1 by 5, a
                        // move with code 3 ends at 7.
                        for (int p = 0; p < 32; p++)
                        {
                            if (movimientos[p, 6, (jugador - 1), jugadorSeleccionado[jugador - 1]] == arma.ToString()
                                || movimientos[p, 6, (jugador - 1), jugadorSeleccionado[jugador - 1]] == arma2.ToString()
                                || movimientos[p, 6, (jugador - 1), jugadorSeleccionado[jugador - 1]] == arma3.ToString()
                                || movimientos[p, 6, (jugador - 1), jugadorSeleccionado[jugador - 1]] == arma4.ToString())
                            {
                                nuevoDanyos[p, (jugador - 1), jugadorSeleccionado[jugador - 1]] =
                                    nuevoDanyos[p, (jugador - 1), jugadorSeleccionado[jugador - 1]] + valorArmaDanyada;
                            }
                        }
                    }
                }
                //si cualquiera de las armas seleccionadas no está dañada, actualiza movimientos disponibles
                //if any of the selected weapons is not damaged, update availability of attacks
                if (disponibleWeapons[0, (jugador - 1), jugadorSeleccionado[jugador - 1]] == 0
                    || disponibleWeapons[1, (jugador - 1), jugadorSeleccionado[jugador - 1]] == 0
                    || disponibleWeapons[3, (jugador - 1), jugadorSeleccionado[jugador - 1]] == 0)
                    flPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]]
                        .ActualizaMovimientoDanyo(nuevoDanyos, armaDanyada);
            }
        }
        /// <summary>
        /// Writes the active character's current and maximum BP into a side's BP label. When the
        /// label's character has a positive secondary maximum, it appends the secondary pair after
        /// " || ". Passing Color.Transparent keeps the label's current colour.
        /// </summary>
        public void ManejaBPJugador(int jugador, Color miColor)
        {
            int veces = 1;
            // When jugadorMultiple names the other side, this side shows one label per
            // simultaneous opponent, and all of those labels are rewritten.
            if (jugadorMultiple != -1 && jugadorMultiple != jugador)
            {
                veces = oponentesSimultaneos[jugadorMultiple - 1];
            }
            for (int x = 0; x < veces; x++)
            {
                int yo = jugadorSeleccionado[jugador - 1];
                // With several labels, label x is chosen by the loop, but the text still comes
                // from the active character's values.
                if (veces != 1) yo = x;
                barraBP[jugador - 1, yo].Text = hpPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] + "/"
                                              + maxHpPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]];
                // The secondary-BP check reads the label index yo, while the numbers shown come
                // from the active character.
                if (maximumSecondaryBp[jugador - 1, yo] > 0)
                {
                    barraBP[jugador - 1, yo].Text += " || "
                              + secondaryBp[jugador - 1, jugadorSeleccionado[jugador - 1]] + "/"
                              + maximumSecondaryBp[jugador - 1, jugadorSeleccionado[jugador - 1]];
                }
                if (miColor != Color.Transparent)
                    barraBP[jugador - 1, yo].ForeColor = miColor;
            }
        }
        /// <summary>
        /// Collects the text following the "Always" and "Aftercheck" trait keywords into columns 0
        /// and 4 of repeatedManeuvers for the active character.
        /// </summary>
        private void ManiobrasDeshabilitadas(int jugador)
        {
            string[] rasgos;
            string rasgosJugador = weapons[5, (jugador - 1), jugadorSeleccionado[jugador - 1]];
            rasgos = rasgosJugador.Split(',');
            for (int x = 0; x < rasgos.Length; x++)
            {
                int item = 0;
                // The keyword and the space after it are cut off, so a trait "Always Block" stores
                // "Block".
                if (rasgos[x].StartsWith("Always"))
                {
                    // item restarts at 0 for every trait and moves to the first null row, so each
                    // new entry is appended after the stored ones.
                    while (repeatedManeuvers[(jugador - 1), jugadorSeleccionado[jugador - 1], item, 0] != null)
                    {
                        item++;
                    }
                    repeatedManeuvers[(jugador - 1), jugadorSeleccionado[jugador - 1], item, 0] = rasgos[x].Substring("Always ".Length);
                }

                // Aftercheck entries use column 4 and are appended the same way as Always entries.
                if (rasgos[x].StartsWith("Aftercheck"))
                {
                    while (repeatedManeuvers[(jugador - 1), jugadorSeleccionado[jugador - 1], item, 4] != null)
                    {
                        item++;
                    }
                    repeatedManeuvers[(jugador - 1), jugadorSeleccionado[jugador - 1], item, 4] = rasgos[x].Substring("Aftercheck ".Length);
                }
            }
        }
        //FormBatalla invoca este método cuando el jugador desea
        //hacer su selección de forma oculta
        //Hacerla en voz alta le transparentaría para el oponente
        public void SetBlindSelect(bool select)
        {
            // Both page entry boxes of both sides switch password masking together with the flag.
            blindSelect = select;
            for (int x = 0; x < 2; x++)
            {
                for (int a = 0; a < 2; a++)
                {
                    paginaElegidaJugador[x, a].UseSystemPasswordChar = blindSelect;
                }
            }
        }
        //FormBatalla invoca este método para intercambiar 
        //las imágenes de los personajes de derecha a izquierda
        //y viceversa
        //Esto para reflejar la disposición de los combatientes
        //en los teatros de lucha
        public void SetReverseImages(bool reverse)
        {
            // reverseImage is 0 or 1. CambiaPersonajeTag also reads it to pick which picture box
            // belongs to a side.
            reverseImage = 0;
            if (reverse) reverseImage = 1;
            for (int x = 1; x < 3; x++)
            {
                for (int y = 0; y < 2; y++)
                {
                    // Side x draws into picture row (x + reverseImage - 1) % 2. Without reversal,
                    // side 1 uses row 0 and side 2 uses row 1; with reversal they swap. Both boxes
                    // of the row get the active character's current page.
                    DibujaImagen(imagenesJugador[(x + reverseImage - 1) % 2, y], ruta + "chars/"
                    + namePlayer[(x - 1), jugadorSeleccionado[x - 1]] + "/"
                    + namePlayer[(x - 1), jugadorSeleccionado[x - 1]]
                    + "_" + paginaDibujada[(x - 1), jugadorSeleccionado[x - 1]]
                    + ".jpg");
                }
            }
        }
        //El método "MandaOnline" es invocado por FormBatalla cuando
        //  el jugador desea enviar información al otro jugador
        //  vía Internet
        private void MandaOnline(string dato)
        {
            ((FormPrincipal)MdiParent).MandaDatosOnline(dato + "|");
        }
        //El método "RecibeOnline" es invocado por FormPrincipal cuando
        //  llega información proveniente desde el otro jugador por 
        //  Internet
        public void RecibeOnline(string dato)
        {
            string[] trozo;
            string[] parametro;

            // Only the text before the first '|' is handled. It has the form "Key=value" or a bare
            // key, matching what MandaOnline sends with a trailing '|'.
            trozo = dato.Split('|');
            parametro = trozo[0].Split('=');

            switch (parametro[0])
            {
                // Remote input always acts as side 2. The received page, with trailing NUL
                // characters trimmed, goes into side 2's first page box before the attack runs.
                case "Attack":
                    paginaElegidaJugador[1, 0].Text = parametro[1].TrimEnd('\0');
                    AtaqueJugador(2);
                    break;
                case "Cancel":
                    CancelaAtaque(2);
                    break;
                // The remote decision is stored in slot 0, and decisionRecibida marks it as
                // received. int.Parse throws on non-numeric text, and in that case the flag is not
                // set.
                case "Decision":
                    decisionTurno[0] = int.Parse(parametro[1]);
                    decisionRecibida = true;
                    break;
                // Mirrors buttonTag2_Click: a "Tag Atk" caption on side 2's button makes this a
                // tag attack.
                case "Tagged":
                    if (buttonTag2.Text == "Tag Atk") tagBack[1] = true;
                    CambiaPersonajeTag(2, buttonTag2.Text == "Tag Atk");
                    break;
                case "Escape":
                    checkBoxEscape2.Checked = true;
                    break;
                case "Style":
                    // The remote style is stored for side 2's active character and shown on its
                    // fighting line.
                    estiloPlayer[1, jugadorSeleccionado[1]] = int.Parse(parametro[1]);
                    flPlayer[1, jugadorSeleccionado[1]].CambiaEstilo(estiloPlayer[1, jugadorSeleccionado[1]]);
                    break;
                case "Split":
                    break;
                // The value has the form "category,value". The number is stored in the first free
                // (-1) slot of side 2's row for that category. It is dropped when the category is
                // out of range or the row has no free slot.
                case "NewItem":
                    int j = 0;
                    int categoria = int.Parse(parametro[1].Split(',')[0]);
                    int valorObj = int.Parse(parametro[1].Split(',')[1]);
                    //buscamos un espacio disponible acorde con el número de objetos
                    // en ese setting específico
                    if (categoria < 0 || categoria >= itemsDisponibles.GetLength(1))
                        break;
                    // For example, with the row holding 5, -1, -1, j stops at 1 and the value is
                    // stored there.
                    while (j < itemsDisponibles.GetLength(2) && itemsDisponibles[1, categoria, j] != -1)
                    {
                        j++;
                    }
                    if (j < itemsDisponibles.GetLength(2))
                        itemsDisponibles[1, categoria, j] = valorObj;
                    break;
                case "ItemSelect":
                    // The selected item number is applied to side 2.
                    int itemSeleccionado = int.Parse(parametro[1]);
                    CambiaObjetoSeleccionado(2, itemSeleccionado);
                    break;
                default:
                    // Unknown keys are ignored unless debug is on, in which case the raw message
                    // is shown.
                    if (debug) MessageBox.Show("WTF, dude?" + dato);
                    break;
            }
        }
        public bool DevuelveModoOnline()
        {
            return modoOnline;
        }
        //este método cambia el aspecto del 
        // FormFightingLine "flPlayer" para mostrar que 
        //un personaje está atacado por un rival hipnotizador
        //this method alters the aspect of the 
        // FormFightingLine "flPlayer" to show that 
        //a character is affected by an opponent under 
        //hypnosis
        private void ActivaHipnosis(int jugador)
        {
            // Only a human-controlled side gets the hypnosis display; CPU-controlled sides are
            // skipped.
            if (!controlaCPU[jugador - 1])
            {
                flPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]].InicializaHipnosis();
            }
        }
        //este método cancela el efecto del método "ActivaHipnosis"
        private void DesactivaHipnosis(int jugador)
        {
            // Unlike ActivaHipnosis, this runs whether or not the side is CPU-controlled.
            flPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]].TerminaHipnosis();
        }
        //verifica si se está bajo los efectos de algún tipo de ataques
        //que deshabilitaría los ataques convencionales.
        // this method checks if a character is under some 
        //disabling attack. It returns true in that case.
        private bool AtaquesDesactivados(int jugador)
        {
            // devuelve starts true and is AND-ed for every matching move. It stays true only if
            // all moves with the checked codes are marked -3. Systems other than 3, 4 and 5, or a
            // system with no matching move, return true.
            bool devuelve = true;
            int tipoArma = DevuelveWeaponSystem(jugador);
            switch (tipoArma)
            {
                case 3:
                case 4:
                case 5:
                    // Systems 3 and 5 check code "2", and system 4 checks code "1". System 5 also
                    // checks code "3", while the others use "-1" as the second code.
                    string tipoDanyoArma = "2";
                    if (tipoArma == 4)
                    {
                        tipoDanyoArma = "1";
                    }
                    string tipoDanyoArma2 = "-1";
                    if (tipoArma == 5)
                    {
                        tipoDanyoArma2 = "3";
                    }
                    for (int p = 0; p < 40; p++)
                    {
                        if (movimientos[p, 6, (jugador - 1), jugadorSeleccionado[jugador - 1]] == tipoDanyoArma
                            || movimientos[p, 6, (jugador - 1), jugadorSeleccionado[jugador - 1]] == tipoDanyoArma2)
                        {
                            devuelve = devuelve && (disponiblePlayer[p, (jugador - 1), jugadorSeleccionado[jugador - 1]] == -3);
                        }
                    }
                    break;
            }
            return devuelve;
        }
        private int DevuelveCambioPagina(int pagina, int jugador)
        {
            // Only page 47 can change: it becomes 35 when the active character's book reports no
            // damage for page 47. jugador is used directly as the 0-based side index here, unlike
            // most methods in this class.
            int devuelve = pagina;
            switch (pagina)
            {
                case 47:
                    if (!libroPlayer[jugador, jugadorSeleccionado[jugador]].DevuelveExisteDanyo(pagina))
                        devuelve = 35;
                    break;
            }
            return devuelve;
        }
        private void ComparaMultiplayer(int jugador)
        {
            // Counts the moves marked 1 among 32 slots in the current and new availability tables,
            // always for character 0 of the side.
            int totalDisponibles = 0;
            int totalNuevos = 0;
            int noDanyados = 0;
            for (int x = 0; x < 32; x++)
            {
                if (disponiblePlayer[x, jugador - 1, 0] == 1)
                    totalDisponibles++;
                if (disponiblePlayer[x, jugador - 1, 0] == 1)
                    noDanyados++;
                if (nuevoDisponiblePlayer[x, jugador - 1, 0] == 1)
                    totalNuevos++;
            }
            // If the new table has fewer available moves, it replaces the current one and
            // restrictions are reapplied. For example, 10 current against 8 new copies the new
            // table, while 8 against 10 leaves the current one.
            if (totalDisponibles > totalNuevos)
            {
                for (int x = 0; x < 32; x++)
                {
                    disponiblePlayer[x, jugador - 1, 0] = nuevoDisponiblePlayer[x, jugador - 1, 0];
                }
                RestriccionAtaque(jugador);
            }
        }
        public void SetNick(string nickname)
        {
            // The nickname is stored wrapped in double quotes, so abc is kept as "abc" including
            // the quotes.
            nick = "\"" + nickname + "\"";
        }
        /// <summary>
        /// nuevoX and nuevoY are the growth added to the form's width and height, not the new size.
        /// </summary>
        public void CambiaTamanyo(int nuevoX, int nuevoY)
        {
            // pictureBoxPlayer1's size before the change is the reference for every picture box's
            // aspect ratio and for the later shift of other controls.
            int stockX = pictureBoxPlayer1.Width;
            int stockY = pictureBoxPlayer1.Height;
            // The old form size is kept to decide which controls lie in the right or lower half.
            antiguoX = this.Width;
            antiguoY = this.Height;
            this.Width = this.Width + nuevoX;
            this.Height = this.Height + nuevoY;
            nuevoAmplitud = nuevoX;
            nuevoAltura = nuevoY;
            
            //cambio a pictureboxes de la pestana de jugadores
            flatTabControlJugadores.Size = new Size(flatTabControlJugadores.Width + nuevoX, flatTabControlJugadores.Height + nuevoY);
            // Every picture box gets height stockY + nuevoAltura and a width that keeps the
            // reference ratio. With a 200x300 reference and nuevoY 60, each becomes 240x360.
            foreach (TabPage ficha in flatTabControlJugadores.Controls)
            {
                foreach (Control control in ficha.Controls)
                {
                    if (control.Name.StartsWith("pictureBox"))
                    {
                        if (((PictureBox)control).Image != null)
                        {
                            string codigo = "";
                            string pagina = "";
                            // Chooses the character and page for each box. In mode 16 the main
                            // boxes show character 0. Each B box shows character 1 only when its
                            // side is jugadorMultiple, but its page always comes from slot 1.
                            switch (control.Name)
                            {
                                case "pictureBoxPlayer1":
                                    if (modoJuego == 16)
                                    {
                                        codigo = namePlayer[0, 0];
                                        pagina = paginaDibujada[0, 0];
                                    }
                                    else
                                    {
                                        codigo = namePlayer[0, jugadorSeleccionado[0]];
                                        pagina = paginaDibujada[0, jugadorSeleccionado[0]];
                                    }
                                    break;
                                case "pictureBoxPlayer2":
                                    if (modoJuego == 16)
                                    {
                                        codigo = namePlayer[1, 0];
                                        pagina = paginaDibujada[1, 0];
                                    }
                                    else
                                    {
                                        codigo = namePlayer[1, jugadorSeleccionado[1]];
                                        pagina = paginaDibujada[1, jugadorSeleccionado[1]];
                                    }
                                    break;
                                case "pictureBoxPlayer1B":
                                    if (jugadorMultiple == 1)
                                        codigo = namePlayer[0, 1];
                                    else codigo = namePlayer[0, 0];
                                    pagina = paginaDibujada[0, 1];
                                    break;
                                case "pictureBoxPlayer2B":
                                    if (jugadorMultiple == 2)
                                        codigo = namePlayer[1, 1];
                                    else codigo = namePlayer[1, 0];
                                    pagina = paginaDibujada[1, 1];
                                    break;
                            }
                            string ruta2 = ruta + "chars/" + codigo + "/" + codigo + "_" + pagina + ".jpg";
                            control.Height = stockY + nuevoAltura;
                            // Multiplying before dividing keeps the integer width from losing
                            // precision.
                            control.Width = (stockY + nuevoAltura) * stockX / stockY;
                            Bitmap myBitmap = new Bitmap(ruta2);
                            // The image is scaled to the box height with its own ratio, and the
                            // width is capped at the box width, the same way as in DibujaImagen.
                            double ancho = myBitmap.Width * ((double)control.Height / myBitmap.Height);
                            int nuevoAncho = (int)ancho;
                            if (nuevoAncho > control.Width) nuevoAncho = control.Width;
                            myBitmap = ResizeBitmap(myBitmap, nuevoAncho, control.Height);
                            Image image = (Image)myBitmap.Clone();
                            ((PictureBox)control).Image = image;
                            myBitmap.Dispose();
                        }
                        else
                        {
                            control.Height = stockY + nuevoAltura;
                            control.Width = (stockY + nuevoAltura) * stockX / stockY;
                        }
                    }
                    // Any control past the old horizontal middle moves right by half the width
                    // growth. Any control past the old vertical middle moves down by the full
                    // height growth. Picture boxes are moved too.
                    if (control.Location.X > antiguoX / 2)
                    {
                        control.Location = new Point(control.Location.X + nuevoAmplitud / 2, control.Location.Y);
                    }
                    if (control.Location.Y > antiguoY / 2)
                    {
                        control.Location = new Point(control.Location.X, control.Location.Y + nuevoAltura);
                    }
                }
            }

            //cambio a flps de los pictureboxes
            int diferencia = pictureBoxPlayer1.Width - stockX;
            // diferencia is how much pictureBoxPlayer1 widened. Every non-picture control shifts
            // right by half of it. buttonField controls are then centred in the gap between the
            // two main picture boxes, which overrides that shift on X.
            foreach (TabPage ficha in flatTabControlJugadores.Controls)
            {
                foreach (Control control in ficha.Controls)
                {
                    if (!control.Name.StartsWith("pictureBox"))
                    {
                        // Half the widening is used so non-picture controls stay centred against
                        // the grown pictures.
                        control.Location = new Point(control.Location.X + diferencia / 2, control.Location.Y);
                    }
                    if (control.Name.StartsWith("buttonField"))
                    {
                        control.Location = new Point((pictureBoxPlayer2.Location.X - pictureBoxPlayer1.Location.X - pictureBoxPlayer1.Width - control.Width) / 2 + pictureBoxPlayer1.Location.X + pictureBoxPlayer1.Width, control.Location.Y);
                    }
                }
            }

            //cambio a elementos de replay
            labelReplay1.Location = new Point((pictureBoxPlayer2.Location.X - pictureBoxPlayer1.Location.X - pictureBoxPlayer1.Width - labelReplay1.Width) / 2 + pictureBoxPlayer1.Location.X + pictureBoxPlayer1.Width, labelReplay1.Location.Y);

            // The replay controls are centred in the same gap: the gap starts at player 1's box X
            // plus its width, and each control's left edge is that start plus half of (gap width
            // minus control width).
            buttonPlayReplay1.Location = new Point((pictureBoxPlayer2.Location.X - pictureBoxPlayer1.Location.X - pictureBoxPlayer1.Width - buttonPlayReplay1.Width) / 2 + pictureBoxPlayer1.Location.X + pictureBoxPlayer1.Width, buttonPlayReplay1.Location.Y);

            buttonInfoReplay1.Location = new Point((pictureBoxPlayer2.Location.X - pictureBoxPlayer1.Location.X - pictureBoxPlayer1.Width - buttonInfoReplay1.Width) / 2 + pictureBoxPlayer1.Location.X + pictureBoxPlayer1.Width, buttonInfoReplay1.Location.Y);
            labelReplay2.Location = new Point((pictureBoxPlayer2.Location.X - pictureBoxPlayer1.Location.X - pictureBoxPlayer1.Width - labelReplay2.Width) / 2 + pictureBoxPlayer1.Location.X + pictureBoxPlayer1.Width, labelReplay2.Location.Y);
        }
        private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            // Draws b stretched onto a new bitmap of the requested size. The caller owns both
            // bitmaps. A width or height of 0 makes the Bitmap constructor throw.
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((Image)result))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return result;
        }

        private void DibujaImagen(PictureBox picture, string url)
        {
            // etapa records the last step reached, so the catch can tell which step failed. A
            // missing file is reported without attempting a load.
            int etapa = 1;
            if (File.Exists(url))
            {
                try
                {
                    Bitmap myBitmap = new Bitmap(url);
                    etapa = 2;
                    // The width follows the box height at the image's ratio and is capped at the
                    // box width. For example, a 400x600 image in a box 300 high and 180 wide gives
                    // 200, capped to 180.
                    double ancho = myBitmap.Width * ((double)picture.Height / myBitmap.Height);
                    etapa = 3;
                    int nuevoAncho = (int)ancho;
                    etapa = 4;
                    if (nuevoAncho > picture.Width) nuevoAncho = picture.Width;
                    etapa = 5;
                    myBitmap = ResizeBitmap(myBitmap, nuevoAncho, picture.Height);
                    etapa = 6;
                    // The picture box receives a clone, and the resized bitmap is then disposed.
                    Image image = (Image)myBitmap.Clone();
                    etapa = 7;
                    picture.Image = image;
                    etapa = 8;
                    myBitmap.Dispose();
                }
                catch
                {
                    // Each stage number maps to one message. A failure while loading leaves etapa
                    // at 1.
                    string error = "";
                    switch (etapa)
                    {
                        case 1:
                            error += "Error in stage 1: can't load image";
                            break;
                        case 2:
                            error += "Error in stage 2: can't calculate image size";
                            break;
                        case 3:
                            error += "Error in stage 3: can't initialize variable";
                            break;
                        case 4:
                            error += "Error in stage 4: can't obtain image width";
                            break;
                        case 5:
                            error += "Error in stage 5: can't resize image";
                            break;
                        case 6:
                            error += "Error in stage 6: can't clone image";
                            break;
                        case 7:
                            error += "Error in stage 7: can't assign image";
                            break;
                        case 8:
                            error += "Error in stage 8: can't dispose of image";
                            break;
                    }
                    MessageBox.Show(error);
                }
            }
            else
            {
                // For a missing file only the path is shown in a message, and the picture box
                // keeps its previous image.
                string error = "Error in the matrix, please revise the M file of the characters. Can't find file: " + url;
                MessageBox.Show(error);
            }
        }
        private void buttonTag1_Click(object sender, EventArgs e)
        {
            // Side 1 is the local side, so the tag is sent online before it is applied locally.
            // The caption "Tag Atk" marks a tag attack.
            if (modoOnline) MandaOnline("Tagged");
            if (buttonTag1.Text == "Tag Atk") tagBack[0] = true;
            CambiaPersonajeTag(1, buttonTag1.Text == "Tag Atk");
        }

        private void CambiaPersonajeTag(int jugador, bool attack = false)
        {
            // Extended range is read before switching so it can be compared with the incoming
            // character's range.
            bool extRange = DevuelveExtendedRange(jugador);
            // Flips the active character between 0 and 1. The incoming character takes over the
            // outgoing one's page and book position.
            jugadorSeleccionado[jugador - 1] = 1 - jugadorSeleccionado[jugador - 1];
            paginaPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]] = paginaPlayer[(jugador - 1), 1 - jugadorSeleccionado[jugador - 1]];
            libroPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]].CambiaPaginaActual(libroPlayer[(jugador - 1), 1 - jugadorSeleccionado[jugador - 1]].DevuelvePaginaActual());
            bool newExtRange = NuevoExtendedRange(jugador);
            // When the range type changes, the page resets to 57 if the outgoing character had
            // extended range, and to 23 otherwise. The drawn page becomes page / 2 + 6, so 57
            // gives 34 and 23 gives 17. It is written into the outgoing character's slot.
            if (newExtRange != extRange)
            {
                int page = 23;
                if (extRange) page = 57;
                paginaPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]] = (decimal)page;
                libroPlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]].CambiaPaginaActual(page);
                paginaDibujada[jugador - 1, (1 - jugadorSeleccionado[jugador - 1])] = ((int)(page / 2) + 6).ToString();
            }
            // Side 1 draws in pictureBoxPlayer1 and side 2 in pictureBoxPlayer2, swapped when
            // reverseImage is 1.
            PictureBox yo = pictureBoxPlayer1;
            if (jugador == 2 && reverseImage == 0
                || jugador == 1 && reverseImage == 1)
                yo = pictureBoxPlayer2;
            // The drawn page is read from the outgoing character's slot and then copied to the
            // incoming character's slot.
            DibujaImagen(yo, ruta + "chars/"
            + namePlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]] + "/"
            + namePlayer[(jugador - 1), jugadorSeleccionado[jugador - 1]] + "_"
            + paginaDibujada[jugador - 1, (1 - jugadorSeleccionado[jugador - 1])] + ".jpg");
            paginaDibujada[jugador - 1, jugadorSeleccionado[jugador - 1]] = paginaDibujada[jugador - 1, (1 - jugadorSeleccionado[jugador - 1])];
            // taggedIn and tagAttack are set only while restrictions and availability are
            // recomputed, and both are cleared before returning.
            taggedIn = true;
            tagAttack = attack;
            // Restrictions are recomputed for the tagging side. Both fighting lines are then
            // refreshed with each side's active heights and score bonuses.
            GetRestriccion(jugador, 0, 3);
            flPlayer[0, jugadorSeleccionado[0]].DeshabilitaAtaque(disponiblePlayer, 1,
                      heightPlayer[0, jugadorSeleccionado[0]],
                      heightPlayer[1, jugadorSeleccionado[1]],
                      scorePlusPlayer[0, jugadorSeleccionado[0]], scoringPlusMove, cantidadAdrenalina);
            flPlayer[1, jugadorSeleccionado[1]].DeshabilitaAtaque(disponiblePlayer, 2,
                      heightPlayer[1, jugadorSeleccionado[1]],
                      heightPlayer[0, jugadorSeleccionado[0]],
                      scorePlusPlayer[1, jugadorSeleccionado[1]], scoringPlusMove, cantidadAdrenalina);
            // The tag button hides after use. Only one label stays visible: A for character 0, Tag
            // for character 1.
            if (jugador == 1)
            {
                buttonTag1.Visible = false;
                labelTagPlayer1A.Visible = true;
                labelTagPlayer1Tag.Visible = true;
                if (jugadorSeleccionado[0] == 1)
                    labelTagPlayer1A.Visible = false;
                else
                    labelTagPlayer1Tag.Visible = false;
            }
            else
            {
                buttonTag2.Visible = false;
                labelTagPlayer2A.Visible = true;
                labelTagPlayer2Tag.Visible = true;
                if (jugadorSeleccionado[1] == 1)
                    labelTagPlayer2A.Visible = false;
                else
                    labelTagPlayer2Tag.Visible = false;
            }
            taggedIn = false;
            tagAttack = false;
        }

        private void buttonTag2_Click(object sender, EventArgs e)
        {
            // Side 2's button sends nothing online; remote tags arrive through RecibeOnline.
            if (buttonTag2.Text == "Tag Atk") tagBack[1] = true;
            CambiaPersonajeTag(2, buttonTag2.Text == "Tag Atk");
        }
        private int ExtraePuntos(string tipoPuntos, int jugador)
        {
            // Returns the number after "tipoPuntos = " in the last trait that starts with
            // tipoPuntos, or -1 when none matches. For example, "X = 5" with tipoPuntos "X" gives
            // 5.
            int puntos = -1;
            string[] rasgos;
            string rasgosJugador = weapons[5, (jugador - 1), jugadorSeleccionado[jugador - 1]];
            rasgos = rasgosJugador.Split(',');
            for (int x = 0; x < rasgos.Length; x++)
            {
                if (rasgos[x].StartsWith(tipoPuntos))
                    puntos = int.Parse(rasgos[x].Substring((tipoPuntos + " = ").Length));
            }
            return puntos;
        }
        private int[] ExtraeValorPuntos(string tipoPuntos, int jugador)
        {
            // Reads a slash-separated value such as "X = 1/2/3" into three ints. Missing parts
            // stay 0, and more than three parts throw IndexOutOfRangeException.
            int[] puntos = new int[3];
            string[] rasgos;
            string rasgosJugador = weapons[5, (jugador - 1), jugadorSeleccionado[jugador - 1]];
            rasgos = rasgosJugador.Split(',');
            for (int x = 0; x < rasgos.Length; x++)
            {
                if (rasgos[x].StartsWith(tipoPuntos))
                {
                    string[] p;
                    p = rasgos[x].Substring((tipoPuntos + " = ").Length).Split('/');
                    for (int q = 0; q < p.Length; q++)
                    {
                        puntos[q] = int.Parse(p[q]);
                    }
                }
            }
            return puntos;
        }
        private string ExtraeEtiquetas(string tipo, int jugador)
        {
            // Returns the last matching trait with its "tipo = " text removed, or an empty string
            // when none matches. Replace removes every occurrence of that text in the trait.
            string texto = "";
            string[] rasgos;
            string rasgosJugador = weapons[5, (jugador - 1), jugadorSeleccionado[jugador - 1]];
            rasgos = rasgosJugador.Split(',');
            for (int x = 0; x < rasgos.Length; x++)
            {
                if (rasgos[x].StartsWith(tipo))
                    texto = rasgos[x].Replace(tipo + " = ", "");
            }
            return texto;
        }
        private void RestringeTrait()
        {
            // For each side p (0-based), every "Restricted move" trait holds two quoted strings,
            // the move name and an attribute. For example, Restricted move "A" "B" gives move A
            // and type B.
            for (int p = 0; p < 2; p++)
            {
                string move = "";
                string moveType = "";
                string[] rasgos;
                string rasgosJugador = weapons[5, (p), jugadorSeleccionado[p]];
                rasgos = rasgosJugador.Split(',');
                for (int x = 0; x < rasgos.Length; x++)
                {
                    if (rasgos[x].StartsWith("Restricted move"))
                    {
                        string[] r = rasgos[x].Split('"');
                        move = r[1];
                        moveType = r[3];
                        // 2 - p is the opponent's 1-based number. When the opponent lacks the
                        // attribute, every move whose column 0 or 1 equals the name is marked -2,
                        // and restrictions are reapplied.
                        if (!EstaAtributo(moveType, (2 - p)))
                        {
                            for (int q = 0; q < 40; q++)
                            {
                                if (movimientos[q, 0, p, jugadorSeleccionado[p]] == move
                                    || movimientos[q, 1, p, jugadorSeleccionado[p]] == move)
                                {
                                    disponiblePlayer[q, p, jugadorSeleccionado[p]] = -2;
                                }
                            }
                            RestriccionAtaque(p + 1);
                        }
                    }
                }
            }
        }
        private void buttonAccionPlayer1_Click(object sender, EventArgs e)
        {
            // Both action buttons go through AtaqueJugador with their own side number.
            AtaqueJugador(1);
        }

        private void buttonAccionPlayer2_Click(object sender, EventArgs e)
        {
            AtaqueJugador(2);
        }

        private void buttonCancelarPlayer1_Click(object sender, EventArgs e)
        {
            // Only side 1's cancel is sent online; a remote cancel arrives as "Cancel" and runs
            // CancelaAtaque(2).
            if (modoOnline) MandaOnline("Cancel");
            CancelaAtaque(1);
        }

        private void buttonCancelarPlayer2_Click(object sender, EventArgs e)
        {
            CancelaAtaque(2);
        }

        private void buttonField_Click(object sender, EventArgs e)
        {
            // Switches the multiple side's active character and its tab together. jugadorMultiple
            // must be 1 or 2 here, since -1 would index out of range.
            jugadorSeleccionado[jugadorMultiple - 1] = 1 - jugadorSeleccionado[jugadorMultiple - 1];
            flatTabControlJugadores.SelectedIndex = 1 - flatTabControlJugadores.SelectedIndex;
        }
        //método LeeMovimiento lee el movimiento 
        //seleccionado cuando un combate es cargado
        //desde un replay
        // //método LeeMovimiento reads the move
        //selected when the battle is being replayed
        private int LeeMovimiento(int jugador)
        {
            int devuelve = 0;
            // A missing turn entry saves the replay data to a debug file, shows a message and
            // returns 0.
            if (informacionTurnos[turno] == null)
            {
                ((FormPrincipal)MdiParent).AlmacenaReplay(informacionCombate, informacionTurnos);
                ((FormPrincipal)MdiParent).GuardaReplay("debug3.txt");
                MessageBox.Show("Unexpected error while reading the replay. \r\nA file with information about the battle and the moves used, \"debug3.txt\", was just created in the Replays folder.\r\nPlease send that file to the author for the error to be corrected.");
            }
            else
            {
                // Each turn entry has '.'-separated sections of the form "label:p1|p2". This
                // method reads section 0, LeeCambio reads section 1 and LeeDecision reads section
                // 2. For "M:12|7. ..." side 2 gets 7.
                string turnDesc = informacionTurnos[turno].Split('.')[0];
                string moveDesc = turnDesc.Split(':')[1];
                string playerSpec = moveDesc.Split('|')[jugador - 1];
                devuelve = int.Parse(playerSpec);
            }
            return devuelve;
        }
        private int LeeDecision(int jugador)
        {
            int devuelve = 0;
            // Unlike LeeMovimiento, this does not check for a missing turn entry first.
            string turnDesc = informacionTurnos[turno].Split('.')[2];
            string moveDesc = turnDesc.Split(':')[1];
            string playerSpec = moveDesc.Split('|')[jugador - 1];
            devuelve = int.Parse(playerSpec);
            return devuelve;
        }
        private bool LeeCambio(int jugador)
        {
            // Returns true when the character index recorded in section 1 differs from the active
            // one, which means the side tagged on that turn.
            int devuelve = jugadorSeleccionado[jugador - 1];
            string turnDesc = informacionTurnos[turno].Split('.')[1];
            string moveDesc = turnDesc.Split(':')[1];
            string playerSpec = moveDesc.Split('|')[jugador - 1];
            devuelve = int.Parse(playerSpec);
            return jugadorSeleccionado[jugador - 1] != devuelve;
        }
        private bool LeeEscape(int jugador)
        {
            // A plain substring test on the whole turn entry, such as "Player 2 escaping".
            return informacionTurnos[turno].Contains(
                "Player " + jugador + " escaping");
        }
        public void LeeReplay(string[] combate, string[] turnos, string[] comentario)
        {
            // The inputs are copied element by element into the existing arrays, which must be at
            // least as long. Replay mode is then switched on and the replay labels are shown.
            for (int k = 0; k < combate.Length; k++) informacionCombate[k] = combate[k];
            for (int k = 0; k < turnos.Length; k++) informacionTurnos[k] = turnos[k];
            for (int k = 0; k < comentario.Length; k++) informacionTextoTurnos[k] = comentario[k];
            replay = true;
            labelReplay1.Visible = true;
            labelReplay2.Visible = true;
        }

        public bool GetReplay()
        {
            return replay;
        }

        public void CargaMejorasReplay(int jugador)
        {
            // Combat entry 4 has the form "label:side1|side2". Each side lists its characters
            // split by '-', each with 32 '.'-separated upgrade values. For side 2 with active
            // character 1, the second '-' part of the second '|' part is read.
            string z = informacionCombate[4].Split(':')[1].Split('|')[jugador - 1].Split('-')[jugadorSeleccionado[jugador - 1]];
            string[] x = z.Split('.');
            for (int k = 0; k < 32; k++)
            {
                mejoras[k, (jugador - 1), jugadorSeleccionado[jugador - 1]] = int.Parse(x[k]);
            }
            // Combat entry 2 holds the BP used per character, split by '.'. Extra BP is that value
            // minus the maximum BP, so 120 used with a maximum of 100 gives 20.
            string desc = informacionCombate[2].Split(':')[1].Split('|')[jugador - 1];
            int bpUtilizados = int.Parse(desc.Split('.')[jugadorSeleccionado[jugador - 1]]);
            extraHealth[jugador - 1, jugadorSeleccionado[jugador - 1]] = bpUtilizados - maxHpPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]];
        }

    }
}
