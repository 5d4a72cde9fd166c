using System.Windows.Forms;

namespace BRIRETO
{
    public class View_Portate : Form
    {
        public View_Portate(Form1 p)
        {
        }
    }
}
