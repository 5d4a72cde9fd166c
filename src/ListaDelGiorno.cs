using System.Windows.Forms;

namespace BRIRETO
{
    public class ListaDelGiorno : Form
    {
        public ListaDelGiorno(Form1 p)
        {
        }
    }
}
