using System.Windows.Forms;

namespace BRIRETO
{
    public class Articoli : Form
    {
        public Articoli()
        {
        }
    }
}
