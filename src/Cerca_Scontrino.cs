using System.Windows.Forms;

namespace BRIRETO
{
    public class Cerca_Scontrino : Form
    {
        public Cerca_Scontrino(Form1 p)
        {
        }
    }
}
