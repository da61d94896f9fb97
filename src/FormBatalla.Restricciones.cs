/*
 * Page restrictions: data/<name>-r.txt, lines "<page>=<restriction text>", any number per page,
 * ";" starts a comment line. After every exchange (and at the start) GetRestriccion reads the
 * texts of each fighter's current page, in file order.
 *
 * A text is: [precondition clauses] <effect>. Words are separated by single spaces and each
 * keyword starts with a capital letter as written here.
 *
 * Preconditions (all must hold; "Not " before a clause negates it; unknown words end the list):
 *   Page 12-14           the opponent's current page is one of the dash list
 *   Pageplayer 23-25     this fighter's current page is one of the list
 *   Move 12-14           this fighter's chosen maneuver page (last exchange) is one of the list
 *   Moveagainst 12       the opponent's chosen maneuver page is one of the list
 *   Score / Scored upon  this fighter scored / the opponent scored in the last exchange
 *   Extended Range       the last exchange left the fighters at extended range
 *   Critical Hit, *      the opponent / this fighter took critical damage
 *   Trait "Name"         the opponent has that trait (Attributes=)
 *   Helmet, Shieldless, Fear, Flying, Tag, Parry, Damaged, Previous score, Metal weapon,
 *   Armed enemy, Available items, Weapon attack
 *   Unmodified score N, Unmodified less score N, Modified score N, Wounded wing N,
 *   Height > N, Height < N, Wield weapon N, State N   (N is one digit)
 *   Turn N               the turn counter (0 = first exchange) equals N
 *   Stroke N, Selected item N, Color X, Opponentcolor X, Enemy has move N
 *   Result A op B cmp V  A, B: body, body2, favor, special, special2, height, damage,
 *                        lastdamage, totalbp, damagedealt or a number; op + - * /; cmp > < =
 *   Check counter "Name"
 *
 * Effects (one per text; <list> is a dash list of maneuver pages and/or colour letters
 * O D U Y G P B, e.g. 12-14-D):
 *   Restrict <list>      those maneuvers cannot be chosen next turn
 *   Only <list>          only those maneuvers can be chosen next turn
 *   Page turn N          this fighter's book turns to page N (its picture, damage and
 *                        restrictions apply); N may be "Eval A op B". Avoid cycles of page turns.
 *   Extended Range       the fighters count as at extended range next turn
 *   Timer N <text>       <text> (preconditions + effect) holds on the next N turns
 *   Repeat <text>        <text> holds on every later turn of the battle
 *   Opponent <text>      <text> is applied to the opponent instead, next turn
 *   Cancel <text>        the opponent's restriction with exactly that text is ignored this turn
 *   Choose color         this fighter picks a colour; the opponent cannot use it next turn
 *   Declare color        the opponent declares a colour and may use only that colour next turn
 *   Hypnosis <text>      the opponent is hypnotised; once it gives in, <text> applies to it
 *   Out, Attack          this fighter may tag its partner in next turn, or let the partner
 *                        come in with an attack; written "Tag Out" / "Tag Attack" (the Tag
 *                        clause: only in a tag battle)
 *
 * Examples (in data/<name>-r.txt):
 *   7=Restrict 2-4                     on page 7 maneuvers 2 and 4 are not available
 *   9=Only 6-8-10                      on page 9 only maneuvers 6, 8 and 10 are
 *   11=Restrict D                      no red maneuvers after page 11
 *   13=Score Restrict 20               no maneuver 20 after page 13 if this fighter scored
 *   15=Not Score Page turn 21          page 15 turns to page 21 when this fighter did not score
 *   17=Page 33-35 Only 2-12            only 2 and 12 if the opponent is on page 33 or 35
 *   19=Timer 2 Restrict 30             maneuver 30 is lost for the next two turns
 *   21=Opponent Restrict 16            the opponent cannot use maneuver 16 next turn
 *   23=Trait "Helmet" Restrict 26      no maneuver 26 against a fighter with a helmet
 *   25=Result body - 5 < 0 Extended Range   extended range while this fighter has under 5 BP
 */
using System;
using System.Windows.Forms;

