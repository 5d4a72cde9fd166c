using System.Windows.Forms;

namespace BRIRETO
{
    public class EliminaCode : Form
    {
        public EliminaCode()
        {
        }
    }
}
