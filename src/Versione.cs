using System.Windows.Forms;

namespace BRIRETO
{
    public class Versione : Form
    {
        public Versione(Form1 p)
        {
        }
    }
}
