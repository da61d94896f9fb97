using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace QBBattle.Tests
{
    public class OnlineTests
    {
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        // One end as ComienzaOnline and FormConexion set it up: sender and receiver workers,
        // then the listening port. No window is built. An end given is set up again.
        static FormPrincipal Extremo(int puertoRecibe, FormPrincipal f = null)
        {
            f = f ?? (FormPrincipal)FormatterServices.GetUninitializedObject(typeof(FormPrincipal));
            GC.SuppressFinalize(f);
            typeof(FormPrincipal).GetField("mandador", Privado).SetValue(f, new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp));
            f.SetAddressPort("127.0.0.1", -1);
            // Workers never end; outside xunit's context the test does not wait for them.
            SynchronizationContext.SetSynchronizationContext(null);
            foreach (string metodo in new[] { "OnEmisor", "OnReceptor" })
                Trabaja(f, metodo);
            f.SetAddressPort("127.0.0.1", puertoRecibe);
            return f;
        }

        // Runs the end's method on its own BackgroundWorker, as the program starts its workers.
        static void Trabaja(FormPrincipal f, string metodo)
        {
            var trabajador = new BackgroundWorker();
            trabajador.DoWork += (DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), f, typeof(FormPrincipal).GetMethod(metodo, Privado));
            trabajador.RunWorkerAsync();
        }

        static void Conecta(FormPrincipal f, int puerto)
        {
            for (int i = 0; ; i++)
                try { f.ConectarSocket(new IPEndPoint(IPAddress.Loopback, puerto)); return; }
                catch (SocketException) when (i < 50) { Thread.Sleep(100); }
        }

        static bool Conectado(FormPrincipal f)
        {
            return (bool)typeof(FormPrincipal).GetField("conectadoOnline", Privado).GetValue(f);
        }

        static object Campo(FormPrincipal f, string nombre) => typeof(FormPrincipal).GetField(nombre, Privado).GetValue(f);

        static void Pon(FormPrincipal f, string nombre, object valor) => typeof(FormPrincipal).GetField(nombre, Privado).SetValue(f, valor);

        static string Recibido(FormPrincipal f) => (string)Campo(f, "datosRecibidos") ?? "";

        static bool Escucha(int puerto)
        {
            try { var l = new TcpListener(IPAddress.Any, puerto); l.Start(); l.Stop(); return false; }
            catch (SocketException) { return true; }
        }

        static int PuertoLibre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        [Fact]
        public async Task TestConnectionMessageAndOkPassBetweenTwoEnds()
        {
            int pa = PuertoLibre(), pb = PuertoLibre();
            FormPrincipal a = Extremo(pa);
            // a's first wait for the rival is cancelled (FormConexion closes with port -2). The next
            // menu click must find it not connected, its port free, and so set it up again.
            for (int i = 0; !Conectado(a) && i < 50; i++) Thread.Sleep(100);
            a.SetAddressPort("127.0.0.1", -2);
            for (int i = 0; Conectado(a) || Escucha(pa); i++) { Assert.True(i < 30, "still connected or listening"); Thread.Sleep(100); }
            Extremo(pa, a);
            FormPrincipal b = Extremo(pb);
            Conecta(a, pb);
            Conecta(b, pa);
            MethodInfo comprueba = typeof(FormPrincipal).GetMethod("CompruebaConexion", Privado);
            // The second test is only sent once the first message got its "OK".
            var prueba = Task.Run(() => (bool)comprueba.Invoke(a, null) && (bool)comprueba.Invoke(a, null));
            Assert.Same(prueba, await Task.WhenAny(prueba, Task.Delay(10000)));
            Assert.True(await prueba);

            // A shorter message after a longer one is read as it was sent.
            foreach (string texto in new[] { "Turn:abcdefgh", "Turn:1" })
            {
                b.MandaDatosOnline(texto);
                for (int i = 0; !Recibido(a).StartsWith(texto.Substring(0, 6)) && i < 50; i++) Thread.Sleep(100);
            }
            Assert.Equal("Turn:1", Recibido(a).TrimEnd('\0'));
        }

        [Fact]
        public void MessagesThatArriveWhileOneIsBeingAppliedAreAllApplied()
        {
            var f = (FormPrincipal)FormatterServices.GetUninitializedObject(typeof(FormPrincipal));
            GC.SuppressFinalize(f);
            SynchronizationContext.SetSynchronizationContext(null);
            // Each message is handed to its own worker, as the receiver does.
            Action<string> llega = texto =>
            {
                Pon(f, "datosRecibidos", texto);
                Trabaja(f, "SegundoBGW");
                Thread.Sleep(300);
            };
            // The first one's answer waits while another message is still going out.
            Pon(f, "mandaDatos", true);
            llega("PruebaManda");
            llega("PruebaRecibe");
            llega("PruebaRecibe");
            Pon(f, "mandaDatos", false);
            for (int i = 0; !(bool)Campo(f, "recibeOk") && i < 50; i++) Thread.Sleep(100);
            Assert.True((bool)Campo(f, "recibeOk"), "the later messages were never applied");
        }
    }
}
