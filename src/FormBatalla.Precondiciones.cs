/*
 * Evaluates the text preconditions of battle moves and the small calculations they use, picks a
 * color for a side, and works out the extended-range state. Each side's data sits in arrays
 * indexed by side (0 or 1) and by that side's active character in jugadorSeleccionado, so every
 * check reads the current fighter of one side. CompruebaPrecondicion consumes a chain of condition
 * prefixes and returns the leftover text, or an empty string when any condition fails. Its
 * "Result" condition goes through CalculaValor and CalculoMatematico, which EvaluaExpresion also
 * uses for "Eval" expressions. SeleccionaColor totals page counts per color from the opposing
 * side's moves, and CambiaLockDistancia enables moves from the extended-range flag.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Windows.Forms;

namespace QBBattle
{
    public partial class FormBatalla : Form
    {
        #region Preconditions
        /// <summary>
        /// Strips recognised condition prefixes from the front of restriccion one after another and
        /// tests each against battle state. jugador is 1 or 2: jugador - 1 is this side's index, 2
        /// - jugador the opposing index and 3 - jugador the opposing player number. Every condition
        /// is evaluated even after one fails, so all parsing and lookups still run. Returns the
        /// remaining text if all held, else "". For example, with jugador 1, "Not score Helmet X"
        /// passes only if side 0 has not scored and side 1 wears a helmet, and then returns "X".
        /// </summary>
        private string CompruebaPrecondicion(string restriccion, int jugador)
        {
            string resCopiada = restriccion;
            bool res = true;
            // Polarity for the next condition: true means it must hold, false means it must not.
            // Most branches reset it to true after use, so "Not " affects only the condition right
            // after it.
            bool not = true;
            bool next = true;

            // Loops while the last pass consumed something. Because each pass can match several
            // prefixes in the fixed order below and then starts over, conditions may appear in any
            // order.
            while (next)
            {
                // Stays true only when no prefix matched in this pass, which ends the loop and
                // leaves the rest of the text unparsed.
                bool comprueba = true;
                if (resCopiada.StartsWith("Not "))
                {
                    not = false;
                    resCopiada = resCopiada.Substring("Not ".Length);
                    // Uppercases the first character so a condition written after "Not " in lower
                    // case still matches its capitalised prefix. Text must follow every condition,
                    // because resCopiada[0] on an empty remainder throws.
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                }
                // "*" tests this side's own critical-damage flag. Unlike the branches below, it
                // leaves the polarity flag unchanged, so a preceding "Not " also applies to the
                // condition after it.
                if (resCopiada.StartsWith("*"))
                {
                    if (criticalDamage[jugador - 1, jugadorSeleccionado[jugador - 1]] != not)
                        res = false;
                    resCopiada = resCopiada.Substring("*".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                }
                // Same flag as "*" but read for the opposing side.
                if (resCopiada.StartsWith("Critical Hit "))
                {
                    if (criticalDamage[2 - jugador, jugadorSeleccionado[2 - jugador]] != not)
                        res = false;
                    resCopiada = resCopiada.Substring("Critical Hit ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Extended Range "))
                {
                    // DevuelveExtendedRange ignores its argument and looks at both sides' selected
                    // moves, so this gives the same result for either player.
                    if (DevuelveExtendedRange(3 - jugador) != not)
                        res = false;
                    resCopiada = resCopiada.Substring("Extended Range ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Trait "))
                {
                    // Expects the form Trait "name" rest: element 1 of the quote split is the
                    // trait name, and Substring(1) on element 2 drops the space after the closing
                    // quote.
                    string extra1 = resCopiada.Split('"')[1];
                    if (EstaAtributo(extra1, 3 - jugador) != not)
                        res = false;
                    resCopiada = resCopiada.Split('"')[2].Substring(1);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                // "Page turn " is excluded because it also starts with "Page ".
                if (resCopiada.StartsWith("Page ") && !resCopiada.StartsWith("Page turn "))
                {
                    string extra1 = resCopiada.Split(' ')[1];
                    bool hayConjuncion = false;
                    // Pages are listed with '-', such as "Page 12-30 ", and the check passes if
                    // the opposing fighter's current page equals any of them.
                    string[] paginas = extra1.Split('-');
                    for (int x = 0; x < paginas.Length; x++)
                    {
                        hayConjuncion = hayConjuncion || (paginaPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] == int.Parse(paginas[x]));
                    }
                    if (hayConjuncion != not)
                        res = false;
                    resCopiada = resCopiada.Substring(("Page " + extra1 + " ").Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                // Same list syntax as "Page ", but compared with this side's own current page.
                if (resCopiada.StartsWith("Pageplayer "))
                {
                    string extra1 = resCopiada.Split(' ')[1];
                    bool hayConjuncion = false;
                    string[] paginas = extra1.Split('-');
                    for (int x = 0; x < paginas.Length; x++)
                    {
                        hayConjuncion = hayConjuncion || (paginaPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] == int.Parse(paginas[x]));
                    }
                    if (hayConjuncion != not)
                        res = false;
                    resCopiada = resCopiada.Substring(("Pageplayer " + extra1 + " ").Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                // Passes if this side's selected move number is any of the '-'-separated values.
                if (resCopiada.StartsWith("Move "))
                {
                    string extra1 = resCopiada.Split(' ')[1];
                    bool hayConjuncion = false;
                    string[] movimientos = extra1.Split('-');
                    for (int x = 0; x < movimientos.Length; x++)
                    {
                        hayConjuncion = hayConjuncion || (movimientoSeleccionado[jugador - 1, jugadorSeleccionado[jugador - 1]] == int.Parse(movimientos[x]));
                    }
                    if (hayConjuncion != not)
                        res = false;
                    resCopiada = resCopiada.Substring(("Move " + extra1 + " ").Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                // Same as "Move " but checks the opposing side's selected move.
                if (resCopiada.StartsWith("Moveagainst "))
                {
                    string extra1 = resCopiada.Split(' ')[1];
                    bool hayConjuncion = false;
                    string[] movimientos = extra1.Split('-');
                    for (int x = 0; x < movimientos.Length; x++)
                    {
                        hayConjuncion = hayConjuncion || (movimientoSeleccionado[2 - jugador, jugadorSeleccionado[2 - jugador]] == int.Parse(movimientos[x]));
                    }
                    if (hayConjuncion != not)
                        res = false;
                    resCopiada = resCopiada.Substring(("Moveagainst " + extra1 + " ").Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Unmodified score "))
                {
                    // Reads a single digit only. With polarity true it fails when the opposing
                    // unmodified score is below it: for "Unmodified score 5" and a score of 4, 4 <
                    // 5 equals true, so res turns false.
                    int valor = int.Parse(resCopiada.Substring("Unmodified score ".Length, 1));
                    if ((scoreNoModificado[2 - jugador] < valor) == not)
                        res = false;
                    // The literal "X" stands for the one digit, so this drops the prefix, the
                    // digit and the following space together.
                    resCopiada = resCopiada.Substring("Unmodified score X ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Unmodified less score "))
                {
                    int valor = int.Parse(resCopiada.Substring("Unmodified less score ".Length, 1));
                    // Inverse of the previous check: with polarity true the opposing unmodified
                    // score must be below the digit.
                    if ((scoreNoModificado[2 - jugador] >= valor) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Unmodified less score X ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Modified score "))
                {
                    int valor = int.Parse(resCopiada.Substring("Modified score ".Length, 1));
                    // Like "Unmodified score " but on the opposing modified score: it must be at
                    // least the single digit.
                    if ((scoreModificado[2 - jugador] < valor) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Modified score X ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Fear "))
                {
                    // With polarity true this passes only when the opposing fighter has neither
                    // the "Fearless Mother" nor the "Fearless" trait.
                    if ((EstaAtributo("Fearless Mother", 3 - jugador) || EstaAtributo("Fearless", 3 - jugador)) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Fear ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Helmet "))
                {
                    // Passes when the opposing fighter's helmet flag matches the polarity.
                    if (helmetPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] != not)
                        res = false;
                    resCopiada = resCopiada.Substring("Helmet ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Shieldless "))
                {
                    // Reads weapon slot index 2 of the opposing fighter and fails under polarity
                    // true when that entry equals 0.
                    if ((disponibleWeapons[2, 2 - jugador, jugadorSeleccionado[2 - jugador]] == 0) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Shieldless ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Flying "))
                {
                    // Passes when this side's powerMax equals 1.
                    if (((powerMax[jugador - 1, jugadorSeleccionado[jugador - 1]] == 1) != not))
                        res = false;
                    resCopiada = resCopiada.Substring("Flying ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Tag "))
                {
                    // Does not look at the active fighters: it passes when both entries of
                    // oponentesSimultaneos equal 2.
                    if (((oponentesSimultaneos[0] == 2) && (oponentesSimultaneos[1] == 2)) != not)
                    {
                        res = false;
                    }
                    resCopiada = resCopiada.Substring("Tag ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Wounded wing "))
                {
                    int valor = int.Parse(resCopiada.Substring("Wounded wing ".Length, 1));
                    // Single digit; with polarity true this side's wing wounds must be at least
                    // that value.
                    if ((heridasAla[jugador - 1, jugadorSeleccionado[jugador - 1]] < valor) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Wounded wing X ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Parry "))
                {
                    // With polarity true this passes only when the opposing page is 45, 49 or 17
                    // and this side's score flag is set; either part failing makes the whole check
                    // fail.
                    if ((((paginaPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] != 45) && (paginaPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] != 49) && (paginaPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] != 17)) || (!scorePlayer[jugador - 1, jugadorSeleccionado[jugador - 1]])) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Parry ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Damaged "))
                {
                    // scoreModificado is per side, not per fighter. With polarity true this side's
                    // modified score must be above 0.
                    if ((scoreModificado[jugador - 1] <= 0) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Damaged ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Score "))
                {
                    // Passes when this side's active fighter has its score flag matching the
                    // polarity.
                    if (scorePlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] != not)
                        res = false;
                    resCopiada = resCopiada.Substring("Score ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Previous score "))
                {
                    // With polarity true both this fighter's score flag and the side's
                    // mantieneScore flag must be set.
                    if ((!scorePlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] || !mantieneScore[jugador - 1]) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Previous score ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Height > "))
                {
                    int valor = int.Parse(resCopiada.Substring("Height > ".Length, 1));
                    // Single digit; with polarity true this fighter's height must be strictly
                    // greater, so "Height > 3" fails at 3.
                    if ((heightPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] <= valor) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Height > X ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Height < "))
                {
                    int valor = int.Parse(resCopiada.Substring("Height < ".Length, 1));
                    // Single digit; with polarity true the height must be strictly smaller.
                    if ((heightPlayer[jugador - 1, jugadorSeleccionado[jugador - 1]] >= valor) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Height < X ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Wield weapon "))
                {
                    int valor = int.Parse(resCopiada.Substring("Wield weapon ".Length, 1));
                    // Digits above 2 move up by one slot, so "Wield weapon 3" reads slot index 3
                    // and slot index 2, the one "Shieldless " reads, is never reached from here.
                    // The condition holds when that slot equals 0.
                    if (valor > 2)
                        valor++;
                    if ((disponibleWeapons[valor - 1, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0) != not)
                        res = false;
                    resCopiada = resCopiada.Substring("Wield weapon X ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("State "))
                {
                    int valor = int.Parse(resCopiada.Substring("State ".Length, 1));
                    // Single digit; with polarity true this fighter's current state must equal it.
                    if ((estadoActual[jugador - 1, jugadorSeleccionado[jugador - 1]] != valor) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("State X ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Metal weapon "))
                {
                    // OponenteArmaMetal gets the 0-based opposing index.
                    if ((OponenteArmaMetal(2 - jugador) != not))
                        res = false;
                    resCopiada = resCopiada.Substring("Metal weapon ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                // Expects exactly "Result a op b cmp v rest", with single spaces, and compares (a
                // op b) cmp v for this side through CalculaValor.
                if (resCopiada.StartsWith("Result "))
                {
                    // Tokens are read by position: 1 and 3 are the operands, 2 the arithmetic
                    // operator, 4 the comparator and 5 the value.
                    string parametro1 = resCopiada.Split(' ')[1];
                    string parametro2 = resCopiada.Split(' ')[3];
                    string operador = resCopiada.Split(' ')[2];
                    string comparador = resCopiada.Split(' ')[4];
                    string valor = resCopiada.Split(' ')[5];
                    if (CalculaValor(new string[] { parametro1, parametro2 }, operador, comparador, valor, jugador - 1) != not)
                        res = false;
                    resCopiada = resCopiada.Substring(("Result " + parametro1 + " " + operador + " " + parametro2 + " " + comparador + " " + valor + " ").Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Scored upon "))
                {
                    // Passes when the opposing fighter's score flag matches the polarity.
                    if ((scorePlayer[2 - jugador, jugadorSeleccionado[2 - jugador]] != not))
                        res = false;
                    resCopiada = resCopiada.Substring("Scored upon ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Weapon attack "))
                {
                    int aux = 0;
                    // When side 0's first fighter has no selected move (value 0), this branch does
                    // nothing and leaves the prefix in place, so the loop stops and the returned
                    // text begins with "Weapon attack ".
                    if (movimientoSeleccionado[0, 0] != 0)
                    {
                        // Finds the row of the opposing move table whose column 2 equals the
                        // opposing selected move; the search has no bound, so that move must be
                        // present in the table.
                        while (movimientos[aux, 2, 2 - jugador, jugadorSeleccionado[2 - jugador]] != movimientoSeleccionado[2 - jugador, jugadorSeleccionado[2 - jugador]].ToString())
                            aux++;
                        // A move counts as a weapon attack unless column 6 is "0", "R" or "-R".
                        // So noEsArma being true means it is not a weapon attack.
                        bool noEsArma = (movimientos[aux, 6, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "0") || (movimientos[aux, 6, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "R") || (movimientos[aux, 6, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "-R");
                        // With polarity true the opposing move must be a weapon attack.
                        if (noEsArma == not)
                            res = false;
                        resCopiada = resCopiada.Substring("Weapon attack ".Length);
                        resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                        comprueba = false;
                        not = true;
                    }
                }
                if (resCopiada.StartsWith("Turn "))
                {
                    int parametro = int.Parse(resCopiada.Split(' ')[1]);
                    // Compares the global turn counter, which does not depend on either side.
                    if ((turno == parametro) != not)
                        res = false;
                    // "Turn  " has two spaces to cover both separators around the number: for
                    // "Turn 12 Score ..." it removes 6 + 2 = 8 characters, leaving "Score ...".
                    resCopiada = resCopiada.Substring("Turn  ".Length + parametro.ToString().Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Stroke "))
                {
                    int parametro = int.Parse(resCopiada.Split(' ')[1]);
                    // Compares the opposing fighter's specialStrike with the number, and uses the
                    // same two-space trick to skip it.
                    if ((specialStrike[2 - jugador, jugadorSeleccionado[2 - jugador]] == parametro) != not)
                        res = false;
                    resCopiada = resCopiada.Substring("Stroke  ".Length + parametro.ToString().Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Available items "))
                {
                    int aux = 0;
                    int marcados = 0;
                    // Counts this fighter's item slots that are not -1; with polarity true at
                    // least two such slots must exist.
                    while (aux < itemsDisponibles.GetLength(2))
                    {
                        if (itemsDisponibles[jugador - 1, jugadorSeleccionado[jugador - 1], aux] != -1)
                            marcados++;
                        aux++;
                    }
                    if ((marcados < 2) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Available items ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Color "))
                {
                    string color = resCopiada.Split(' ')[1];
                    // String match of this fighter's color used this turn against the single word
                    // after the prefix.
                    if ((colorUsadoTurno[jugador - 1, jugadorSeleccionado[jugador - 1]] != color) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Color  ".Length + color.ToString().Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Opponentcolor "))
                {
                    string color = resCopiada.Split(' ')[1];
                    // Same as "Color " for the opposing fighter.
                    if ((colorUsadoTurno[2 - jugador, jugadorSeleccionado[2 - jugador]] != color) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Opponentcolor  ".Length + color.ToString().Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Enemy has move "))
                {
                    // Token 3 is the move number, after "Enemy", "has" and "move".
                    string parametro = resCopiada.Split(' ')[3];
                    bool tieneMoveEnemigo = false;
                    // Scans all 40 rows of the opposing move table, column 2, for that move
                    // number.
                    for (int i = 0; i < 40; i++)
                    {
                        if (movimientos[i, 2, 2 - jugador, jugadorSeleccionado[2 - jugador]] == parametro)
                        {
                            tieneMoveEnemigo = true;
                        }
                    }
                    if (tieneMoveEnemigo != not)
                        res = false;
                    resCopiada = resCopiada.Substring("Enemy has move  ".Length + parametro.ToString().Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Armed enemy "))
                {
                    // With polarity true the opposing fighter's first weapon slot must not be -1.
                    if ((disponibleWeapons[0, 2 - jugador, jugadorSeleccionado[2 - jugador]] == -1) == not)
                        res = false;
                    resCopiada = resCopiada.Substring("Armed enemy ".Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Selected item "))
                {
                    int parametro = int.Parse(resCopiada.Split(' ')[2]);
                    // Looks up this fighter's item in the currently selected item slot and
                    // compares it with the number.
                    if ((itemsDisponibles[jugador - 1, jugadorSeleccionado[jugador - 1], itemSeleccionado[jugador - 1, jugadorSeleccionado[jugador - 1]]] == parametro) != not)
                        res = false;
                    resCopiada = resCopiada.Substring(("Selected item " + parametro.ToString() + " ").Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (resCopiada.StartsWith("Check counter "))
                {
                    // The counter name sits between double quotes and is passed to
                    // CompruebaContador with this side's 0-based index.
                    string contador = resCopiada.Split('"')[1];
                    if (CompruebaContador(jugador - 1, contador) != not)
                    {
                        res = false;
                    }
                    resCopiada = resCopiada.Substring(("Check counter " + '"' + contador + '"' + " ").Length);
                    resCopiada = char.Parse(resCopiada[0].ToString().ToUpper()) + resCopiada.Substring(1);
                    comprueba = false;
                    not = true;
                }
                if (comprueba)
                    next = false;
            }

            // Any failed condition discards the leftover text, so callers can treat "" as
            // "precondition not met".
            if (!res)
                resCopiada = "";

            return resCopiada;
        }

        /// <summary>
        /// Drops trozo and the one separator after it, then reads the rest either as "Eval a op b",
        /// computed for this side, or as a plain integer. The plain form must be exactly an
        /// integer, since int.Parse throws on anything else.
        /// </summary>
        private int EvaluaExpresion(string trozo, string restriccion, int jugador)
        {
            int res = 0;
            float resFloat = 0.0f;
            restriccion = restriccion.Substring(trozo.Length + 1);
            if (restriccion.StartsWith("Eval "))
            {
                string[] parametros = new string[2] { restriccion.Split(' ')[1], restriccion.Split(' ')[3]};
                string operador = restriccion.Split(' ')[2];
                resFloat = CalculoMatematico(parametros, operador, jugador - 1);
                // The cast truncates toward zero: 7.8 gives 7 and -2.5 gives -2.
                res = (int)resFloat;
                               
            }
            else
            {
                res = int.Parse(restriccion);

            }
            return res;
        }
        #endregion

        #region Math
        /// <summary>
        /// Turns each of the two operands into a number and applies the operator. jugador here is
        /// the 0-based side index and 1 - jugador the opposing one. Operand names are matched
        /// case-insensitively; anything else must parse as a number.
        /// </summary>
        private float CalculoMatematico(string[] parametros, string operador, int jugador)
        {
            float[] valoresNumericos = new float[2];
            for (int i = 0; i < 2; i++)
            {
                string lParametro = parametros[i].ToLower();
                switch (lParametro)
                {
                    case "body":
                        // Remaining body points: this fighter's hp minus the total damage recorded
                        // for the opposing side, which the "damage" operand reads on its own.
                        valoresNumericos[i] = hpPlayer[jugador, jugadorSeleccionado[jugador]] - totalDamage[1 - jugador, jugadorSeleccionado[1 - jugador]];
                        break;
                    case "body2":
                        valoresNumericos[i] = secondaryBp[jugador, jugadorSeleccionado[jugador]];
                        break;
                    // "favor" and "special" read the same energy slot 0.
                    case "favor":
                        valoresNumericos[i] = energiaActual[jugador, jugadorSeleccionado[jugador], 0];
                        break;
                    case "height":
                        valoresNumericos[i] = heightPlayer[jugador, jugadorSeleccionado[jugador]];
                        break;
                    case "special":
                        valoresNumericos[i] = energiaActual[jugador, jugadorSeleccionado[jugador], 0];
                        break;
                    case "special2":
                        valoresNumericos[i] = energiaActual[jugador, jugadorSeleccionado[jugador], 1];
                        break;
                    case "damage":
                        valoresNumericos[i] = totalDamage[1 - jugador, jugadorSeleccionado[1 - jugador]];
                        break;
                    case "lastdamage":
                        valoresNumericos[i] = ultimoDanyo[1 - jugador, jugadorSeleccionado[1 - jugador]];
                        break;
                    case "totalbp":
                        valoresNumericos[i] = originalhpPlayer[jugador, jugadorSeleccionado[jugador]];
                        break;
                    case "damagedealt":
                        valoresNumericos[i] = totalDamage[jugador, jugadorSeleccionado[jugador]];
                        break;
                    

                    default:
                        // TryParse uses the current culture and sets the operand to 0 on failure,
                        // so a bad operand shows a message and the calculation goes on with 0.
                        if (!float.TryParse(parametros[i], out valoresNumericos[i]))
                            MessageBox.Show("Error in one parameter in the \"Result\" precondition");
                        break;
                }
            } 
            float calculo = 0.0f;
            switch (operador)
            {
                case "+":
                    calculo = valoresNumericos[0] + valoresNumericos[1];
                    break;
                case "-":
                    calculo = valoresNumericos[0] - valoresNumericos[1];
                    break;
                case "*":
                    calculo = valoresNumericos[0] * valoresNumericos[1];
                    break;
                case "/":
                    // Float division by zero gives infinity or NaN, not an exception.
                    calculo = valoresNumericos[0] / valoresNumericos[1];
                    break;

                default:
                    // An unknown operator shows a message and the result stays 0.
                    MessageBox.Show("Error in the operator in the \"Result\" precondition");
                    break;
            }
            return calculo;
        }
        /// <summary>
        /// Computes the arithmetic side with CalculoMatematico and compares it with valor, which is
        /// parsed with the invariant culture, so decimals need a dot and a malformed value throws.
        /// </summary>
        private bool CalculaValor(string[] parametros, string operador, string comparador, string valor, int jugador)
        {
            bool res = true;
            float resultado = CalculoMatematico(parametros, operador, jugador);
            float floatValor = float.Parse(valor, System.Globalization.CultureInfo.InvariantCulture);
            switch (comparador)
            {
                case ">":
                    res = resultado > floatValor;
                    break;
                case "<":
                    res = resultado < floatValor;
                    break;
                case "=":
                    // Exact float equality, so a fractional result such as 10 / 3 never equals
                    // "3.33".
                    res = resultado == floatValor;
                    break;

                default:
                    // An unknown comparator shows a message and leaves res true, so the comparison
                    // counts as met.
                    MessageBox.Show("Error in the logic operator in the \"Result\" precondition");
                    break;
            }

            return res;
        }

        #endregion

        #region Choose color
        /// <summary>
        /// Chooses a color code from 1 to 6 for player jugador (1-based) from the opposing
        /// fighter's available moves. modificador 1 with this side under CPU control picks the
        /// color with the fewest pages, modificador 2 with the opposing side under CPU control
        /// picks the most. Otherwise it asks through FormPreguntaColor. Returns 0 only if the
        /// dialog closes with a result not mapped below.
        /// </summary>
        private int SeleccionaColor(int jugador, int modificador)
        {
            int decidir = 0;
            int[] color = new int[6];
            bool[] movUsado = new bool[6];
            for (int i = 0; i < 6; i++)
            {
                // 9999 marks a color with no move yet; the first move of that color resets it to 0
                // before adding.
                color[i] = 9999;
                movUsado[i] = false;
            }
            for (int i = 0; i < 40; i++)
            {
                // Only moves with a non-negative availability entry count.
                if (disponiblePlayer[i, 2 - jugador, jugadorSeleccionado[2 - jugador]] >= 0)
                {
                    int nPaginas = 0;
                    string[] paginas = movimientos[i, 4, 2 - jugador, jugadorSeleccionado[2 - jugador]].Split('/');
                    // Column 4 holds page counts separated by '/', and the fighter's modifier
                    // index selects one, falling back to the first when the index is out of range.
                    // For "2/4" with index 1 that gives 4, and for "3" with index 1 it gives 3.
                    if (seleccionaModificador[2 - jugador, jugadorSeleccionado[2 - jugador]] < paginas.Length)
                        nPaginas = int.Parse(paginas[seleccionaModificador[2 - jugador, jugadorSeleccionado[2 - jugador]]]);
                    else nPaginas = int.Parse(paginas[0]);
                    // Column 5 holds the color letter; O, D, U, Y, G and P map to slots 0 to 5,
                    // and the chosen code is slot + 1.
                    if (movimientos[i, 5, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "O")
                    {
                        movUsado[0] = true;
                        if (color[0] == 9999)
                            color[0] = 0;
                        color[0] = color[0] + nPaginas;
                    }
                    if (movimientos[i, 5, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "D")
                    {
                        movUsado[1] = true;
                        if (color[1] == 9999)
                            color[1] = 0;
                        color[1] = color[1] + nPaginas;
                    }
                    if (movimientos[i, 5, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "U")
                    {
                        movUsado[2] = true;
                        if (color[2] == 9999)
                            color[2] = 0;
                        color[2] = color[2] + nPaginas;
                    }
                    if (movimientos[i, 5, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "Y")
                    {
                        movUsado[3] = true;
                        if (color[3] == 9999)
                            color[3] = 0;
                        color[3] = color[3] + nPaginas;
                    }
                    if (movimientos[i, 5, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "G")
                    {
                        movUsado[4] = true;
                        if (color[4] == 9999)
                            color[4] = 0;
                        color[4] = color[4] + nPaginas;
                    }
                    if (movimientos[i, 5, 2 - jugador, jugadorSeleccionado[2 - jugador]] == "P")
                    {
                        movUsado[5] = true;
                        if (color[5] == 9999)
                            color[5] = 0;
                        color[5] = color[5] + nPaginas;
                    }
                }
            }
            if ((modificador == 1) && controlaCPU[jugador - 1])
            {
                int menor = 9999;
                // Only slots 0 to 4 are compared, so the sixth color is never picked here. Strict
                // comparison keeps the lowest slot on a tie.
                for (int i = 0; i < 5; i++)
                {
                    if (movUsado[i])
                    {
                        if (color[i] < menor)
                        {
                            menor = color[i];
                            decidir = i + 1;
                        }
                    }
                }
            }
            if ((modificador == 2) && controlaCPU[2 - jugador])
            {
                // Starts below any possible total so the first used color always wins, and like
                // the minimum search it skips the sixth slot.
                int mayor = -100;
                for (int i = 0; i < 5; i++)
                {
                    if (movUsado[i])
                    {
                        if (color[i] > mayor)
                        {
                            mayor = color[i];
                            decidir = i + 1;
                        }
                    }
                }
                string aviso = "CPU's next color will be ";
                // Codes 1 to 5 name Orange, Red, Blue, Yellow and Green, matching the letters O,
                // D, U, Y and G; any other code reads Purple.
                switch (decidir)
                {
                    case 1:
                        aviso += "Orange";
                        break;
                    case 2:
                        aviso += "Red";
                        break;
                    case 3:
                        aviso += "Blue";
                        break;
                    case 4:
                        aviso += "Yellow";
                        break;
                    case 5:
                        aviso += "Green";
                        break;
                    default:
                        aviso += "Purple";
                        break;
                }
                // The announcement appears only when this player is not under CPU control.
                if (!controlaCPU[jugador - 1])
                    MessageBox.Show(aviso);
            }
            if (decidir == 0)
            {
                bool cControlado = controlaCPU[2 - jugador];
                // The opposing side is marked as CPU-controlled only while the modal dialog is
                // open, then restored to its previous value.
                controlaCPU[2 - jugador] = true;
                FormPreguntaColor fpc = new FormPreguntaColor(movUsado, namePlayer[2 - jugador, jugadorSeleccionado[2 - jugador]], jugador, 3 - jugador, flPlayer[2 - jugador, jugadorSeleccionado[2 - jugador]], modificador);
                fpc.ShowDialog();
                controlaCPU[2 - jugador] = cControlado;
                // Each dialog button returns its own DialogResult, mapped to codes 1 to 6 in the
                // same color order as above.
                if (fpc.DialogResult == DialogResult.Abort)
                {
                    decidir = 1;
                }
                if (fpc.DialogResult == DialogResult.Retry)
                {
                    decidir = 2;
                }
                if (fpc.DialogResult == DialogResult.Cancel)
                {
                    decidir = 3;
                }
                if (fpc.DialogResult == DialogResult.Ignore)
                {
                    decidir = 4;
                }
                if (fpc.DialogResult == DialogResult.No)
                {
                    decidir = 5;
                }
                if (fpc.DialogResult == DialogResult.OK)
                {
                    decidir = 6;
                }
            }
            return decidir;
        }
        #endregion
        #region Extended Range
        /// <summary>
        /// Forwards to DevuelveExtendedRange with the same argument.
        /// </summary>
        private bool NuevoExtendedRange(int jugador)
        {
            return DevuelveExtendedRange(jugador);
        }
        /// <summary>
        /// Reports whether the pair of both sides' selected moves appears in movPermitido. The
        /// argument is not used.
        /// </summary>
        private bool DevuelveExtendedRange(int jugador)
        {
            bool erActivo = false;
            string[] movPermitido = new string[] { "2-16", "4-16", "8-16", "10-16", "12-16", "16-2", "16-4", "16-8", "16-10", "16-12", "16-16", "16-18", "16-20", "16-26", "16-30", "16-38", "16-42", "16-44", "16-48", "18-16", "20-16", "26-16", "30-16", "38-16", "42-16", "44-16", "48-16", "52-52", "52-56", "52-62", "52-64", "54-58", "54-62", "56-52", "56-58", "56-60", "56-62", "58-54", "58-56", "58-62", "58-64", "60-56", "60-62", "60-64", "62-52", "62-54", "62-56", "62-58", "62-60", "62-62", "62-64", "64-52", "64-58", "64-60", "64-62" };
            // Both orders are built, so for selected moves 16 and 2 either "16-2" or "2-16" in the
            // list makes the result true.
            string combina1 = movimientoSeleccionado[0, jugadorSeleccionado[0]] + "-" + movimientoSeleccionado[1, jugadorSeleccionado[1]];
            string combina2 = movimientoSeleccionado[1, jugadorSeleccionado[1]] + "-" + movimientoSeleccionado[0, jugadorSeleccionado[0]];
            foreach (string movimiento in movPermitido)
            {
                erActivo = erActivo || (combina1 == movimiento) || (combina2 == movimiento);
            }
            return erActivo;
        }
        /// <summary>
        /// Rebuilds this side's move availability for its active fighter: with extended true only
        /// moves whose column 5 is "B" become 1, otherwise only the other moves do. The
        /// restricciones array is not read.
        /// </summary>
        private void CambiaLockDistancia(string[] restricciones, int jugador, bool extended)
        {
            for (int i = 0; i < 40; i++)
            {
                // Negative entries are kept as they are, and SeleccionaColor skips them; every
                // other entry is first cleared to 0.
                if (!(disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] < 0))
                    disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 0;
                // A cleared move is enabled only in the group matching the extended flag, so after
                // the loop moves of the other group stay at 0.
                if (disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] == 0)
                {
                    if ((movimientos[i, 5, jugador - 1, jugadorSeleccionado[jugador - 1]] == "B") && extended)
                        disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 1;
                    if ((movimientos[i, 5, jugador - 1, jugadorSeleccionado[jugador - 1]] != "B") && !extended)
                        disponiblePlayer[i, jugador - 1, jugadorSeleccionado[jugador - 1]] = 1;
                }
            }
        }
        #endregion
    }
}
