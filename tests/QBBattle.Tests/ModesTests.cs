/*
 * Exercises the game's modes (team, drake and tag tournaments, the plain tournament draw, arcade,
 * story, challenge and tutorial) by calling FormPrincipal's entry points directly and checking the
 * child windows they open. Principal shows the main window and writes the mode number into
 * modoJuego by reflection before any entry point runs. The mode screens step on a
 * System.Timers.Timer, so Tick calls their OnTimedEvent on the test thread to advance them one
 * step at a time without waiting. Where a test needs a known team list, roster or save record, it
 * rewrites that file in the copied game folder first.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QBBattle.Tests
{
    public class ModesTests
    {
        /// <summary>
        /// Private instance members only. A missing name makes the following GetValue or SetValue
        /// throw.
        /// </summary>
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The field is looked up on the object's runtime type. A private field declared on a base
        /// class is therefore not found.
        /// </summary>
        static object Campo(object o, string nombre) => o.GetType().GetField(nombre, Privado).GetValue(o);

        /// <summary>
        /// The value must be assignable to the field's type, for example a boxed int for modoJuego
        /// or a string[] for rival.
        /// </summary>
        static void Pon(object o, string nombre, object valor) => o.GetType().GetField(nombre, Privado).SetValue(o, valor);

        // One timer tick of the mode's screen, as its System.Timers.Timer would run it.
        static void Tick(Form f) => f.GetType().GetMethod("OnTimedEvent", Privado).Invoke(f, new object[] { null, null });

        static FormPrincipal Principal(int modo)
        {
            // Each test builds its own main window. The mode numbers passed in (3, 5, 6, 9, 12,
            // 14, 18, 19) are taken as given.
            var f = new FormPrincipal();
            f.Show();
            Pon(f, "modoJuego", modo);
            return f;
        }

        [Fact]
        public void TeamTournamentNamesTheDrawnTeamsAndSendsTheFinalistToTheBoss()
        {
            GameFolder.Prepare();
            // A team with a fighter that is not installed sorts first and is dropped by the draw.
            File.WriteAllText("config/teams list.txt", "[Edit Teams]\nA\nB\nC\nD\nE\nF\nG\nH\n[Player Teams]\naaron, airi, leina: Ghosts\n" +
                "elina, melona, sigui: Court Blades\nkatja, iroha, alice: Gate Keepers*\n");
            var f = Principal(9);
            // The player's team is given in a different order from its list entry, elina, melona,
            // sigui, yet it still ends up named Court Blades in slot 0.
            f.EmpiezaTeamTorneo(new[] { "sigui", "elina", "melona" });
            var torneo = (FormTorneoTeam)f.MdiChildren[0];
            // participantes holds nine team names, with slot 8 for the team met last.
            // componenteEquipos holds three members for each slot.
            var nombres = (string[])Campo(torneo, "participantes");
            var equipos = (string[,])Campo(torneo, "componenteEquipos");
            Assert.Equal("Court Blades", nombres[0]);
            Assert.Equal("Gate Keepers", nombres[8]);
            // The order of members within the last team is not fixed, so both sides are sorted
            // before they are compared.
            Assert.Equal(new[] { "alice", "iroha", "katja" }, new[] { equipos[8, 0], equipos[8, 1], equipos[8, 2] }.OrderBy(n => n));

            // The first match saves the draw; each result then moves its winner on.
            f.GuardaTeamTournament(nombres, equipos);
            torneo.Close();
            // Winners by slot: 0, 2, 4 and 6 in the first round, then 0 and 4, then 0 again. Court
            // Blades wins every round.
            foreach (int i in new[] { 0, 2, 4, 6, 0, 4, 0 })
                f.GanaCombateTorneo(nombres[i], 1);
            // The bracket reopens as the first child. One Tick lets it write the label of the
            // match that follows.
            f.NuevoCombateTeamTorneo();
            torneo = (FormTorneoTeam)f.MdiChildren[0];
            Tick(torneo);
            Assert.Equal("Last Match: Court Blades vs Gate Keepers", ((Label)Campo(torneo, "labelNombreCombate")).Text);
            torneo.Close();
        }

        [Fact]
        public void DrakeTournamentAfterAQBTournamentDrawsNewTeamsAndALoneColdDrake()
        {
            GameFolder.Prepare();
            var f = Principal(9);
            f.EmpiezaTeamTorneo(new[] { "irma", "melpha", "nowa" });
            var torneo = (FormTorneoTeam)f.MdiChildren[0];
            var antes = (string[,])Campo(torneo, "componenteEquipos");
            // The draw saved here is what the second draw is checked against.
            f.GuardaTeamTournament((string[])Campo(torneo, "participantes"), antes);
            torneo.Close();
            Pon(f, "modoJuego", 12);
            // The same entry point, called under mode 12, draws again with the same player team.
            f.EmpiezaTeamTorneo(new[] { "irma", "melpha", "nowa" });
            var equipos = (string[,])Campo(f.MdiChildren[0], "componenteEquipos");
            // The team in slot 8 is cold drake alone in the middle place, with both other places
            // null.
            Assert.Equal(new[] { null, "cold drake", null }, new[] { equipos[8, 0], equipos[8, 1], equipos[8, 2] });
            // No team in slots 1 to 7 of the new draw may repeat, member for member, a team in
            // slots 1 to 8 of the saved draw. Slot 0, the player's team, is left out.
            for (int i = 1; i < 8; i++)
                for (int j = 1; j < 9; j++)
                    Assert.False(equipos[i, 0] == antes[j, 0] && equipos[i, 1] == antes[j, 1] && equipos[i, 2] == antes[j, 2]);
            f.MdiChildren[0].Close();
        }

        [Fact]
        public void TagTournamentSendsEachWinningPairWithItsOwnMembersToTheNextRound()
        {
            GameFolder.Prepare();
            // Pair names with a small word, which the bracket shows capitalised.
            File.WriteAllText("config/tags list.txt", "[Edit Tags]\n" + string.Join("\n", Enumerable.Range(1, 16).Select(i => "Pair and " + i)) +
                "\n[Player Tags]\nalice, katja: Gate Pair*\nsigui, elina: Royal Pair*\n");
            var f = Principal(14);
            f.EmpiezaTorneo(new[] { "airi", "nowa" });
            var torneo = (FormTorneo)f.MdiChildren[0];
            var nombres = (string[])Campo(torneo, "participantes");
            var equipos = (string[,])Campo(torneo, "componenteEquipos");
            f.GuardaTagTournament(nombres, equipos);
            torneo.Close();

            // The first pair of each first-round match wins; the 9th match pits slot 0 against slot 2.
            for (int i = 0; i < 16; i += 2)
                f.GanaCombateTagTorneo(new[,] { { equipos[i, 0], equipos[i, 1] }, { equipos[i + 1, 0], equipos[i + 1, 1] } }, 1);
            f.NuevoCombateTorneo();
            torneo = (FormTorneo)f.MdiChildren[0];
            // The battle exists only after two steps of the bracket screen, which the Single below
            // relies on.
            Tick(torneo);
            Tick(torneo);
            var batalla = f.MdiChildren.OfType<FormBatalla>().Single();
            // namePlayer is [side, member]. Side 0 must be slot 0's pair and side 1 slot 2's pair,
            // each with its own two members.
            var luchan = (string[,])Campo(batalla, "namePlayer");
            Assert.Equal(new[] { equipos[0, 0], equipos[0, 1], equipos[2, 0], equipos[2, 1] },
                new[] { luchan[0, 0], luchan[0, 1], luchan[1, 0], luchan[1, 1] });
            batalla.Close();
        }

        [Fact]
        public void TournamentWithTheEighteenFightersItAsksForDrawsFifteenDifferentRivals()
        {
            GameFolder.Prepare();
            // Eighteen fighters are kept, and every other -m data file is deleted, so the draw
            // works from exactly this pool.
            var quedan = "airi aldra alice alicia alleyne annelotte cattleya claudette despina gretel echidna elina irma leina nowa risty tomoe zara".Split(' ');
            foreach (string fichero in Directory.GetFiles("data", "*-m.txt"))
                if (!quedan.Contains(Path.GetFileName(fichero).Replace("-m.txt", "")))
                    File.Delete(fichero);
            var f = Principal(3);
            // The draw runs on a background thread, so a draw that loops forever fails the Join
            // after 30 seconds instead of hanging the run. Being a background thread, it does not
            // keep the process alive.
            var sorteo = new System.Threading.Thread(() => f.EmpiezaTorneo(new[] { "airi" })) { IsBackground = true };
            sorteo.Start();
            Assert.True(sorteo.Join(30000), "the draw never ended");
            // Entry 0 is the player. The next fifteen are the rivals, which must all differ and
            // none be null.
            var rivales = ((string[])Campo(f, "participantesTorneo")).Skip(1).Take(15).ToList();
            Assert.Equal(15, rivales.Distinct().Count());
            Assert.DoesNotContain(null, rivales);
        }

        [Fact]
        public void ArcadeRouteEndsWithTheFightersRivalAndBossAfterSixOthers()
        {
            GameFolder.Prepare();
            var f = Principal(5);
            f.EmpiezaArcade("elina");
            var arcade = (FormArcade)f.MdiChildren[0];
            // ruta is elina's ladder of eight distinct opponents, with the last two places fixed.
            var ruta = (string[])Campo(arcade, "ruta");
            Assert.Equal(new[] { "leina", "aldra" }, ruta.Skip(6));
            Assert.Equal(8, ruta.Distinct().Count());
            // The player's own fighter never appears on her ladder.
            Assert.DoesNotContain("elina", ruta);
            Assert.Contains(ruta[3], new[] { "iroha", "katja" });
            arcade.Close();
        }

        [Fact]
        public void ArcadeLadderThatCannotBeFilledGoesBackToTheSelectScreenAfterASlowOK()
        {
            GameFolder.Prepare();
            var f = Principal(5);
            // The "Please add more characters" box is read for 7 s, past two of the screen's steps.
            var lee = new Timer { Interval = 7000 };
            // The timer fires once: it stops itself, then closes every modal box that is open.
            lee.Tick += (s, e) =>
            {
                lee.Stop();
                foreach (Form caja in Application.OpenForms.Cast<Form>().Where(c => c.Modal).ToList())
                    caja.Close();
            };
            lee.Start();
            f.EmpiezaArcade("alice");
            // Pumping for 5 s after the call lets the arcade screen take its remaining steps
            // before the assert.
            DateTime limite = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < limite)
                Application.DoEvents();

            // Single requires the select screen to be the only child left, so the arcade screen
            // must be gone.
            Assert.IsType<FormSeleccion1P>(f.MdiChildren.Single());
            f.Dispose();
        }

        [Fact]
        public void StoryChapterGoesOnAfterAWinAndFightsAgainAfterALoss()
        {
            GameFolder.Prepare();
            var f = Principal(18);
            f.EmpiezaHistoria("leina", 1);
            // Judging by the asserts, a second argument of 2 follows a won chapter and 1 a lost
            // one.
            f.ContinuaHistoria("leina", 2);
            var historia = f.MdiChildren.OfType<FormHistoria>().Last();
            Assert.Equal("Save and go to next chapter", ((Button)Campo(historia, "buttonNext")).Text);
            Assert.Equal(2, Campo(historia, "siguienteCapitulo"));

            f.ContinuaHistoria("leina", 1);
            historia = f.MdiChildren.OfType<FormHistoria>().Last();
            Assert.Equal("Fight!", ((Button)Campo(historia, "buttonNext")).Text);
            // After a loss the same chapter fight is offered again, with risty as the opponent.
            Assert.Equal("risty", Campo(historia, "fighter2a"));
            // MdiChildren returns an array, so closing children inside the loop does not disturb
            // the iteration.
            foreach (Form hijo in f.MdiChildren) hijo.Close();
        }

        [Fact]
        public void ChallengeRivalGetsThreeUpgradesARoundOnUpgradableMovesOnly()
        {
            GameFolder.Prepare();
            // A saved record at challenge round 2 (the third): the rival gets 9 upgrades.
            using (var w = new BinaryWriter(File.Create("save.dat")))
            {
                // BinaryWriter writes each string length-prefixed and each int as four bytes. The
                // record must match the order in which the game reads it back, because any change
                // in order or count shifts every later value.
                for (int i = 0; i < 5; i++) { w.Write(""); w.Write(""); w.Write(0); }
                w.Write(new Libreria.Book().CambiaNombre("elina"));
                w.Write(3); w.Write(0); w.Write(0); w.Write(0);
                for (int i = 0; i < 32; i++) w.Write(0);
                w.Write("");
                for (int i = 0; i < 10; i++) w.Write(-1);
                // The last value is round 2. At three upgrades a round, the rival should carry 3 ×
                // 3 = 9.
                w.Write(2);
            }
            var f = Principal(6);
            Pon(f, "variacion", 1);
            f.EmpiezaChallenge(new[] { "elina" });
            var reto = (FormChallenge)f.MdiChildren[0];
            // The rival is forced to airi before the tick, so the upgrades can be checked against
            // airi's move data.
            Pon(reto, "rival", new[] { "airi" });
            Tick(reto);

            // mejoras[j, 1, 0] is read for each of the 32 moves of the rival side.
            var mejoras = (int[,,])Campo(reto, "mejoras");
            var libro = new Libreria.Book();
            libro.CargaInfo("./data/airi-s.txt");
            var movimientos = libro.DevuelveMovimientos();
            int total = 0;
            for (int j = 0; j < 32; j++)
            {
                total += mejoras[j, 1, 0];
                // A move whose fifth column reads -9 in airi's data must receive no upgrade.
                if (mejoras[j, 1, 0] > 0) Assert.NotEqual("-9", movimientos[j, 4]);
            }
            Assert.Equal(9, total);

            // Lost and continued: the same rival comes back with its upgrades.
            Tick(reto);
            // While NuevoCombateChallenge runs, each tick clicks buttonSi on any FormContinua,
            // which is what continues the challenge after the loss.
            var sigue = new Timer { Interval = 100 };
            sigue.Tick += (s, e) =>
            {
                foreach (var c in Application.OpenForms.OfType<FormContinua>().ToList())
                    ((Button)Campo(c, "buttonSi")).PerformClick();
            };
            sigue.Start();
            f.NuevoCombateChallenge(true);
            sigue.Stop();
            // The rebuilt challenge screen must carry the same upgrade count for each move.
            var otra = (int[,,])Campo(f.MdiChildren.OfType<FormChallenge>().Single(), "mejoras");
            for (int j = 0; j < 32; j++)
                Assert.Equal(mejoras[j, 1, 0], otra[j, 1, 0]);
            f.Dispose();
        }

        [Fact]
        public void TutorialLessonIsClearedByItsMissionAndFailedWhenTheFightEndsFirst()
        {
            GameFolder.Prepare();
            var f = Principal(19);
            // The modal briefing is answered by a timer: it notes Cleared/Failed and closes.
            var vistos = new System.Collections.Generic.List<string>();
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                foreach (var t in Application.OpenForms.OfType<FormTutorial>().ToList())
                {
                    // Records S for cleared, N for failed, and an empty string when the briefing
                    // shows neither.
                    vistos.Add(((Label)Campo(t, "labelCleared")).Visible ? "S" : ((Label)Campo(t, "labelFailed")).Visible ? "N" : "");
                    t.Close();
                }
            };
            reloj.Start();
            // cargarTutorial loads the lessons before a lesson number is chosen.
            typeof(FormPrincipal).GetMethod("cargarTutorial", Privado).Invoke(f, null);
            Pon(f, "tutorialActual", 1); // "Action: Hit ... Opponent: 2"
            f.comienzaTutorial();
            var batalla = (FormBatalla)f.MdiChildren[0];
            var paginas = (MaskedTextBox[,])Campo(batalla, "paginaElegidaJugador");
            var tanteo = (bool[,])Campo(batalla, "scorePlayer");
            var comprueba = typeof(FormBatalla).GetMethod("comprobarTutorial", Privado);
            // Pages 10 and 2 are set for the two sides. With no score yet, the first check must
            // show neither mark.
            paginas[0, 0].Text = "10"; paginas[1, 0].Text = "2";
            comprueba.Invoke(batalla, null);
            // Setting player one's score flag meets the mission, so the next check clears the
            // lesson.
            tanteo[0, 0] = true;
            comprueba.Invoke(batalla, null);
            tanteo[0, 0] = false;
            // With the score cleared and finPartida set, the fight has ended without the mission,
            // so the lesson fails.
            Pon(batalla, "finPartida", true);
            comprueba.Invoke(batalla, null);
            reloj.Stop();
            Assert.Equal(new[] { "", "S", "N" }, vistos);
            batalla.Close();
        }
    }
}
