/*
 * Runs the upgrade screen shown after a fight: it binds 32 rows of labels and plus/minus buttons
 * to arrays, fills them from the selected player's move table, and lets the player spend XP on
 * move upgrades and undo them. Each purchase or undo updates the same shared arrays: mejoras for
 * upgrade counts, actualExperiencia for spendable XP, the ten-slot numeroAtaques queue, and the
 * colorMejoras string of colour codes already started. All of them are indexed by side (jugador -
 * 1) and by the selected player. LlenaVectores must run before every other method, because the
 * rest reach the controls only through the arrays. GuardaMejoras rewrites the save file from these
 * arrays before buttonSaveNext_Click or buttonSaveBack_Click hands control back to the main form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace QBBattle
{
    public partial class FormResultado : Form
    {

        /// <summary>
        /// Binds the designer controls to eight arrays so that move slot i maps to tipoLabels[i],
        /// nombreLabels[i], masButtons[i] and so on. Each array must already be allocated with at
        /// least 32 elements. Until this runs, the loops in VaciaContenedores, LlenaEtiquetas and
        /// the click handlers would read null entries and throw.
        /// </summary>
        private void LlenaVectores()
        {
            // Row i of each group below is the designer control numbered i + 1.
            this.tipoLabels[0] = this.labelTipo1;
            this.tipoLabels[1] = this.labelTipo2;
            this.tipoLabels[2] = this.labelTipo3;
            this.tipoLabels[3] = this.labelTipo4;
            this.tipoLabels[4] = this.labelTipo5;
            this.tipoLabels[5] = this.labelTipo6;
            this.tipoLabels[6] = this.labelTipo7;
            this.tipoLabels[7] = this.labelTipo8;
            this.tipoLabels[8] = this.labelTipo9;
            this.tipoLabels[9] = this.labelTipo10;
            this.tipoLabels[10] = this.labelTipo11;
            this.tipoLabels[11] = this.labelTipo12;
            this.tipoLabels[12] = this.labelTipo13;
            this.tipoLabels[13] = this.labelTipo14;
            this.tipoLabels[14] = this.labelTipo15;
            this.tipoLabels[15] = this.labelTipo16;
            this.tipoLabels[16] = this.labelTipo17;
            this.tipoLabels[17] = this.labelTipo18;
            this.tipoLabels[18] = this.labelTipo19;
            this.tipoLabels[19] = this.labelTipo20;
            this.tipoLabels[20] = this.labelTipo21;
            this.tipoLabels[21] = this.labelTipo22;
            this.tipoLabels[22] = this.labelTipo23;
            this.tipoLabels[23] = this.labelTipo24;
            this.tipoLabels[24] = this.labelTipo25;
            this.tipoLabels[25] = this.labelTipo26;
            this.tipoLabels[26] = this.labelTipo27;
            this.tipoLabels[27] = this.labelTipo28;
            this.tipoLabels[28] = this.labelTipo29;
            this.tipoLabels[29] = this.labelTipo30;
            this.tipoLabels[30] = this.labelTipo31;
            this.tipoLabels[31] = this.labelTipo32;

            this.nombreLabels[0] = this.labelNombre1;
            this.nombreLabels[1] = this.labelNombre2;
            this.nombreLabels[2] = this.labelNombre3;
            this.nombreLabels[3] = this.labelNombre4;
            this.nombreLabels[4] = this.labelNombre5;
            this.nombreLabels[5] = this.labelNombre6;
            this.nombreLabels[6] = this.labelNombre7;
            this.nombreLabels[7] = this.labelNombre8;
            this.nombreLabels[8] = this.labelNombre9;
            this.nombreLabels[9] = this.labelNombre10;
            this.nombreLabels[10] = this.labelNombre11;
            this.nombreLabels[11] = this.labelNombre12;
            this.nombreLabels[12] = this.labelNombre13;
            this.nombreLabels[13] = this.labelNombre14;
            this.nombreLabels[14] = this.labelNombre15;
            this.nombreLabels[15] = this.labelNombre16;
            this.nombreLabels[16] = this.labelNombre17;
            this.nombreLabels[17] = this.labelNombre18;
            this.nombreLabels[18] = this.labelNombre19;
            this.nombreLabels[19] = this.labelNombre20;
            this.nombreLabels[20] = this.labelNombre21;
            this.nombreLabels[21] = this.labelNombre22;
            this.nombreLabels[22] = this.labelNombre23;
            this.nombreLabels[23] = this.labelNombre24;
            this.nombreLabels[24] = this.labelNombre25;
            this.nombreLabels[25] = this.labelNombre26;
            this.nombreLabels[26] = this.labelNombre27;
            this.nombreLabels[27] = this.labelNombre28;
            this.nombreLabels[28] = this.labelNombre29;
            this.nombreLabels[29] = this.labelNombre30;
            this.nombreLabels[30] = this.labelNombre31;
            this.nombreLabels[31] = this.labelNombre32;

            this.paginaLabels[0] = this.labelPagina1;
            this.paginaLabels[1] = this.labelPagina2;
            this.paginaLabels[2] = this.labelPagina3;
            this.paginaLabels[3] = this.labelPagina4;
            this.paginaLabels[4] = this.labelPagina5;
            this.paginaLabels[5] = this.labelPagina6;
            this.paginaLabels[6] = this.labelPagina7;
            this.paginaLabels[7] = this.labelPagina8;
            this.paginaLabels[8] = this.labelPagina9;
            this.paginaLabels[9] = this.labelPagina10;
            this.paginaLabels[10] = this.labelPagina11;
            this.paginaLabels[11] = this.labelPagina12;
            this.paginaLabels[12] = this.labelPagina13;
            this.paginaLabels[13] = this.labelPagina14;
            this.paginaLabels[14] = this.labelPagina15;
            this.paginaLabels[15] = this.labelPagina16;
            this.paginaLabels[16] = this.labelPagina17;
            this.paginaLabels[17] = this.labelPagina18;
            this.paginaLabels[18] = this.labelPagina19;
            this.paginaLabels[19] = this.labelPagina20;
            this.paginaLabels[20] = this.labelPagina21;
            this.paginaLabels[21] = this.labelPagina22;
            this.paginaLabels[22] = this.labelPagina23;
            this.paginaLabels[23] = this.labelPagina24;
            this.paginaLabels[24] = this.labelPagina25;
            this.paginaLabels[25] = this.labelPagina26;
            this.paginaLabels[26] = this.labelPagina27;
            this.paginaLabels[27] = this.labelPagina28;
            this.paginaLabels[28] = this.labelPagina29;
            this.paginaLabels[29] = this.labelPagina30;
            this.paginaLabels[30] = this.labelPagina31;
            this.paginaLabels[31] = this.labelPagina32;

            this.paginaLargaLabels[0] = this.labelPaginaLarga1;
            this.paginaLargaLabels[1] = this.labelPaginaLarga2;
            this.paginaLargaLabels[2] = this.labelPaginaLarga3;
            this.paginaLargaLabels[3] = this.labelPaginaLarga4;
            this.paginaLargaLabels[4] = this.labelPaginaLarga5;
            this.paginaLargaLabels[5] = this.labelPaginaLarga6;
            this.paginaLargaLabels[6] = this.labelPaginaLarga7;
            this.paginaLargaLabels[7] = this.labelPaginaLarga8;
            this.paginaLargaLabels[8] = this.labelPaginaLarga9;
            this.paginaLargaLabels[9] = this.labelPaginaLarga10;
            this.paginaLargaLabels[10] = this.labelPaginaLarga11;
            this.paginaLargaLabels[11] = this.labelPaginaLarga12;
            this.paginaLargaLabels[12] = this.labelPaginaLarga13;
            this.paginaLargaLabels[13] = this.labelPaginaLarga14;
            this.paginaLargaLabels[14] = this.labelPaginaLarga15;
            this.paginaLargaLabels[15] = this.labelPaginaLarga16;
            this.paginaLargaLabels[16] = this.labelPaginaLarga17;
            this.paginaLargaLabels[17] = this.labelPaginaLarga18;
            this.paginaLargaLabels[18] = this.labelPaginaLarga19;
            this.paginaLargaLabels[19] = this.labelPaginaLarga20;
            this.paginaLargaLabels[20] = this.labelPaginaLarga21;
            this.paginaLargaLabels[21] = this.labelPaginaLarga22;
            this.paginaLargaLabels[22] = this.labelPaginaLarga23;
            this.paginaLargaLabels[23] = this.labelPaginaLarga24;
            this.paginaLargaLabels[24] = this.labelPaginaLarga25;
            this.paginaLargaLabels[25] = this.labelPaginaLarga26;
            this.paginaLargaLabels[26] = this.labelPaginaLarga27;
            this.paginaLargaLabels[27] = this.labelPaginaLarga28;
            this.paginaLargaLabels[28] = this.labelPaginaLarga29;
            this.paginaLargaLabels[29] = this.labelPaginaLarga30;
            this.paginaLargaLabels[30] = this.labelPaginaLarga31;
            this.paginaLargaLabels[31] = this.labelPaginaLarga32;

            this.modificadorLabels[0] = this.labelModificador1;
            this.modificadorLabels[1] = this.labelModificador2;
            this.modificadorLabels[2] = this.labelModificador3;
            this.modificadorLabels[3] = this.labelModificador4;
            this.modificadorLabels[4] = this.labelModificador5;
            this.modificadorLabels[5] = this.labelModificador6;
            this.modificadorLabels[6] = this.labelModificador7;
            this.modificadorLabels[7] = this.labelModificador8;
            this.modificadorLabels[8] = this.labelModificador9;
            this.modificadorLabels[9] = this.labelModificador10;
            this.modificadorLabels[10] = this.labelModificador11;
            this.modificadorLabels[11] = this.labelModificador12;
            this.modificadorLabels[12] = this.labelModificador13;
            this.modificadorLabels[13] = this.labelModificador14;
            this.modificadorLabels[14] = this.labelModificador15;
            this.modificadorLabels[15] = this.labelModificador16;
            this.modificadorLabels[16] = this.labelModificador17;
            this.modificadorLabels[17] = this.labelModificador18;
            this.modificadorLabels[18] = this.labelModificador19;
            this.modificadorLabels[19] = this.labelModificador20;
            this.modificadorLabels[20] = this.labelModificador21;
            this.modificadorLabels[21] = this.labelModificador22;
            this.modificadorLabels[22] = this.labelModificador23;
            this.modificadorLabels[23] = this.labelModificador24;
            this.modificadorLabels[24] = this.labelModificador25;
            this.modificadorLabels[25] = this.labelModificador26;
            this.modificadorLabels[26] = this.labelModificador27;
            this.modificadorLabels[27] = this.labelModificador28;
            this.modificadorLabels[28] = this.labelModificador29;
            this.modificadorLabels[29] = this.labelModificador30;
            this.modificadorLabels[30] = this.labelModificador31;
            this.modificadorLabels[31] = this.labelModificador32;

            this.upgradeLabels[0] = this.labelUpgrade1;
            this.upgradeLabels[1] = this.labelUpgrade2;
            this.upgradeLabels[2] = this.labelUpgrade3;
            this.upgradeLabels[3] = this.labelUpgrade4;
            this.upgradeLabels[4] = this.labelUpgrade5;
            this.upgradeLabels[5] = this.labelUpgrade6;
            this.upgradeLabels[6] = this.labelUpgrade7;
            this.upgradeLabels[7] = this.labelUpgrade8;
            this.upgradeLabels[8] = this.labelUpgrade9;
            this.upgradeLabels[9] = this.labelUpgrade10;
            this.upgradeLabels[10] = this.labelUpgrade11;
            this.upgradeLabels[11] = this.labelUpgrade12;
            this.upgradeLabels[12] = this.labelUpgrade13;
            this.upgradeLabels[13] = this.labelUpgrade14;
            this.upgradeLabels[14] = this.labelUpgrade15;
            this.upgradeLabels[15] = this.labelUpgrade16;
            this.upgradeLabels[16] = this.labelUpgrade17;
            this.upgradeLabels[17] = this.labelUpgrade18;
            this.upgradeLabels[18] = this.labelUpgrade19;
            this.upgradeLabels[19] = this.labelUpgrade20;
            this.upgradeLabels[20] = this.labelUpgrade21;
            this.upgradeLabels[21] = this.labelUpgrade22;
            this.upgradeLabels[22] = this.labelUpgrade23;
            this.upgradeLabels[23] = this.labelUpgrade24;
            this.upgradeLabels[24] = this.labelUpgrade25;
            this.upgradeLabels[25] = this.labelUpgrade26;
            this.upgradeLabels[26] = this.labelUpgrade27;
            this.upgradeLabels[27] = this.labelUpgrade28;
            this.upgradeLabels[28] = this.labelUpgrade29;
            this.upgradeLabels[29] = this.labelUpgrade30;
            this.upgradeLabels[30] = this.labelUpgrade31;
            this.upgradeLabels[31] = this.labelUpgrade32;

            this.masButtons[0] = this.buttonMas1;
            this.masButtons[1] = this.buttonMas2;
            this.masButtons[2] = this.buttonMas3;
            this.masButtons[3] = this.buttonMas4;
            this.masButtons[4] = this.buttonMas5;
            this.masButtons[5] = this.buttonMas6;
            this.masButtons[6] = this.buttonMas7;
            this.masButtons[7] = this.buttonMas8;
            this.masButtons[8] = this.buttonMas9;
            this.masButtons[9] = this.buttonMas10;
            this.masButtons[10] = this.buttonMas11;
            this.masButtons[11] = this.buttonMas12;
            this.masButtons[12] = this.buttonMas13;
            this.masButtons[13] = this.buttonMas14;
            this.masButtons[14] = this.buttonMas15;
            this.masButtons[15] = this.buttonMas16;
            this.masButtons[16] = this.buttonMas17;
            this.masButtons[17] = this.buttonMas18;
            this.masButtons[18] = this.buttonMas19;
            this.masButtons[19] = this.buttonMas20;
            this.masButtons[20] = this.buttonMas21;
            this.masButtons[21] = this.buttonMas22;
            this.masButtons[22] = this.buttonMas23;
            this.masButtons[23] = this.buttonMas24;
            this.masButtons[24] = this.buttonMas25;
            this.masButtons[25] = this.buttonMas26;
            this.masButtons[26] = this.buttonMas27;
            this.masButtons[27] = this.buttonMas28;
            this.masButtons[28] = this.buttonMas29;
            this.masButtons[29] = this.buttonMas30;
            this.masButtons[30] = this.buttonMas31;
            this.masButtons[31] = this.buttonMas32;

            this.menosButtons[0] = this.buttonMenos1;
            this.menosButtons[1] = this.buttonMenos2;
            this.menosButtons[2] = this.buttonMenos3;
            this.menosButtons[3] = this.buttonMenos4;
            this.menosButtons[4] = this.buttonMenos5;
            this.menosButtons[5] = this.buttonMenos6;
            this.menosButtons[6] = this.buttonMenos7;
            this.menosButtons[7] = this.buttonMenos8;
            this.menosButtons[8] = this.buttonMenos9;
            this.menosButtons[9] = this.buttonMenos10;
            this.menosButtons[10] = this.buttonMenos11;
            this.menosButtons[11] = this.buttonMenos12;
            this.menosButtons[12] = this.buttonMenos13;
            this.menosButtons[13] = this.buttonMenos14;
            this.menosButtons[14] = this.buttonMenos15;
            this.menosButtons[15] = this.buttonMenos16;
            this.menosButtons[16] = this.buttonMenos17;
            this.menosButtons[17] = this.buttonMenos18;
            this.menosButtons[18] = this.buttonMenos19;
            this.menosButtons[19] = this.buttonMenos20;
            this.menosButtons[20] = this.buttonMenos21;
            this.menosButtons[21] = this.buttonMenos22;
            this.menosButtons[22] = this.buttonMenos23;
            this.menosButtons[23] = this.buttonMenos24;
            this.menosButtons[24] = this.buttonMenos25;
            this.menosButtons[25] = this.buttonMenos26;
            this.menosButtons[26] = this.buttonMenos27;
            this.menosButtons[27] = this.buttonMenos28;
            this.menosButtons[28] = this.buttonMenos29;
            this.menosButtons[29] = this.buttonMenos30;
            this.menosButtons[30] = this.buttonMenos31;
            this.menosButtons[31] = this.buttonMenos32;
        }

        /// <summary>
        /// Resets all 32 rows before a player's moves are drawn again. Text is cleared everywhere.
        /// Visibility is restored only on the type and long-page labels, because those are the only
        /// labels LlenaEtiquetas hides. Background colours and minimum sizes of the name labels are
        /// left as they were.
        /// </summary>
        private void VaciaContenedores()
        {
            // Type labels are made visible again because LlenaEtiquetas hides a type that repeats
            // the row above it.
            foreach (Label label in this.tipoLabels)
            {
                label.Text = "";
                label.Visible = true;
            }
            foreach (Label label in this.nombreLabels)
            {
                label.Text = "";
            }
            foreach (Label label in this.paginaLabels)
            {
                label.Text = "";
            }
            // Long-page labels are made visible again because LlenaEtiquetas hides those whose
            // value is "0".
            foreach (Label label in this.paginaLargaLabels)
            {
                label.Text = "";
                label.Visible = true;
            }
            foreach (Label label in this.modificadorLabels)
            {
                label.Text = "";
            }
            foreach (Label label in this.upgradeLabels)
            {
                label.Text = "";
            }
            // All plus and minus buttons start hidden. OcultaImposibles and the click handlers
            // then reveal only the ones that apply to filled slots.
            for (int i = 0; i < 32; i++)
            {
                this.masButtons[i].Visible = false;
                this.menosButtons[i].Visible = false;
            }
        }

        /// <summary>
        /// Draws the selected player's header and one row per move. The movimientos table is
        /// indexed as [slot, field, side, player], and the fields used here are 0 type, 1 name, 2
        /// page, 3 long page, 4 modifier list and 5 colour code.
        /// </summary>
        private void LlenaEtiquetas()
        {
            // Names longer than 15 characters get the 14-point font, and shorter ones get 16
            // points.
            if (personaje[jugador - 1, jugadorSeleccionado].Length > 15)
                this.labelPersonajePlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            else
                this.labelPersonajePlayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);

            this.labelPersonajePlayer.Text = personaje[jugador - 1, jugadorSeleccionado];
            // nuevaExperiencia holds the XP share that ExtraeDisponibleJugadores worked out for
            // this player.
            this.labelXP2.Text = nuevaExperiencia[jugadorSeleccionado].ToString() + " POINTS!";
            this.labelCurrentXP.Text = "Current XP: " + actualExperiencia[jugadorSeleccionado].ToString();
            this.labelTotalXP.Text = "Total XP: " + totalExperiencia[jugadorSeleccionado].ToString();
            // The body-point value shown here is also the XP price of one upgrade in
            // buttonMas_Click and the refund in buttonMenos_Click.
            this.labelBP.Text = "Body Points: " + health[jugadorSeleccionado].ToString();

            int i = 0;
            // Moves are read from slot 0 until the first slot whose type is null, so filled slots
            // must be packed at the start of the table.
            while (movimientos[i, 0, jugador - 1, jugadorSeleccionado] != null)
            {
                tipoLabels[i].Text = movimientos[i, 0, jugador - 1, jugadorSeleccionado];
                // Only the first of a run of equal types is shown. For example, types "A","A","B"
                // show "A" on row 0, nothing on row 1 and "B" on row 2.
                if (i > 0 && tipoLabels[i].Text == tipoLabels[i - 1].Text)
                    tipoLabels[i].Visible = false;
                string nuevoLabel = movimientos[i, 1, jugador - 1, jugadorSeleccionado];
                nombreLabels[i].Text = movimientos[i, 1, jugador - 1, jugadorSeleccionado];
                nombreLabels[i].Text = nuevoLabel;
                // Widens the label to at least 130 pixels (trailing spaces are not measured on
                // Mono, so padding them would never end).
                while (nombreLabels[i].Size.Width < 130)
                {
                    nombreLabels[i].MinimumSize = new Size(130, 0);
                }
                paginaLabels[i].Text = movimientos[i, 2, jugador - 1, jugadorSeleccionado];
                paginaLargaLabels[i].Text = movimientos[i, 3, jugador - 1, jugadorSeleccionado];
                // A long-page value of "0" hides that label for the row.
                if (paginaLargaLabels[i].Text == "0")
                    paginaLargaLabels[i].Visible = false;

                // Field 4 holds one or two whole numbers separated by '/'. Each one is shown with
                // the move's upgrade count added to it.
                modificadorLabels[i].Text = "";
                string[] modificadores = movimientos[i, 4, jugador - 1, jugadorSeleccionado].Split('/');
                int modE;
                for (int k = 0; k < modificadores.Length; k++)
                {
                    // Parsing throws a FormatException on any part that is not a whole number, so
                    // field 4 must hold integers only.
                    modE = System.Int32.Parse(modificadores[k]);
                    // The '+' sign depends on the base value, not on the sum. A base of -1 with 2
                    // upgrades therefore shows "1" with no plus sign.
                    if (modE >= 0)
                        modificadorLabels[i].Text += "+";
                    if (mejoras[i, jugador - 1, jugadorSeleccionado] == 0)
                        modificadorLabels[i].ForeColor = Color.Black;
                    // Worked example: field "2/-1" with one upgrade gives "+3/" on the first part,
                    // then 0 on the second, so the label reads "+3/0".
                    modificadorLabels[i].Text += modE + mejoras[i, jugador - 1, jugadorSeleccionado];
                    if (modificadores.Length == 2 && k == 0)
                        modificadorLabels[i].Text += "/";
                }

                // The upgrade count column starts from the stored mejoras value. Both click
                // handlers later adjust it by parsing this text back.
                upgradeLabels[i].Text = mejoras[i, jugador - 1, jugadorSeleccionado].ToString();
                nombreLabels[i].ForeColor = Color.Black;
                // Each known colour code gives the name label its own background. Any other code,
                // including null, falls to the default of a black background with white text.
                switch (movimientos[i, 5, jugador - 1, jugadorSeleccionado])
                {
                    case "D":
                        nombreLabels[i].BackColor = Color.OrangeRed;
                        break;
                    case "Y":
                        nombreLabels[i].BackColor = Color.Yellow;
                        break;
                    case "G":
                        nombreLabels[i].BackColor = Color.GreenYellow;
                        break;
                    case "U":
                        nombreLabels[i].BackColor = Color.Turquoise;
                        break;
                    case "O":
                        nombreLabels[i].BackColor = Color.Orange;
                        break;
                    case "W":
                        nombreLabels[i].BackColor = Color.White;
                        break;
                    case "B":
                        nombreLabels[i].BackColor = Color.DarkSalmon;
                        break;
                    case "A":
                        nombreLabels[i].BackColor = Color.Gray;
                        break;
                    case "P":
                        nombreLabels[i].BackColor = Color.Pink;
                        break;
                    default:
                        nombreLabels[i].BackColor = Color.Black;
                        nombreLabels[i].ForeColor = Color.White;
                        break;
                }
                i++;
            }
        }

        /// <summary>
        /// Sets the starting state of the plus and minus buttons for the selected player. If the
        /// numeroAtaques queue is empty, every upgradable move whose colour is not yet in
        /// colorMejoras may be bought. Otherwise only the queued moves get a visible plus button.
        /// Minus buttons all start disabled, and plus buttons are disabled when the XP left cannot
        /// pay one upgrade.
        /// </summary>
        private void OcultaImposibles()
        {
            bool todosMenos = true;
            for (int i = 0; i < 10; i++)
            {
                if (numeroAtaques[i, jugador - 1, jugadorSeleccionado] != -1)
                    todosMenos = false;
            }
            for (int i = 0; i < 32; i++)
            {
                int mod = 0;
                if (movimientos[i, 0, jugador - 1, jugadorSeleccionado] != null)
                {
                    string[] modificadores = movimientos[i, 4, jugador - 1, jugadorSeleccionado].Split('/');
                    // seleccionaModificador picks which part of field 4 decides upgradability.
                    // When it is 1, every filled slot needs a two-part modifier, or the index is
                    // out of range.
                    mod = Int32.Parse(modificadores[seleccionaModificador]);
                    if (todosMenos)
                    {
                        // A value of -9 in the selected part marks a move that can never be
                        // upgraded, so its plus button is hidden.
                        if (mod != -9)
                        {
                            String color = movimientos[i, 5, jugador - 1, jugadorSeleccionado];
                            if (!ColorCompleto(color))
                            {
                                this.masButtons[i].Visible = true;
                                this.masButtons[i].Enabled = true;
                            }
                            else
                                this.masButtons[i].Enabled = false;
                        }
                        else
                            this.masButtons[i].Visible = false;
                    }
                    else
                    {
                        // With a queue pending, each plus button is hidden first and then shown
                        // only if its slot index appears in one of the ten queue slots.
                        this.masButtons[i].Visible = false;
                        for (int j = 0; j < 10; j++)
                        {
                            if (numeroAtaques[j, jugador - 1, jugadorSeleccionado] == i)
                                this.masButtons[i].Visible = true;
                            this.masButtons[i].Enabled = true;
                        }
                    }
                }
                else
                {
                    // Empty slots hide both buttons, so stale controls from a previous player do
                    // not stay on screen.
                    this.masButtons[i].Visible = false;
                    this.menosButtons[i].Visible = false;
                }
                // Minus buttons always begin disabled here, because nothing has been bought yet in
                // this visit.
                this.menosButtons[i].Enabled = false;
                // One upgrade costs as many XP as the player's body points. For example, with 4
                // body points and 10 XP two upgrades can be bought (10, 6, 2), and at 2 XP every
                // plus button is disabled.
                if (actualExperiencia[jugadorSeleccionado] < health[jugadorSeleccionado])
                    this.masButtons[i].Enabled = false;
            }
        }

        /// <summary>
        /// Undoes one upgrade on the row whose minus button was pressed. It refunds the body-point
        /// price, redraws the modifier, and puts the move back into the first free queue slot. If
        /// this was the last purchase of a colour started in this visit, it also removes that
        /// colour from colorMejoras and clears the queue.
        /// </summary>
        private void buttonMenos_Click(object sender, EventArgs e)
        {
            int numeroProvisional = 0;
            // The row is found by matching the sender's Name against each minus button. If nothing
            // matches, row 0 is used.
            for (int i = 0; i < 32; i++)
            {
                if (menosButtons[i].Name == ((Button)sender).Name)
                    numeroProvisional = i;
            }
            // The stored count and the label text are decremented separately, so both must agree
            // beforehand.
            mejoras[numeroProvisional, jugador - 1, jugadorSeleccionado] -= 1;
            upgradeLabels[numeroProvisional].Text = (Int32.Parse(upgradeLabels[numeroProvisional].Text) - 1).ToString();
            // The refund uses the same health value that buttonMas_Click charged, so one buy
            // followed by one undo leaves XP unchanged.
            actualExperiencia[jugadorSeleccionado] += health[jugadorSeleccionado];
            this.labelCurrentXP.Text = "Current XP: " + actualExperiencia[jugadorSeleccionado];
            // The modifier text is rebuilt exactly as LlenaEtiquetas builds it, using the
            // decremented upgrade count.
            modificadorLabels[numeroProvisional].Text = "";
            string[] modificadores = movimientos[numeroProvisional, 4, jugador - 1, jugadorSeleccionado].Split('/');
            int modE;
            for (int k = 0; k < modificadores.Length; k++)
            {
                modE = System.Int32.Parse(modificadores[k]);
                if (modE >= 0)
                    modificadorLabels[numeroProvisional].Text += "+";
                // The blue colour set by buttonMas_Click returns to black only when the count is
                // back to zero.
                if (mejoras[numeroProvisional, jugador - 1, jugadorSeleccionado] == 0)
                    modificadorLabels[numeroProvisional].ForeColor = Color.Black;
                modificadorLabels[numeroProvisional].Text += modE + mejoras[numeroProvisional, jugador - 1, jugadorSeleccionado];
                if (modificadores.Length == 2 && k == 0)
                    modificadorLabels[numeroProvisional].Text += "/";
            }
            // The undone move takes the first slot holding -1, so it can be bought again to finish
            // its colour. This search assumes at least one of the ten slots is free.
            int l = 0;
            while (numeroAtaques[l, jugador - 1, jugadorSeleccionado] != -1)
            {
                l++;
            }
            numeroAtaques[l, jugador - 1, jugadorSeleccionado] = numeroProvisional;
            // numeroCambios counts the upgrades bought and not undone during this visit. Together
            // with parado it decides whether the colour chosen in this visit is withdrawn.
            numeroCambios[jugadorSeleccionado]--;

            // parado is true when the queue held no moves at load time (originalAtaques all -1).
            // In that case the current colour was started in this visit.
            bool parado = true;
            for (int i = 0; i < 10; i++)
            {
                if (originalAtaques[i, jugador - 1, jugadorSeleccionado] != -1)
                    parado = false;
            }
            // The colour is withdrawn only when it was started in this visit and every purchase
            // made since has been undone.
            if (parado && numeroCambios[jugadorSeleccionado] == 0)
            {
                // The last character of colorMejoras is the colour appended by the first purchase.
                // For example, "OD" becomes "O", and a single "O" becomes "".
                if (colorMejoras[jugador - 1, jugadorSeleccionado].Length == 1)
                    colorMejoras[jugador - 1, jugadorSeleccionado] = "";
                else colorMejoras[jugador - 1, jugadorSeleccionado] = colorMejoras[jugador - 1, jugadorSeleccionado].Substring(0, colorMejoras[jugador - 1, jugadorSeleccionado].Length - 1);
                // With the colour withdrawn, the buttons go back to the empty-queue rule from
                // OcultaImposibles, and no further undo is offered.
                for (int i = 0; i < 32; i++)
                {
                    menosButtons[i].Enabled = false;
                    if (movimientos[i, 0, jugador - 1, jugadorSeleccionado] != null)
                    {
                        string[] modificadores2 = movimientos[i, 4, jugador - 1, jugadorSeleccionado].Split('/');
                        int mod = Int32.Parse(modificadores2[seleccionaModificador]);
                        if (mod != -9)
                        {
                            string color = movimientos[i, 5, jugador - 1, jugadorSeleccionado];
                            if (!ColorCompleto(color))
                            {
                                this.masButtons[i].Visible = true;
                                this.masButtons[i].Enabled = true;
                            }
                            else
                                this.masButtons[i].Enabled = false;
                        }
                        else
                        {
                            this.masButtons[i].Visible = false;
                        }
                    }
                    // The queue is cleared again on each pass of the outer loop. The end result is
                    // that all ten slots hold -1, matching the colour that was removed.
                    for (int j = 0; j < 10; j++)
                        numeroAtaques[j, jugador - 1, jugadorSeleccionado] = -1;
                }
            }
            else
            {
                // Otherwise the queue still governs the screen, and only queued moves keep a
                // visible plus button.
                for (int i = 0; i < 32; i++)
                {
                    this.masButtons[i].Visible = false;
                    for (int j = 0; j < 10; j++)
                    {
                        if (numeroAtaques[j, jugador - 1, jugadorSeleccionado] == i)
                            this.masButtons[i].Visible = true;
                        this.masButtons[i].Enabled = true;
                    }
                }
            }

            // Undo for this row stops once its count is back to the value it had when the screen
            // was loaded (originalMejoras), so upgrades saved before cannot be sold back here.
            if (mejoras[numeroProvisional, jugador - 1, jugadorSeleccionado] == originalMejoras[numeroProvisional, jugador - 1, jugadorSeleccionado] ||
                originalActualExperiencia == actualExperiencia)
            {
                menosButtons[numeroProvisional].Enabled = false;
            }
            // The row just undone can be bought again, so its plus button is re-enabled without
            // checking the XP left.
            this.masButtons[numeroProvisional].Enabled = true;
        }

        /// <summary>
        /// Buys one upgrade for the move whose plus button was pressed, at a cost of as many XP as
        /// the player's body points. The first upgrade of a colour adds that colour to
        /// colorMejoras and queues the other moves of the colour in numeroAtaques; while moves are
        /// queued only they can be upgraded, each one leaving the queue when bought.
        /// </summary>
        private void buttonMas_Click(object sender, EventArgs e)
        {
            // The row is found by matching the sender's Name against each plus button. If nothing
            // matches, row 0 is used.
            int numeroProvisional = 0;
            for (int i = 0; i < 32; i++)
            {
                if (masButtons[i].Name == ((Button)sender).Name)
                    numeroProvisional = i;
            }
            mejoras[numeroProvisional, jugador - 1, jugadorSeleccionado] += 1;
            upgradeLabels[numeroProvisional].Text = (Int32.Parse(upgradeLabels[numeroProvisional].Text) + 1).ToString();
            // The price is deducted without a check here. OcultaImposibles and the loop below
            // disable every plus button once XP drops below one price.
            actualExperiencia[jugadorSeleccionado] -= health[jugadorSeleccionado];
            this.labelCurrentXP.Text = "Current XP: " + actualExperiencia[jugadorSeleccionado];
            modificadorLabels[numeroProvisional].Text = "";
            // Blue marks a modifier raised during this visit. buttonMenos_Click sets it back to
            // black when the count returns to zero.
            modificadorLabels[numeroProvisional].ForeColor = Color.Blue;
            string[] modificadores = movimientos[numeroProvisional, 4, jugador - 1, jugadorSeleccionado].Split('/');
            int modE;
            for (int k = 0; k < modificadores.Length; k++)
            {
                modE = System.Int32.Parse(modificadores[k]);
                if (modE >= 0)
                    modificadorLabels[numeroProvisional].Text += "+";
                modificadorLabels[numeroProvisional].Text += modE + mejoras[numeroProvisional, jugador - 1, jugadorSeleccionado];
                if (modificadores.Length == 2 && k == 0)
                    modificadorLabels[numeroProvisional].Text += "/";
            }
            // This counter is the one buttonMenos_Click decrements to detect when every purchase
            // of the visit has been undone.
            numeroCambios[jugadorSeleccionado]++;

            // pendiente is true if any queue slot still names a move, meaning this purchase
            // continues a colour rather than starting one.
            bool pendiente = false;
            for (int i = 0; i < 10; i++)
            {
                if (numeroAtaques[i, jugador - 1, jugadorSeleccionado] != -1)
                    pendiente = true;
            }
            string color = movimientos[numeroProvisional, 5, jugador - 1, jugadorSeleccionado];
            if (!pendiente)
            {
                // A new colour: the other upgradable moves of that colour must follow.
                colorMejoras[jugador - 1, jugadorSeleccionado] += color;
                int l = 0;
                // Up to ten other filled, upgradable moves of the same colour are queued, in slot
                // order. A colour with no other such moves leaves the queue empty, so the colour
                // is recorded and completed with a single purchase.
                for (int i = 0; i < 32 && l < 10; i++)
                {
                    if (i != numeroProvisional && movimientos[i, 0, jugador - 1, jugadorSeleccionado] != null &&
                        movimientos[i, 5, jugador - 1, jugadorSeleccionado] == color &&
                        Int32.Parse(movimientos[i, 4, jugador - 1, jugadorSeleccionado].Split('/')[seleccionaModificador]) != -9)
                    {
                        numeroAtaques[l, jugador - 1, jugadorSeleccionado] = i;
                        l++;
                    }
                }
            }
            else
            {
                // The move leaves the queue and the rest moves up, so the free slots stay at the end.
                int l = 0;
                // Example: the queue [5, 9, 12, -1, …] after buying move 9 becomes [5, 12, -1, …].
                // Surviving entries keep their order.
                for (int i = 0; i < 10; i++)
                {
                    int ataque = numeroAtaques[i, jugador - 1, jugadorSeleccionado];
                    if (ataque != -1 && ataque != numeroProvisional)
                    {
                        numeroAtaques[l, jugador - 1, jugadorSeleccionado] = ataque;
                        l++;
                    }
                }
                for (int i = l; i < 10; i++)
                    numeroAtaques[i, jugador - 1, jugadorSeleccionado] = -1;
            }

            // Checking slot 0 is enough to tell whether the queue is empty, because both branches
            // above keep the used slots packed at the front.
            bool vacia = numeroAtaques[0, jugador - 1, jugadorSeleccionado] == -1;
            // Once every colour has been completed a new round of colours starts.
            if (vacia && ListaCompleta())
                colorMejoras[jugador - 1, jugadorSeleccionado] = "";

            for (int i = 0; i < 32; i++)
            {
                if (movimientos[i, 0, jugador - 1, jugadorSeleccionado] == null)
                    continue;
                // With no pending queue, every upgradable move is shown, and it is enabled only if
                // its colour is not yet recorded. With a pending queue, only queued moves are
                // shown.
                if (vacia)
                {
                    int mod = Int32.Parse(movimientos[i, 4, jugador - 1, jugadorSeleccionado].Split('/')[seleccionaModificador]);
                    if (mod != -9)
                    {
                        this.masButtons[i].Visible = true;
                        this.masButtons[i].Enabled = !ColorCompleto(movimientos[i, 5, jugador - 1, jugadorSeleccionado]);
                    }
                    else
                        this.masButtons[i].Visible = false;
                }
                else
                {
                    this.masButtons[i].Visible = false;
                    this.masButtons[i].Enabled = true;
                    for (int j = 0; j < 10; j++)
                    {
                        if (numeroAtaques[j, jugador - 1, jugadorSeleccionado] == i)
                            this.masButtons[i].Visible = true;
                    }
                }
                // This runs after both branches, so lack of XP always wins over the enablement set
                // above.
                if (actualExperiencia[jugadorSeleccionado] < health[jugadorSeleccionado])
                    this.masButtons[i].Enabled = false;
            }
            // Every purchase makes the row's minus button usable, so the upgrade can be undone
            // until the screen is left.
            menosButtons[numeroProvisional].Visible = true;
            menosButtons[numeroProvisional].Enabled = true;
        }

        /// <summary>
        /// Writes the upgrades through GuardaMejoras before asking the main form to call
        /// ComienzaJuego. Because GuardaMejoras reports its own errors, this call goes ahead even
        /// when saving fails.
        /// </summary>
        private void buttonSaveBack_Click(object sender, EventArgs e)
        {
            GuardaMejoras();
            ((FormPrincipal)MdiParent).ComienzaJuego();
        }

        /// <summary>
        /// Saves, then continues according to the game mode the main form reports, and finally
        /// closes this form whatever the mode.
        /// </summary>
        private void buttonSaveNext_Click(object sender, EventArgs e)
        {
            GuardaMejoras();
            int mode = ((FormPrincipal)MdiParent).DevuelveModo();
            switch (mode)
            {
                // Mode 18 continues the story with the first player's character name in lower
                // case.
                case 18:
                    ((FormPrincipal)MdiParent).ContinuaHistoria(personaje[0, 0].ToLower(), 2);
                    break;
                case 5:
                    ((FormPrincipal)MdiParent).NuevoCombateArcade(false);
                    break;
                case 6:
                    ((FormPrincipal)MdiParent).NuevoCombateChallenge(false);
                    break;
                case 7:
                    ((FormPrincipal)MdiParent).SigueTeamBattle(0, bpTeam);
                    break;
                case 9:
                    ((FormPrincipal)MdiParent).SigueTeamTournament(0, bpTeam, controlCpu1, controlCpu2);
                    break;
                // Modes 10 and 15 go to the same ComienzaJuego call as buttonSaveBack_Click.
                case 10:
                case 15:
                    ((FormPrincipal)MdiParent).ComienzaJuego();
                    break;
                // Modes 7 and 11 both call SigueTeamBattle. Mode 7 always passes 0, while mode 11
                // passes this screen's side index.
                case 11:
                    ((FormPrincipal)MdiParent).SigueTeamBattle(jugador - 1, bpTeam);
                    break;
                // Any other mode starts a new battle directly. Row 0 of personajes holds this
                // side's characters and row 1 holds the opponents.
                default:
                    string[,] personajes;
                    personajes = new string[2, numeroJugadores];
                    for (int i = 0; i < numeroJugadores; i++)
                    {
                        personajes[0, i] = personaje[0, i].ToLower();
                        // DevuelveSiguientePersonaje is called once per player, so each player
                        // gets its own next opponent in call order.
                        string personaje2 = ((FormPrincipal)MdiParent).DevuelveSiguientePersonaje();
                        personajes[1, i] = personaje2.ToLower();
                    }
                    ((FormPrincipal)MdiParent).EmpiezaReproductor("Battle", personajes[1, 0]);
                    int height = ((FormPrincipal)MdiParent).AlturaAumentada();
                    int width = ((FormPrincipal)MdiParent).AnchuraAumentada();
                    int quickSelect = ((FormPrincipal)MdiParent).DevuelveQuickSelect();
                    bool online = ((FormPrincipal)MdiParent).DevuelveOnline();
                    // The new battle form receives the enlarged width and height, the difficulty,
                    // the mode and the online flag from the main form. It becomes a child of the
                    // same MDI parent before it is shown.
                    FormBatalla r = new FormBatalla(personajes, numeroJugadores, ((FormPrincipal)MdiParent).dificultad,
                        width, height, mode, online, null);
                    r.MdiParent = this.MdiParent;
                    r.SetEnemy(controlCpu1, controlCpu2);
                    r.SetQuickSelect(quickSelect);
                    r.Show();
                    break;
            }
            // Every branch above ends here, so the upgrade screen is closed in all modes.
            this.Close();
        }

        /// <summary>
        /// Rewrites the save file record by record through a temporary file. The five ranking
        /// entries come first and are copied unchanged. Then character records follow, each made of
        /// a name, a version, total XP, current XP, health and 32 upgrade counts. Version 2 and
        /// later add a colour string and ten queue slots, and version 3 adds a challenge round. The
        /// record matching the character is replaced by a version 3 record built from the screen's
        /// arrays, or one is appended if none matches. Any failure is reported in a message box
        /// instead of being thrown.
        /// </summary>
        private void GuardaMejoras()
        {
            try
            {
                // The loop runs once per operative player. Every pass reads and rewrites the same
                // file, because the file name depends only on jugador.
                for (int i = 0; i < numeroJugadores; i++)
                {
                    if (jugadorOperativo[i])
                    {
                        String saveFile = "save.dat";
                        // Side 1 uses save.dat and any other side uses save2.dat.
                        if (jugador == 1)
                            saveFile = "save.dat";
                        else
                            saveFile = "save2.dat";

                        // Nothing is written unless the save file already exists. An existing
                        // save26.dat also blocks the write, so a temporary file left over from an
                        // earlier run is never overwritten.
                        if (File.Exists(ruta + saveFile) && !File.Exists(ruta + "save26.dat"))
                        {
                            int rondaChallenge = 0;
                            Libreria.Book lib = new Libreria.Book();
                            // A record matches under either the name returned by ActualizaNombres
                            // or the current character name. This lets a record stored under the
                            // older name be found and rewritten under the new one.
                            String nombreAntiguo = lib.ActualizaNombres(personaje[jugador - 1, i]);

                            FileStream ficheroEntrada = new FileStream(ruta + saveFile, FileMode.Open, FileAccess.Read);
                            // FileMode.CreateNew throws if save26.dat appeared after the check
                            // above, and the outer catch then reports it.
                            FileStream ficheroSalida = new FileStream(ruta + "save26.dat", FileMode.CreateNew);
                            BinaryReader reader = new BinaryReader(ficheroEntrada);
                            BinaryWriter writer = new BinaryWriter(ficheroSalida);
                            try
                            {
                            // The five ranking entries (name, character, points) are copied
                            // unchanged, so any records after them keep their position.
                            for (int w = 0; w < 5; w++)
                            {
                                string nombreRanking = reader.ReadString();
                                string personajeRanking = reader.ReadString();
                                int puntosRanking = reader.ReadInt32();

                                writer.Write(nombreRanking);
                                writer.Write(personajeRanking);
                                writer.Write(puntosRanking);
                            }
                            bool cambiado = false;
                            // PeekChar returns -1 at the end of the stream, which ends the record
                            // loop.
                            int read = reader.PeekChar();
                            while (read != -1)
                            {
                                string nombre = reader.ReadString();
                                // A record whose name is empty has nothing read after its name and
                                // is not written to the new file, so it disappears from the save.
                                if (nombre != "")
                                {
                                    String colorLeido;
                                    int versionFichero, experienciaActualLeida, saludLeida, experienciaTotalLeida;

                                    // The matching record's stored values are read only to move
                                    // past them. The new values come from this form's arrays.
                                    if ((nombre == nombreAntiguo || nombre == personaje[jugador - 1, i]))
                                    {
                                        cambiado = true;
                                        versionFichero = reader.ReadInt32();
                                        experienciaTotalLeida = reader.ReadInt32();     // Total de XP
                                        experienciaActualLeida = reader.ReadInt32();     // XP
                                        saludLeida = reader.ReadInt32();     // Health
                                        writer.Write(personaje[jugador - 1, i]);
                                        // The replacement is always written as version 3, whatever
                                        // version was read. Older records therefore gain a colour
                                        // string, ten queue slots and a round.
                                        writer.Write(3);
                                        writer.Write(totalExperiencia[i]);
                                        writer.Write(actualExperiencia[i]);
                                        // The health field is written from extraHealth, not from
                                        // the health value this screen charges per upgrade.
                                        writer.Write(extraHealth[i]);
                                        // All 32 stored counts are consumed so the reader stays
                                        // aligned with the next record, and each one is replaced
                                        // by the current mejoras value.
                                        for (int j = 0; j < 32; j++)
                                        {
                                            int mejora = reader.ReadInt32();
                                            writer.Write(mejoras[j, jugador - 1, i]);
                                        }
                                        // A version 1 record has no colour or queue stored.
                                        // Reading is skipped for it, while writing still happens,
                                        // which keeps reader and writer in step with their own
                                        // formats.
                                        if (versionFichero > 1)
                                        {
                                            colorLeido = reader.ReadString();
                                        }
                                        writer.Write(colorMejoras[jugador - 1, i]);
                                        for (int j = 0; j < 10; j++)
                                        {
                                            if (versionFichero > 1)
                                            {
                                                int mejora = reader.ReadInt32();
                                            }
                                            writer.Write(numeroAtaques[j, jugador - 1, i]);
                                        }
                                        // The challenge round is only read from version 3 records.
                                        // Otherwise rondaChallenge stays at the 0 it started with.
                                        if (versionFichero > 2)
                                        {
                                            rondaChallenge = reader.ReadInt32();
                                        }
                                        // In mode 6 the round is increased by one each time the
                                        // record is saved. For example, a stored 2 is written back
                                        // as 3.
                                        if (((FormPrincipal)MdiParent).DevuelveModo() == 6)
                                        {
                                            rondaChallenge++;
                                        }
                                        writer.Write(rondaChallenge);
                                    }
                                    else
                                    {
                                        // Records of other characters are copied field by field in
                                        // their own version's layout, so their version number is
                                        // kept.
                                        versionFichero = reader.ReadInt32();
                                        experienciaTotalLeida = reader.ReadInt32();     // Total de XP
                                        experienciaActualLeida = reader.ReadInt32();     // XP
                                        saludLeida = reader.ReadInt32();     // Health
                                        writer.Write(nombre);
                                        writer.Write(versionFichero);
                                        writer.Write(experienciaTotalLeida);
                                        writer.Write(experienciaActualLeida);
                                        writer.Write(saludLeida);
                                        for (int j = 0; j < 32; j++)
                                        {
                                            int mejora = reader.ReadInt32();
                                            writer.Write(mejora);
                                        }
                                        if (versionFichero > 1)
                                        {
                                            colorLeido = reader.ReadString();
                                            writer.Write(colorLeido);
                                            for (int k = 0; k < 10; k++)
                                            {
                                                int mejora = reader.ReadInt32();
                                                writer.Write(mejora);
                                            }
                                            if (versionFichero > 2)
                                            {
                                                int rondaChallengeLeida = reader.ReadInt32();
                                                writer.Write(rondaChallengeLeida);
                                            }
                                        }
                                    }
                                }
                                read = reader.PeekChar();
                            }
                            // If no record matched, a new version 3 record is appended after all
                            // existing ones, with the round starting at 0, or 1 in mode 6.
                            if (!cambiado)
                            {
                                writer.Write(personaje[jugador - 1, i]);
                                writer.Write(3);
                                writer.Write(totalExperiencia[i]);
                                writer.Write(actualExperiencia[i]);
                                writer.Write(extraHealth[i]);
                                for (int j = 0; j < 32; j++)
                                {
                                    writer.Write(mejoras[j, jugador - 1, i]);
                                }
                                writer.Write(colorMejoras[jugador - 1, i]);
                                for (int j = 0; j < 10; j++)
                                {
                                    writer.Write(numeroAtaques[j, jugador - 1, i]);
                                }
                                if (((FormPrincipal)MdiParent).DevuelveModo() == 6)
                                {
                                    rondaChallenge++;
                                }
                                writer.Write(rondaChallenge);
                            }
                            reader.Close();
                            writer.Close();
                            ficheroEntrada.Close();
                            ficheroSalida.Close();
                            }
                            catch
                            {
                                // On any read or write failure, both files are closed and the
                                // partial temporary file is deleted. The exception is then
                                // rethrown, so the original save file is left untouched and the
                                // outer catch shows the message.
                                ficheroEntrada.Close();
                                ficheroSalida.Close();
                                File.Delete(ruta + "save26.dat");
                                throw;
                            }
                            // The original is replaced only after the temporary file has been
                            // fully written. It is deleted first because File.Copy without
                            // overwrite throws when the target exists.
                            File.Delete(ruta + saveFile);
                            File.Copy(ruta + "save26.dat", ruta + saveFile);
                            File.Delete(ruta + "save26.dat");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // All failures, including the rethrown ones, end here. The user sees the exception
                // message, and the caller carries on as if saving had succeeded.
                MessageBox.Show("Error while saving the improvements. Let the author know about the following exception, for it to be fixed sooner.\r\n" +
                    "Thanks for you cooperation.\r\n\r\n" +
                    "Unexpected exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Works out which players on this side may take part in the upgrade screen and how much
        /// new XP each one receives. The received bodyPoints are summed and split evenly among the
        /// operative players. The first operative player becomes the selected one.
        /// </summary>
        private void ExtraeDisponibleJugadores(int[,] bodyPoints)
        {
            // numeroJugadores is taken from the length of jugadoresPosibles, where a '1' at
            // position i marks player i as operative.
            this.numeroJugadores = jugadoresPosibles.Length;
            int total = 0;
            jugadorOperativo = new bool[numeroJugadores];
            nuevaExperiencia = new int[numeroJugadores];
            for (int i = 0; i < numeroJugadores; i++)
            {
                // Row 2 - jugador is used, so side 1 sums row 1 of bodyPoints and side 2 sums row
                // 0.
                total += bodyPoints[2 - jugador, i];
                jugadorOperativo[i] = jugadoresPosibles[i] == '1';
            }
            int k = 0;
            // The loop walks backwards, so jugadorSeleccionado ends on the lowest operative index
            // while k counts the operative players.
            for (int i = numeroJugadores - 1; i >= 0; i--)
            {
                if (jugadorOperativo[i])
                {
                    jugadorSeleccionado = i;
                    k++;
                }
            }
            for (int i = 0; i < numeroJugadores; i++)
            {
                if (cambiaExperiencia)
                {
                    // Integer division drops the remainder. For example, 10 points over 3
                    // operative players gives 3 each. When cambiaExperiencia is false, every share
                    // is 0.
                    nuevaExperiencia[i] = total / k;
                }
                else
                {
                    nuevaExperiencia[i] = 0;
                }
            }
            // The Next button is offered only when more than one player can be upgraded.
            if (k > 1)
                this.buttonNext.Visible = true;
        }

        /// <summary>
        /// Returns whether a colour code already appears in the selected player's colorMejoras.
        /// Each character of that string is compared with the one-character code, so a code of any
        /// other length never matches, and an empty string always gives false.
        /// </summary>
        private bool ColorCompleto(string color)
        {
            bool completo = false;
            for (int i = 0; i < colorMejoras[jugador - 1, jugadorSeleccionado].Length; i++)
            {
                if (color == colorMejoras[jugador - 1, jugadorSeleccionado][i].ToString())
                    completo = true;
            }

            return completo;
        }

        /// <summary>
        /// Returns true only when each of the eight codes listed below is present in colorMejoras.
        /// buttonMas_Click uses this to start a new round of colours.
        /// </summary>
        private bool ListaCompleta()
        {
            bool completo = true;
            // Only these eight codes count toward completion. A move with any other colour code
            // can never help finish a round.
            string[] cNol = { "O", "D", "U", "Y", "G", "W", "K", "B" };
            for (int i = 0; i < 8; i++)
                completo = completo && ColorCompleto(cNol[i]);

            return completo;
        }
    }
}
