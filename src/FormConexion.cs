// TEMPORARY placeholder (to be replaced by the real window, issue 7)
using System.Net.Sockets;
using System.Windows.Forms;
namespace QBBattle
{
    public partial class FormConexion : Form
    {
        public FormConexion(string ruta, ref Socket mandador, FormPrincipal principal) { }
    }
}
