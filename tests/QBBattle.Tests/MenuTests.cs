/*
 * Drives the main form's private menu handlers by reflection, as clicks would, inside a fresh copy
 * of the game folder. It checks that saved replays load back with their own turns and menu label.
 * It checks that options and language survive into a new form through system.cfg, and that turning
 * descriptions on loads the glossary when the config had them off.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QBBattle.Tests
{
    public class MenuTests
    {
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field by name; with a misspelled name GetField returns null and
        /// the call throws.
        /// </summary>
        static object Campo(FormPrincipal f, string nombre) => typeof(FormPrincipal).GetField(nombre, Privado).GetValue(f);

        static ToolStripMenuItem Item(FormPrincipal f, string nombre) => (ToolStripMenuItem)Campo(f, nombre);

        // Clicks a menu item as the menu does: its handler with the item as sender.
        static void Pulsa(FormPrincipal f, string manejador, string item) =>
            typeof(FormPrincipal).GetMethod(manejador, Privado).Invoke(f, new object[] { Item(f, item), EventArgs.Empty });

        [Fact]
        public void SavedReplayLoadsBackWithItsOwnMoves()
        {
            GameFolder.Prepare();
            var f = new FormPrincipal();
            string[] combate = { "Mode:16", "Characters:ann.|bea.cid.|", "BP:30.|30.30.|", "1P:Human.2P:CPU.", "Upgrades:0|0-0|" };
            f.AlmacenaReplay(combate, new[] { "Move:2|4.Fighter:0|0.Decision:0|0", "Move:6|8.Fighter:0|0.Decision:0|0", "Move:10|12.Fighter:0|0.Decision:0|0" });
            Pulsa(f, "saveToolStripMenuItem_Click", "save01ToolStripMenuItem");
            // The second replay fills only the first turn slot, so loading it after replay01 shows
            // whether the first load's later turns linger.
            f.AlmacenaReplay(combate, new[] { "Move:14|16.Fighter:0|0.Decision:0|0", null, null });
            Pulsa(f, "saveToolStripMenuItem_Click", "save02ToolStripMenuItem");

            f.CargaReplay("replay01.txt");
            f.CargaReplay("replay02.txt");

            var turnos = (string[])Campo(f, "informacionTurnos");
            Assert.Equal("Move:14|16.Fighter:0|0.Decision:0|0", turnos[0]);
            Assert.Null(turnos[1]);
            Assert.Equal(combate, (string[])Campo(f, "informacionCombate"));
            // From Characters:ann.|bea.cid.| the label takes the slot number, then each side's
            // names with their trailing dots dropped and teammates joined by a hyphen.
            Assert.Equal("02: ann vs bea-cid", Item(f, "load02ToolStripMenuItem").Text);
        }

        [Fact]
        public void ChangedOptionsAndLanguageComeBackAfterARestart()
        {
            GameFolder.Prepare();
            var f = new FormPrincipal();
            f.Show();
            Pulsa(f, "textToolStripMenuItem_Click", "fastTextToolStripMenuItem");
            Pulsa(f, "difficultyToolStripMenuItem_Click", "offensiveToolStripMenuItem");
            // Choosing balanced after offensive must leave only the later item checked.
            Pulsa(f, "difficultyToolStripMenuItem_Click", "balancedToolStripMenuItem");
            Pulsa(f, "languageToolStripMenuItem_Click", "españolToolStripMenuItem");
            Assert.False(Item(f, "offensiveToolStripMenuItem").Checked);
            f.Close();

            // The second form has to take its checks from what the first one saved.
            var g = new FormPrincipal();
            Assert.True(Item(g, "balancedToolStripMenuItem").Checked);
            Assert.True(Item(g, "fastTextToolStripMenuItem").Checked);
            Assert.True(Item(g, "españolToolStripMenuItem").Checked);
            Assert.Contains("Difficulty=3", File.ReadAllLines("system.cfg"));
        }

        [Fact]
        public void ShowDescriptionsLoadsTheGlossaryWhenStartedWithout()
        {
            GameFolder.Prepare();
            // The config is replaced with one that has descriptions off, so the form starts
            // without the glossary.
            File.WriteAllText("system.cfg", ";\nDescriptions=0\n");
            var f = new FormPrincipal();
            Pulsa(f, "showDescriptionsToolStripMenuItem_Click", "showDescriptionsToolStripMenuItem");
            Assert.True(f.DevuelveNumeroManiobras() > 0);
        }
    }
}
