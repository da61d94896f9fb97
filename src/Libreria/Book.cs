using System;
namespace Libreria
{
    public class Book
    {
        public string CambiaNombre(string n) { throw new NotImplementedException(); }
        public string ActualizaNombres(string n) { throw new NotImplementedException(); }
        public void CargaDatos(string path) { throw new NotImplementedException(); }
        public void CargaInfo(string path) { throw new NotImplementedException(); }
        public void CargaRestricciones(string path) { throw new NotImplementedException(); }
        public void CargaAI(string path) { throw new NotImplementedException(); }
        public void CambiaPaginaActual(int p) { throw new NotImplementedException(); }
        public int DevuelvePaginaActual() { throw new NotImplementedException(); }
        public int CambiaPagina(int a, int b) { throw new NotImplementedException(); }
        public string DamageReceived(int p) { throw new NotImplementedException(); }
        public bool DevuelveExisteDanyo(int p) { throw new NotImplementedException(); }
        public string[] InformacionMovimiento(int p) { throw new NotImplementedException(); }
        public int[] DevuelveParametros() { throw new NotImplementedException(); }
        public string[,] DevuelveMovimientos() { throw new NotImplementedException(); }
        public string[] DevuelveArmas() { throw new NotImplementedException(); }
        public int[,] DevuelveAI() { throw new NotImplementedException(); }
        public void ObtieneDatosItems(string tipo, ref string[] nombres, ref int[] costes, string ruta) { throw new NotImplementedException(); }
        public void ObtieneRestriccionesItems(string tipo, ref string[] restr, string ruta) { throw new NotImplementedException(); }
        public void DevuelveDatosGuardados(string file, ref string[] nombres, ref int[] expActual, ref int[] expTotal, ref int[] extraBp, ref int[] mejorados, ref int[] challenge) { throw new NotImplementedException(); }
    }
}
