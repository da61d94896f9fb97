/*
 * Drives battles of the game's windows from inside the test process. Each test copies the game
 * folder, builds a FormPrincipal, opens a battle with AbreFormBatalla and then pumps the message
 * loop with Application.DoEvents until the outcome shows. Private state of FormBatalla, FormItem
 * and FormLista is read and written by reflection, so the asserts follow field names rather than
 * public members. Modal boxes would stop the pump, so CierraCajas runs a WinForms timer that
 * closes and counts them, which lets a test check how many boxes a path raises.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace QBBattle.Tests
{
    public class BattleTests
    {
        /// <summary>
        /// Private instance members only. If a field becomes static or public, GetField returns
        /// null and the following GetValue throws.
        /// </summary>
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the field up on FormBatalla whatever form is passed. The cast at the call site
        /// must match the field's runtime type, for example int[,] for hpPlayer.
        /// </summary>
        static object Campo(Form f, string nombre) => typeof(FormBatalla).GetField(nombre, Privado).GetValue(f);

        // Opens a free battle airi against aldra as FormSeleccion does, from the start screen.
        static Form AbreBatalla(FormPrincipal principal, bool cpu1, int quick = 0)
        {
            principal.Show();
            principal.cpuSpeed = 2;
            // The grid is indexed [side, slot]. Only slot 0 of each side is filled, so the other
            // slots stay null.
            var nombres = new string[2, 2];
            nombres[0, 0] = "airi";
            nombres[1, 0] = "aldra";
            principal.AbreFormBatalla(nombres, 1, 1, 0, 0, 1, false, cpu1, true, quick);
            // The battle opens as an MDI child of the main window. First throws if none was
            // opened, which fails the test at once.
            return principal.MdiChildren.First(f => f.Name == "FormBatalla");
        }

        // Closes every modal box as it opens; cajas[0] counts them.
        static Timer CierraCajas(int[] cajas)
        {
            // A System.Windows.Forms.Timer ticks on the UI thread. It fires only while messages
            // are pumped, either by a test's DoEvents loop or by a modal box's own loop, which is
            // how it can close a box that ShowDialog is waiting on.
            var cierra = new Timer { Interval = 100 };
            cierra.Tick += (s, e) =>
            {
                // ToList takes a snapshot because Close changes Application.OpenForms during the
                // loop. A box that is still open on a later tick is counted again.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    cajas[0]++;
                    f.Close();
                }
            };
            cierra.Start();
            // The caller must Stop the timer, or it keeps closing boxes for any later code on the
            // same thread.
            return cierra;
        }

        [Fact]
        public void CpuAgainstCpuFightsToAKnockout()
        {
            GameFolder.Prepare();
            var principal = new FormPrincipal();
            // The only box is the final result.
            var cajas = new int[1];
            var cierra = CierraCajas(cajas);
            // Passing true for cpu1 makes both sides computer-driven, so the battle plays itself
            // while the loop pumps messages.
            Form batalla = AbreBatalla(principal, true);
            // The three-minute limit stops a battle that never ends from hanging the run. The
            // assert after the loop then reports the failure.
            DateTime limite = DateTime.Now.AddMinutes(3);
            while (!batalla.IsDisposed && DateTime.Now < limite)
                Application.DoEvents();
            cierra.Stop();

            Assert.True(batalla.IsDisposed, "the battle did not end");
            // The fields stay readable by reflection after disposal. A value at or below zero in
            // hp[side, slot] for either side means the battle ended by knockout.
            var hp = (int[,])Campo(batalla, "hpPlayer");
            Assert.True(hp[0, 0] <= 0 || hp[1, 0] <= 0);
            Assert.Equal(1, cajas[0]);
            // turno counts the turns played. Each of the first turno entries of informacionTurnos
            // must be a complete turn record.
            int turno = (int)Campo(batalla, "turno");
            var turnos = (string[])Campo(batalla, "informacionTurnos");
            Assert.True(turno > 1);
            for (int t = 0; t < turno; t++)
                Assert.Matches(new Regex(@"^Move:\d+\|\d+\.Fighter:0\|0\.Decision:-?\d+\|-?\d+(\.Player [12] escaping)*$"), turnos[t]);
            principal.Dispose();
        }

        // Opens a battle of the fighter against aldra; the item window, when it opens, is handed
        // to elige as a reader of its fields. Gives the item slots of the battle.
        static int[,,] ItemsElegidos(FormPrincipal principal, string luchador, Action<Func<string, object>> elige)
        {
            // The timer sets this flag once elige has run. The loop below waits on it for up to 30
            // seconds.
            bool elegido = false;
            var espera = new Timer { Interval = 100 };
            espera.Tick += (s, e) =>
            {
                // The timer keeps polling until the battle setup shows FormItem. elige then works
                // while that window's own loop runs.
                Form item = Application.OpenForms.OfType<FormItem>().FirstOrDefault();
                if (item == null) return;
                // The timer is stopped before elige runs, so a tick during its clicks cannot call
                // elige a second time.
                espera.Stop();
                // The reader takes the name of a private field of FormItem and returns that
                // field's value from this window.
                elige(n => typeof(FormItem).GetField(n, Privado).GetValue(item));
                elegido = true;
            };
            espera.Start();
            var nombres = new string[2, 2];
            nombres[0, 0] = luchador;
            nombres[1, 0] = "aldra";
            principal.Show();
            principal.AbreFormBatalla(nombres, 1, 1, 0, 0, 1, false, false, true, 0);
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (!elegido && DateTime.Now < limite)
                Application.DoEvents();
            // itemsDisponibles is read as [side, slot, item]. The item tests expect -1 in a slot
            // left empty.
            return (int[,,])Campo(principal.MdiChildren.First(f => f.Name == "FormBatalla"), "itemsDisponibles");
        }

        [Fact]
        public void ItemWindowAddsNoItemPastTheBudget()
        {
            GameFolder.Prepare();
            var principal = new FormPrincipal();
            string coste = null;
            var items = ItemsElegidos(principal, "despina", de =>
            {
                var botones = (RadioButton[])de("botones");
                ((Button)de("buttonNext")).PerformClick();
                // Ymir (2) four times leaves 2 points; then Mirim (3), on the button of Tomoe (2).
                for (int k = 0; k < 5; k++)
                {
                    // Index 1 is clicked on the first four passes and index 2 on the fifth.
                    botones[k < 4 ? 1 : 2].Checked = true;
                    ((Button)de("buttonAdd")).PerformClick();
                }
                // The label is read before Accept, because Accept ends the window.
                coste = ((Label)de("labelCostTotal")).Text;
                ((Button)de("buttonAccept")).PerformClick();
            });

            // Four Ymir at 2 points each make 8 of 10. Mirim at 3 would make 11, so it is refused
            // and the total stays at 8.
            Assert.Equal("Cost: 8/10", coste);
            // The four Ymir additions fill slots 0 to 3 as item 11. Slot 4 stays -1 because the
            // last add was refused.
            Assert.Equal(new[] { 11, 11, 11, 11, -1 }, Enumerable.Range(0, 5).Select(k => items[0, 0, k]));
            principal.Dispose();
        }

        [Fact]
        public void RandomPartnersForAFighterListedFirstAmongThemPicksSome()
        {
            // Leina, item 0 of the partners list, takes partners: her own row is disabled.
            string dir = GameFolder.Prepare();
            // The edit is made to the copied folder, so the change lasts only for this test.
            string datos = Path.Combine(dir, "data", "leina-s.txt");
            // Prefixing the value on the Attributes line gives leina the Ougon Partners attribute,
            // ahead of whatever she already lists.
            File.WriteAllText(datos, File.ReadAllText(datos).Replace("Attributes=", "Attributes=Ougon Partners"));
            var principal = new FormPrincipal();
            var items = ItemsElegidos(principal, "leina", de =>
            {
                ((Button)de("buttonRandom")).PerformClick();
                ((Button)de("buttonAccept")).PerformClick();
            });

            // Slot 0 must hold a real pick. It can be neither -1 (empty) nor 0, which is leina's
            // own disabled row.
            Assert.NotEqual(-1, items[0, 0, 0]);
            Assert.NotEqual(0, items[0, 0, 0]);
            principal.Dispose();
        }

        [Fact]
        public void QuickSelectClickPlaysOneExchange()
        {
            GameFolder.Prepare();
            var principal = new FormPrincipal();
            // A final argument of 1 opens the battle in quick mode, the variant this test is
            // about.
            Form batalla = AbreBatalla(principal, false, 1);
            var faltan = (int[])Campo(batalla, "ataquesFaltan");
            // faltan holds one count per side, and equal counts mean the CPU has not chosen yet.
            // This loop has no time limit.
            while (faltan[0] == faltan[1]) // until the CPU has chosen
                Application.DoEvents();
            // flPlayer holds one move list window per [side, slot]. Entry [0, 0] is player one's
            // list.
            var lista = ((FormLista[,])Campo(batalla, "flPlayer"))[0, 0];
            ((Button)Campo(batalla, "buttonSeleccionAtaquePlayer1")).PerformClick();
            // Owned by the main window, the list stays above it when that is clicked.
            Assert.Same(principal, lista.Owner);
            // The first visible radio button is the first move row the list shows.
            var boton = ((RadioButton[])typeof(FormLista).GetField("ataqueRadioButtons", Privado).GetValue(lista)).First(b => b.Visible);
            var cajas = new int[1];
            var cierra = CierraCajas(cajas);
            // A mouse click on the row, as the window system hands it to the button.
            var wndProc = typeof(RadioButton).GetMethod("WndProc", Privado);
            // 0x201 and 0x202 are the Win32 left-button down and up messages. wParam 1 marks the
            // left button as held, and lParam packs the point with y in the high word and x in the
            // low word.
            foreach (int msg in new[] { 0x201, 0x202 })
                wndProc.Invoke(boton, new object[] { Message.Create(boton.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)0x50005) });
            // Three seconds of pumping let the pick and the exchange that follows play out before
            // the stray check below.
            DateTime limite = DateTime.Now.AddSeconds(3);
            while (DateTime.Now < limite)
                Application.DoEvents();
            // A mouse-up that comes after the pick checks the row again while the list is hidden.
            boton.Checked = true;
            limite = DateTime.Now.AddSeconds(1);
            while (DateTime.Now < limite)
                Application.DoEvents();
            cierra.Stop();

            // One click must play exactly one exchange, raise no box, and leave the row unticked
            // for the next time the list opens.
            Assert.Equal(1, (int)Campo(batalla, "turno"));
            Assert.Equal(0, cajas[0]);
            Assert.False(boton.Checked, "the list reopens with the row ticked");
            principal.Dispose();
        }

        [Fact]
        public void PageTypedAfterAClickInTheMiddleOfTheBoxGoesIn()
        {
            GameFolder.Prepare();
            var principal = new FormPrincipal();
            Form batalla = AbreBatalla(principal, false);
            // paginaElegidaJugador holds one page box per [side, slot].
            var caja = ((MaskedTextBox[,])Campo(batalla, "paginaElegidaJugador"))[0, 0];
            var wndProc = typeof(MaskedTextBox).GetMethod("WndProc", Privado);
            Action<int, int, int> envia = (msg, w, l) => wndProc.Invoke(caja, new object[] { Message.Create(caja.Handle, msg, (IntPtr)w, (IntPtr)l) });
            // A click in the middle of the empty box, then the key 8.
            int medio = (caja.Height / 2 << 16) | caja.Width / 2;
            envia(0x201, 1, medio);
            envia(0x202, 0, medio);
            // 0x102 is the Win32 character message, carrying '8' as typed text after the caret was
            // placed by the click in mid-box.
            envia(0x102, '8', 1);

            Assert.Equal("8", caja.Text);
            principal.Dispose();
        }

        [Fact]
        public void BothEscapingAgainstTheCpuIsNoWinForPlayerOne()
        {
            GameFolder.Prepare();
            var principal = new FormPrincipal();
            // The counter is never read. The timer only stops a box raised by TerminaCombate from
            // blocking the test.
            var cierra = CierraCajas(new int[1]);
            Form batalla = AbreBatalla(principal, false);
            var escape = (bool[])Campo(batalla, "escape");
            // The array returned is the battle's own field, so setting both sides' flags changes
            // the battle itself.
            escape[0] = escape[1] = true;
            // TerminaCombate is called directly, so the outcome depends only on the escape flags
            // set above.
            typeof(FormBatalla).GetMethod("TerminaCombate", Privado).Invoke(batalla, null);
            cierra.Stop();
            // When both sides escape, no result window opens, but the ranking window still does.
            Assert.DoesNotContain(principal.MdiChildren, f => f is FormResultado);
            Assert.Contains(principal.MdiChildren, f => f is FormRanking);
            principal.Dispose();
        }

        [Fact]
        public void PageRestrictionTakesMovesAway()
        {
            string dir = GameFolder.Prepare();
            // The lines go into airi's -r file in the copied folder. The leading CRLF makes the
            // first appended line start on a new line, whatever the file ends with.
            File.AppendAllText(Path.Combine(dir, "data", "airi-r.txt"), "\r\n1=Restrict 8-14\r\n1=Pageplayer 3 Restrict 18\r\n");
            var principal = new FormPrincipal();
            Form batalla = AbreBatalla(principal, false);

            // The array is read straight after opening, so it reflects the restrictions applied
            // while airi's data loaded. The asserts read entries 3, 6 and 8 of the first index for
            // side 0, slot 0.
            var disponible = (int[,,])Campo(batalla, "disponiblePlayer");
            Assert.Equal(2, disponible[3, 0, 0]);
            Assert.Equal(2, disponible[6, 0, 0]);
            Assert.Equal(1, disponible[8, 0, 0]);
            principal.Dispose();
        }
    }
}
