// TEMPORARY placeholder (to be replaced by the real window, issue 5)
using System.Windows.Forms;
using Org.Mentalis.Multimedia;
namespace QBBattle
{
    public partial class FormVolumen : Form
    {
        public FormVolumen(int valor, string ruta, MediaFile reproductor) { }
    }
}
