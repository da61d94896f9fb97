// TEMPORARY placeholder (to be replaced by the real window, issue 5)
using System.Windows.Forms;
namespace QBBattle
{
    public partial class FormRanking : Form
    {
        public FormRanking(string ruta, string personaje, int[,] experienciaTotal, int dAncho, int dAlto, int modo, int recupera, int origen) { Name = "FormRanking"; }
        public void CambiaTamanyo(int dx, int dy) { }
    }
}
