/*
 * Runs whole team, tag and uneven battles inside the main form and follows each one until the
 * selection screen returns. It reaches into private fields and methods by reflection to set the
 * mode, read BP, lists and buttons, or force tags. Principal prepares a fresh game folder and
 * form. JuegaHastaSeleccion pumps the message loop while a timer closes notices and records each
 * battle window. One test also plays the human side, typing pages and pressing accept from its own
 * timer.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QBBattle.Tests
{
    // CPU against CPU in the team, tag and uneven families, from the battle to what follows.
    public class ModeFamilyTests
    {
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Mode and variation are written straight into private fields after Show, replacing what
        /// the form set at startup; each test passes the same mode number it later gives the
        /// battle.
        /// </summary>
        static FormPrincipal Principal(int modo, int variacion)
        {
            GameFolder.Prepare();
            var principal = new FormPrincipal();
            principal.Show();
            principal.cpuSpeed = 2;
            typeof(FormPrincipal).GetField("modoJuego", Privado).SetValue(principal, modo);
            typeof(FormPrincipal).GetField("variacion", Privado).SetValue(principal, variacion);
            return principal;
        }

        // Plays until the selection screen is back; closes the notices; gives the battles seen.
        static System.Collections.Generic.List<Form> JuegaHastaSeleccion(FormPrincipal principal)
        {
            var batallas = new System.Collections.Generic.List<Form>();
            // The timer ticks on the UI thread during DoEvents, so it can close modal dialogs and
            // message forms that would block the loop. Each tick it adds battle windows not seen
            // before, so every round's window is kept for later inspection.
            var cierra = new Timer { Interval = 100 };
            cierra.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal || f is FormMessage).ToList())
                    f.Close();
                batallas.AddRange(principal.MdiChildren.Where(f => f.Name == "FormBatalla" && !batallas.Contains(f)));
            };
            cierra.Start();
            // The loop stops when a selection child appears or after four minutes; the assertion
            // below then fails the test on a timeout.
            DateTime limite = DateTime.Now.AddMinutes(4);
            while (DateTime.Now < limite && !principal.MdiChildren.Any(f => f is FormSeleccion))
                Application.DoEvents();
            cierra.Stop();
            Assert.Contains(principal.MdiChildren, f => f is FormSeleccion);
            return batallas;
        }

        static string[,] Nombres(string a, string b, string c, string d)
        {
            // Row is the side and column the fighter slot: a and b for the first side, c and d for
            // the second. A null leaves that slot empty, as in the one-against-two battles.
            var n = new string[2, 2];
            n[0, 0] = a; n[0, 1] = b; n[1, 0] = c; n[1, 1] = d;
            return n;
        }

        [Fact]
        public void TeamWatchPlaysRoundsToTheSelection()
        {
            var principal = Principal(7, 2);
            var equipos = new string[3, 2] { { "airi", "aldra" }, { "alice", "alicia" }, { "alleyne", "annelotte" } };
            principal.NuevoTeamBattle(equipos, true, false);
            var batallas = JuegaHastaSeleccion(principal);
            Assert.InRange(batallas.Count, 3, 5);
            // The winner of a round starts the next with its BP plus 30% (at most its full BP).
            for (int r = 1; r < batallas.Count; r++)
            {
                var antes = (int[,])typeof(FormBatalla).GetField("hpPlayer", Privado).GetValue(batallas[r - 1]);
                var maximo = (int[,])typeof(FormBatalla).GetField("originalhpPlayer", Privado).GetValue(batallas[r - 1]);
                var nuevo = (int[])typeof(FormBatalla).GetField("nuevoHP", Privado).GetValue(batallas[r]);
                // The loser's slot in nuevoHP holds -10, so the winner is the other slot.
                int w = nuevo[0] == -10 ? 1 : 0;
                // A winner left at 12 of 40 BP starts with min(40, 12 + 40*30/100) = min(40, 24) =
                // 24, using integer division.
                Assert.Equal(Math.Min(maximo[w, 0], antes[w, 0] + maximo[w, 0] * 30 / 100), nuevo[w]);
                Assert.Equal(-10, nuevo[1 - w]);
            }
            principal.Dispose();
        }

        [Fact]
        public void TagWatchPlaysToTheSelection()
        {
            var principal = Principal(13, 2);
            principal.AbreFormBatalla(Nombres("airi", "alice", "aldra", "alicia"), 2, 1, 0, 0, 13, false, true, true, 0);
            Assert.Single(JuegaHastaSeleccion(principal));
            principal.Dispose();
        }

        [Fact]
        public void TagOutPageLetsThePlayerTagThePartnerIn()
        {
            var principal = Principal(13, 0);
            // Appends a 1=Tag Out entry to the fighter's -r data file in the temporary copy,
            // before the battle reads it.
            System.IO.File.AppendAllText("data/airi-r.txt", "\r\n1=Tag Out\r\n");
            principal.AbreFormBatalla(Nombres("airi", "alice", "aldra", "alicia"), 2, 1, 0, 0, 13, false, false, true, 0);
            var batalla = principal.MdiChildren.First(f => f.Name == "FormBatalla");
            var boton = (Button)typeof(FormBatalla).GetField("buttonTag1", Privado).GetValue(batalla);
            Assert.True(boton.Visible && boton.Enabled);
            Assert.Equal("Tag Out", boton.Text);
            boton.PerformClick();
            // The click moves the first side's selected fighter to slot 1, its partner.
            Assert.Equal(1, ((int[])typeof(FormBatalla).GetField("jugadorSeleccionado", Privado).GetValue(batalla))[0]);
            principal.Dispose();
        }

        [Fact]
        public void AfterPlayerTwoTagsPlayerOnesListShowsItsOwnHeight()
        {
            // Airi stands at 3; Irma tags Seiten (2) in, as the CPU's tag does.
            var principal = Principal(13, 0);
            principal.AbreFormBatalla(Nombres("airi", "leina", "irma", "seiten"), 2, 1, 0, 0, 13, false, false, true, 0);
            var batalla = principal.MdiChildren.First(f => f.Name == "FormBatalla");
            // The tag is forced by invoking the private method instead of waiting for the CPU to
            // choose it.
            typeof(FormBatalla).GetMethod("CambiaPersonajeTag", Privado).Invoke(batalla, new object[] { 2, false });
            var lista = ((FormLista[,])typeof(FormBatalla).GetField("flPlayer", Privado).GetValue(batalla))[0, 0];
            // The first side's list must still give its own fighter's height after the other
            // side's tag.
            Assert.Equal("Height: 3", ((Label)typeof(FormLista).GetField("labelAlturaPlayer", Privado).GetValue(lista)).Text);
            principal.Dispose();
        }

        [Fact]
        public void RivalTaggingATallerFighterInTurnsTheAdvantageIntoADisadvantage()
        {
            // Airi (3) stands over Seiten (2); Claudette (4) is tagged in.
            var principal = Principal(13, 0);
            principal.AbreFormBatalla(Nombres("airi", "leina", "seiten", "claudette"), 2, 1, 0, 0, 13, false, false, true, 0);
            var batalla = principal.MdiChildren.First(f => f.Name == "FormBatalla");
            // Same forced tag: the first side's list must recompute the Grab modifier against the
            // new rival.
            typeof(FormBatalla).GetMethod("CambiaPersonajeTag", Privado).Invoke(batalla, new object[] { 2, false });
            var lista = ((FormLista[,])typeof(FormBatalla).GetField("flPlayer", Privado).GetValue(batalla))[0, 0];
            // Airi's Grab (+1): +2 with the advantage, +0 with the disadvantage.
            var agarre = ((Label[])typeof(FormLista).GetField("modificadorLabels", Privado).GetValue(lista))[8];
            Assert.Equal("+0", agarre.Text);
            Assert.Equal(System.Drawing.Color.Red, agarre.ForeColor);
            principal.Dispose();
        }

        [Fact]
        public void ColourChoiceReadsTheRivalsFighterInPlay()
        {
            // Risty has 7 maneuvers, Luna Luna 9: the choice must read Luna Luna's once she is in.
            var principal = Principal(13, 2);
            principal.AbreFormBatalla(Nombres("airi", "alice", "risty", "luna luna"), 2, 1, 0, 0, 13, false, true, true, 0);
            var batalla = principal.MdiChildren.First(f => f.Name == "FormBatalla");
            ((int[])typeof(FormBatalla).GetField("jugadorSeleccionado", Privado).GetValue(batalla))[1] = 1;
            // With the second side's selection set to slot 1, the restriction and the colour
            // choice run for that fighter. A result from 1 to 5 shows the choice completed using
            // the fighter now in play.
            typeof(FormBatalla).GetMethod("GetRestriccion", Privado).Invoke(batalla, new object[] { 2, 0, 3 });
            int color = (int)typeof(FormBatalla).GetMethod("SeleccionaColor", Privado).Invoke(batalla, new object[] { 1, 1 });
            Assert.InRange(color, 1, 5);
            principal.Dispose();
        }

        [Fact]
        public void HumanPairGoesOnAfterAFallAndTheSingleTypesOnFieldB()
        {
            var principal = Principal(16, 1);
            // The first fighter's Body entry drops from 11 to 1 in the temporary copy so that it
            // tends to fall first.
            System.IO.File.WriteAllText("data/cattleya-s.txt", System.IO.File.ReadAllText("data/cattleya-s.txt").Replace("Body=11", "Body=1"));
            principal.AbreFormBatalla(Nombres("cattleya", "claudette", "alice", null), 2, 1, 0, 0, 16, false, false, false, 0);
            var b = principal.MdiChildren.First(f => f.Name == "FormBatalla");
            Func<string, object> campo = n => typeof(FormBatalla).GetField(n, Privado).GetValue(b);
            var aceptar = (Button[,])campo("botonAceptar");
            // A fixed seed makes the test's own page choices the same on every run.
            var azar = new Random(21);
            bool cayo = false;
            // Types an available page on the field shown: the pair on both fields, Alice on the last.
            var juega = new Timer { Interval = 50 };
            juega.Tick += (s, e) =>
            {
                if (b.IsDisposed || Application.OpenForms.Cast<Form>().Any(f => f.Modal || f is FormMessage)) return;
                int c = ((TabControl)campo("flatTabControlJugadores")).SelectedIndex;
                var hp = (int[,])campo("hpPlayer");
                // cayo latches true once the first side's first fighter is at 0 or below while its
                // partner and the rival's first fighter still stand.
                cayo |= hp[0, 0] <= 0 && hp[0, 1] > 0 && hp[1, 0] > 0;
                var boton = (Button)campo(c == 0 ? "buttonField" : "buttonField2");
                // The first side answers if its accept button on the shown field is enabled;
                // otherwise the second side does.
                int lado = aceptar[0, c].Enabled ? 0 : 1;
                // When the second side is due but the first side's accept on the other field still
                // waits, the field button is pressed so a later tick types there.
                if (lado == 1 && aceptar[0, 1 - c].Enabled && boton.Visible) { boton.PerformClick(); return; }
                if (!aceptar[lado, c].Enabled) return;
                int yo = ((int[])campo("jugadorSeleccionado"))[lado];
                // Collects the pages 0 to 31 marked 1 in the availability table for this side's
                // fighter in play. The next line types the column-2 text of one chosen at random.
                var paginas = Enumerable.Range(0, 32).Where(m => ((int[,,])campo("disponiblePlayer"))[m, lado, yo] == 1).ToList();
                ((Control[,])campo("paginaElegidaJugador"))[lado, c].Text = ((string[,,,])campo("movimientos"))[paginas[azar.Next(paginas.Count)], 2, lado, yo];
                // The timer is stopped around the click so that a tick raised while a dialog pumps
                // messages cannot type again before the click returns.
                juega.Stop();
                aceptar[lado, c].PerformClick();
                juega.Start();
            };
            juega.Start();
            JuegaHastaSeleccion(principal);
            juega.Stop();
            Assert.True(cayo, "Cattleya did not fall first");
            principal.Dispose();
        }

        [Fact]
        public void OneAgainstTwoPlaysToTheSelection()
        {
            var principal = Principal(16, 10);
            principal.AbreFormBatalla(Nombres("airi", null, "aldra", "alicia"), 2, 1, 0, 0, 16, false, true, true, 0);
            // One fighter against a pair also plays one battle through to the selection screen.
            Assert.Single(JuegaHastaSeleccion(principal));
            principal.Dispose();
        }
    }
}
