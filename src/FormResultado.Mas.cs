// TEMPORARY placeholder (to be replaced by buttonMas_Click, issue 5)
using System;
using System.Windows.Forms;
namespace QBBattle
{
    public partial class FormResultado : Form
    {
        private void buttonMas_Click(object sender, EventArgs e) { }
    }
}
