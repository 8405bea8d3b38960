using System.Windows.Forms;


namespace ProjektXPCSoftware
{
    public partial class Form1 : Form
    {
    }
}
