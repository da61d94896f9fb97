// TEMPORARY placeholder (to be replaced by the real window, issue 5)
using System.Windows.Forms;
namespace QBBattle
{
    public partial class FormContinua : Form
    {
        public FormContinua(string ruta) { }
    }
}
