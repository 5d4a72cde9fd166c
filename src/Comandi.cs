using System.Windows.Forms;

namespace BRIRETO
{
    public class Comandi : Form
    {
        public Comandi()
        {
        }
    }
}
