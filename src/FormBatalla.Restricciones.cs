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
 *   Timer N <text>       <text> (preconditions + effect) also holds on the next N turns
 *   Repeat <text>        <text> holds on every later turn of the battle
 *   Opponent <text>      <text> is applied to the opponent instead, next turn
 *   Cancel <text>        the opponent's restriction with exactly that text is ignored this turn
 *   Choose color         this fighter picks a colour; the opponent cannot use it next turn
 *   Declare color        the opponent declares a colour and may use only that colour next turn
 *   Hypnosis <text>      the opponent is hypnotised; once it gives in, <text> applies to it
 *
 * Examples (in data/<name>-r.txt):
 *   7=Restrict 2-4                     on page 7 maneuvers 2 and 4 are not available
 *   9=Only 6-8-10                      on page 9 only maneuvers 6, 8 and 10 are
 *   11=Restrict D                      no red maneuvers after page 11
 *   13=Score Restrict 20               no maneuver 20 after page 13 if this fighter scored
 *   15=Not Score Page turn 21          page 15 turns to page 21 when this fighter did not score
 *   17=Page 33-35 Only 2-12            only 2 and 12 if the opponent is on page 33 or 35
 *   19=Timer 2 Restrict 30             maneuver 30 is lost for this turn and the next two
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
        private void GetRestriccion(int jugador, int danyoRecibido, int paso) { }
        private void GuardaTurno() { }
    }
}
