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
            var cierra = new Timer { Interval = 100 };
            cierra.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal || f is FormMessage).ToList())
                    f.Close();
                batallas.AddRange(principal.MdiChildren.Where(f => f.Name == "FormBatalla" && !batallas.Contains(f)));
            };
            cierra.Start();
            DateTime limite = DateTime.Now.AddMinutes(4);
            while (DateTime.Now < limite && !principal.MdiChildren.Any(f => f is FormSeleccion))
                Application.DoEvents();
            cierra.Stop();
            Assert.Contains(principal.MdiChildren, f => f is FormSeleccion);
            return batallas;
        }

        static string[,] Nombres(string a, string b, string c, string d)
        {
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
                int w = nuevo[0] == -10 ? 1 : 0;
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
            System.IO.File.AppendAllText("data/airi-r.txt", "\r\n1=Tag Out\r\n");
            principal.AbreFormBatalla(Nombres("airi", "alice", "aldra", "alicia"), 2, 1, 0, 0, 13, false, false, true, 0);
            var batalla = principal.MdiChildren.First(f => f.Name == "FormBatalla");
            var boton = (Button)typeof(FormBatalla).GetField("buttonTag1", Privado).GetValue(batalla);
            Assert.True(boton.Visible && boton.Enabled);
            Assert.Equal("Tag Out", boton.Text);
            boton.PerformClick();
            Assert.Equal(1, ((int[])typeof(FormBatalla).GetField("jugadorSeleccionado", Privado).GetValue(batalla))[0]);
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
            typeof(FormBatalla).GetMethod("GetRestriccion", Privado).Invoke(batalla, new object[] { 2, 0, 3 });
            int color = (int)typeof(FormBatalla).GetMethod("SeleccionaColor", Privado).Invoke(batalla, new object[] { 1, 1 });
            Assert.InRange(color, 1, 5);
            principal.Dispose();
        }

        [Fact]
        public void OneAgainstTwoPlaysToTheSelection()
        {
            var principal = Principal(16, 10);
            principal.AbreFormBatalla(Nombres("airi", null, "aldra", "alicia"), 2, 1, 0, 0, 16, false, true, true, 0);
            Assert.Single(JuegaHastaSeleccion(principal));
            principal.Dispose();
        }
    }
}
