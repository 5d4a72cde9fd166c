using System.Windows.Forms;

namespace BRIRETO
{
    public class Opzioni : Form
    {
        public Opzioni()
        {
        }
    }
}
