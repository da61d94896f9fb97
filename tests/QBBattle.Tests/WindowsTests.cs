/*
 * Drives three game windows through their private members: the ranking form saving a score to
 * save.dat, the same form's continue button with an empty name, and the results form's upgrade
 * plus and minus buttons. Two reflection helpers reach private fields and handlers by name. The
 * tests that touch save.dat call GameFolder.Prepare first.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QBBattle.Tests
{
    public class WindowsTests
    {
        /// <summary>
        /// Reads a private instance field by name; a misspelled name makes GetField return null, so
        /// the GetValue call throws.
        /// </summary>
        static object Campo(object o, string nombre) =>
            o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a private instance method by name; args must match its parameters, such as
        /// sender and EventArgs for click handlers.
        /// </summary>
        static void Llama(object o, string nombre, params object[] args) =>
            o.GetType().GetMethod(nombre, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        [Fact]
        public void LossEntersScoreInRankOrderAndKeepsTheRecords()
        {
            GameFolder.Prepare();
            new FormPrincipal().Dispose(); // writes the ranking head of save.dat
            // Text appended after the ranking lets the last assertion check that saving leaves
            // whatever follows the entries unchanged.
            File.AppendAllText("save.dat", "record");
            // Two fighters of player 1: 50 + 20 = 70, between the shipped 80 and 60.
            var ranking = new FormRanking("./", "Leina", new int[,] { { 50, 20 }, { 999, 0 } }, 0, 0, 5, 0, 1);
            ((TextBox)Campo(ranking, "textBoxNombre")).Text = "Tester";
            // Runs the save directly, without showing the form or clicking its button.
            Llama(ranking, "GuardaRanking");

            // Each entry is read as two length-prefixed strings and then an Int32, in that order.
            var lector = new BinaryReader(new MemoryStream(File.ReadAllBytes("save.dat")));
            var puntos = new int[5];
            for (int i = 0; i < 5; i++)
            {
                string nombre = lector.ReadString(), personaje = lector.ReadString();
                puntos[i] = lector.ReadInt32();
                // A score of 70 sorts after 100 and 80, so the new entry lands at index 2.
                if (i == 2) Assert.Equal("Tester/Leina", nombre + "/" + personaje);
            }
            // Five entries are read before the appended text, so inserting 70 pushes the former
            // lowest score out of the list.
            Assert.Equal(new[] { 100, 80, 70, 60, 40 }, puntos);
            Assert.Equal("record", new string(lector.ReadChars(10)));
        }

        [Fact]
        public void LossWithAnEmptyNameEntersNothing()
        {
            GameFolder.Prepare();
            var principal = new FormPrincipal();
            principal.Show();
            // Takes a byte snapshot so that an unchanged file afterwards proves nothing was
            // written.
            byte[] antes = File.ReadAllBytes("save.dat");
            var ranking = new FormRanking("./", "Leina", new int[,] { { 50, 20 }, { 999, 0 } }, 0, 0, 0, 0, 1);
            ranking.MdiParent = principal;
            ranking.Show();
            // The name box was never filled, so continuing must leave the ranking unsaved.
            Llama(ranking, "buttonSigue_Click", null, EventArgs.Empty);
            Assert.Equal(antes, File.ReadAllBytes("save.dat"));
            principal.Close();
        }

        [Fact]
        public void PlusThenMinusRestoresExperienceAndUpgrades()
        {
            var movimientos = new string[32, 8, 2, 1];
            string[][] filas = { new[] { "Attack", "Long Slash From The Left Side", "2", "0", "1", "D" }, new[] { "Attack", "Long Thrust From The Right Side", "4", "0", "0/1", "D" }, new[] { "Defense", "Long Block With The Great Shield", "6", "0", "2", "G" } };
            for (int i = 0; i < filas.Length; i++)
                for (int f = 0; f < 6; f++)
                    movimientos[i, f, 0, 0] = filas[i][f];
            // Every pending slot starts at -1.
            var pendientes = new int[10, 2, 1];
            for (int i = 0; i < 10; i++) pendientes[i, 0, 0] = -1;
            // Body points 10 (the price of an upgrade); 30 XP stored plus 15 won.
            var resultado = new FormResultado("./", new[,] { { "Leina" }, { "Risty" } }, new int[2, 1], new[,] { { 30 }, { 0 } },
                new[,] { { 10 }, { 15 } }, new int[2, 1], movimientos, new int[32, 2, 1], new[,] { { "" }, { "" } }, pendientes,
                0, 0, 0, false, true, 1, 1, "1", true);
            resultado.Show();
            var mas = (Button[])Campo(resultado, "masButtons");
            var menos = (Button[])Campo(resultado, "menosButtons");
            var xp = (int[])Campo(resultado, "actualExperiencia");
            var mejoras = (int[,,])Campo(resultado, "mejoras");
            var colores = (string[,])Campo(resultado, "colorMejoras");
            var ataques = (int[,,])Campo(resultado, "numeroAtaques");

            // 30 stored plus 15 won gives 45; one upgrade at the body-point price of 10 leaves 35.
            Llama(resultado, "buttonMas_Click", mas[0], EventArgs.Empty);
            Assert.Equal(35, xp[0]);
            Assert.Equal(1, mejoras[0, 0, 0]);
            Assert.Equal("D", colores[0, 0]);
            // Only the other red move is left to buy.
            Assert.Equal(1, ataques[0, 0, 0]);
            Assert.Equal(-1, ataques[1, 0, 0]);
            Assert.False(mas[2].Visible);

            Llama(resultado, "buttonMenos_Click", menos[0], EventArgs.Empty);
            // Undoing the upgrade refunds its 10 points: 35 + 10 = 45.
            Assert.Equal(45, xp[0]);
            Assert.Equal(0, mejoras[0, 0, 0]);
            Assert.Equal("", colores[0, 0]);
            Assert.Equal(-1, ataques[0, 0, 0]);
            // Every upgrade undone: the grapple can be bought again.
            Assert.True(mas[2].Visible);
            resultado.Close();
        }
    }
}