namespace QBBattle
{
    public partial class FormBatalla : Form
    {
        // The fighter each side used in the exchange being finished (set by PostAtaque before a
        // knocked-out fighter is switched), for GuardaTurno.
        int[] luchadorTurno = new int[2];

        /// <summary>
        /// jugador is 1-based. Paso 1 turns pages (and sets cambiaPaginas when a page changed),
        /// paso 2 records lasting effects, paso 3 works out which maneuvers can be chosen (code 1)
        /// and takes away those the restrictions forbid (code 2). danyoRecibido is not read.
        /// </summary>
        private void GetRestriccion(int jugador, int danyoRecibido, int paso)
        {
            int j = jugador - 1;
            string[] restricciones = libroPlayer[j, jugadorSeleccionado[j]].DevuelveRestricciones((int)paginaPlayer[j, jugadorSeleccionado[j]]);
            if (paso == 3)
            {
                bool extended = DevuelveExtendedRange(jugador) || forceExtendedRange[j];
                extendedRange[j] = extended;
                DisponibleMovimientos(jugador);
                CambiaAtaqueArma(jugador, namePlayer[j, jugadorSeleccionado[j]], disponibleWeapons, extended);
                LimitaRange(extended, jugador);
                CambiaLockDistancia(restricciones, jugador, extended);
            }
            foreach (string restriccion in restricciones)
                AplicaRestriccion(restriccion, jugador, paso);
            // The selected item's restriction applies as the page's do; once it takes effect the
            // item is used up (FormBatalla.Turno.cs removes it after the exchange).
            int objeto = itemSeleccionado[j, jugadorSeleccionado[j]];
            if (objeto >= 0 && itemsDisponibles[j, jugadorSeleccionado[j], objeto] >= 0)
            {
                string restriccionObjeto = restriccionItems[j, jugadorSeleccionado[j], itemsDisponibles[j, jugadorSeleccionado[j], objeto]] ?? "";
                AplicaRestriccion(restriccionObjeto, jugador, paso);
                if (paso == 3 && restriccionObjeto != "" && CompruebaPrecondicion(restriccionObjeto, jugador) != "")
                    flagUsaItem[j, jugadorSeleccionado[j]] = true;
            }
            // Standing restrictions: slot 0 traits "Always ...", slot 1 "Timer N ...", slot 2
            // "Repeat ..."; a copy is walked because applying may store new ones.
            for (int slot = 0; slot < 3; slot++)
            {
                for (int i = 0; i < maxRepeticionesPermitidas; i++)
                {
                    string guardada = repeatedManeuvers[j, jugadorSeleccionado[j], i, slot];
                    if (guardada == null) continue;
                    if (slot == 1) guardada = guardada.Substring(guardada.IndexOf(' ', "Timer ".Length) + 1);
                    if (slot == 2) guardada = guardada.Substring("Repeat ".Length);
                    AplicaRestriccion(guardada, jugador, paso);
                }
            }
            if (paso == 2 && !string.IsNullOrEmpty(hipnosisActivada[j]))
            {
                // The hypnotised opponent gave in: its restriction applies to it next turn.
                AplicaRestriccion("Opponent " + hipnosisActivada[j], jugador, paso);
                hipnosisActivada[j] = "";
            }
        }

