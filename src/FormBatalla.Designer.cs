// TEMPORARY placeholder (to be replaced by the designer part, issue 4)
namespace QBBattle
{
    partial class FormBatalla
    {
        private void InitializeComponent() { }
    }
}
