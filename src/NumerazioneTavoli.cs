using System.Windows.Forms;

namespace BRIRETO
{
    public class NumerazioneTavoli : Form
    {
        public NumerazioneTavoli()
        {
        }
    }
}