        private void AplicaRestriccion(string restriccion, int jugador, int paso)
        {
            int j = jugador - 1, rival = 2 - jugador;
            restriccion = restriccion.Trim();
            if (restriccion == "" || CompruebaRestriccionCancelada(j, restriccion))
                return;
            string efecto = CompruebaPrecondicion(restriccion, jugador);
            if (efecto == "")
                return;
            if (paso == 1 && efecto.StartsWith("Page turn "))
            {
                int pagina = DevuelveCambioPagina(EvaluaExpresion("Page turn", efecto, jugador), j);
                if (pagina != (int)paginaPlayer[j, jugadorSeleccionado[j]])
                {
                    libroPlayer[j, jugadorSeleccionado[j]].CambiaPaginaActual(pagina);
                    paginaPlayer[j, jugadorSeleccionado[j]] = pagina;
                    paginaDibujada[j, jugadorSeleccionado[j]] = ((pagina + 11) / 2).ToString("00");
                    DibujaImagen(imagenesJugador[(jugador + reverseImage - 1) % 2, jugadorSeleccionado[j]], ruta + "chars/"
                        + namePlayer[j, jugadorSeleccionado[j]] + "/" + namePlayer[j, jugadorSeleccionado[j]]
                        + "_" + paginaDibujada[j, jugadorSeleccionado[j]] + ".jpg");
                    cambiaPaginas = true;
                }
            }
            if (paso == 2)
            {
                if (efecto == "Extended Range")
                    forceExtendedRange[j] = true;
                if (efecto.StartsWith("Timer "))
                {
                    int turnos = int.Parse(efecto.Split(' ')[1]);
                    IntroduceRestriccionTemporizada("Timer " + (turno + turnos - 1) + efecto.Substring(("Timer " + turnos).Length), j);
                }
                if (efecto.StartsWith("Repeat "))
                    IntroduceRestriccionRepetida(efecto, j);
                if (efecto.StartsWith("Opponent "))
                    IntroduceRestriccionTemporizada("Timer " + turno + efecto.Substring("Opponent".Length), rival);
                if (efecto.StartsWith("Cancel "))
                {
                    int libre = 0;
                    while (libre < 9 && restriccionCancelada[libre, rival, jugadorSeleccionado[rival]] != "")
                        libre++;
                    restriccionCancelada[libre, rival, jugadorSeleccionado[rival]] = efecto.Substring("Cancel ".Length);
                }
                if (efecto == "Choose color" || efecto == "Declare color")
                {
                    int color = SeleccionaColor(jugador, efecto == "Choose color" ? 1 : 2);
                    if (color > 0)
                        IntroduceRestriccionTemporizada("Timer " + turno + (efecto == "Choose color" ? " Restrict " : " Only ") + "ODUYGP"[color - 1], rival);
                }
                if (efecto.StartsWith("Hypnosis "))
                {
                    hipnosisRestriccion[rival, jugadorSeleccionado[rival]] = efecto.Substring("Hypnosis ".Length);
                    ActivaHipnosis(rival + 1);
                }
            }
            if (paso == 3 && efecto == "Out")
                posibleTagOut[j] = true;
            if (paso == 3 && efecto == "Attack" && !preTagged)
                posibleTagAttack[j] = true;
            if (paso == 3 && (efecto.StartsWith("Restrict ") || efecto.StartsWith("Only ")))
            {
                bool only = efecto.StartsWith("Only ");
                string[] lista = efecto.Split(' ')[1].Split('-');
                for (int i = 0; i < 40; i++)
                {
                    bool enLista = Array.IndexOf(lista, movimientos[i, 2, j, jugadorSeleccionado[j]]) >= 0
                        || Array.IndexOf(lista, movimientos[i, 5, j, jugadorSeleccionado[j]]) >= 0;
                    if (disponiblePlayer[i, j, jugadorSeleccionado[j]] == 1 && enLista != only)
                        disponiblePlayer[i, j, jugadorSeleccionado[j]] = 2;
                }
            }
        }

        /// <summary>
        /// Records the finished turn as "Move:m1|m2.Fighter:f1|f2.Decision:d1|d2", plus
        /// ".Player N escaping" for a side that tried to escape, as LeeMovimiento, LeeCambio,
        /// LeeDecision and LeeEscape read it back.
        /// </summary>
        private void GuardaTurno()
        {
            string texto = "Move:" + movimientoSeleccionado[0, luchadorTurno[0]] + "|" + movimientoSeleccionado[1, luchadorTurno[1]]
                + ".Fighter:" + luchadorTurno[0] + "|" + luchadorTurno[1]
                + ".Decision:" + decisionTurno[0] + "|" + decisionTurno[1];
            for (int m = 0; m < 2; m++)
            {
                if (intentoEscape[m, luchadorTurno[m]])
                    texto += ".Player " + (m + 1) + " escaping";
            }
            informacionTurnos[turno] = texto;
        }
    }
}
