// TEMPORARY placeholder (to be replaced by GetRestriccion and GuardaTurno, issue 4)
using System.Windows.Forms;
namespace QBBattle
{
    public partial class FormBatalla : Form
    {
        private void GetRestriccion(int jugador, int danyoRecibido, int paso) { }
        private void GuardaTurno() { }
    }
}
