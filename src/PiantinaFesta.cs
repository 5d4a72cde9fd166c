using System.Windows.Forms;

namespace BRIRETO
{
    public class PiantinaFesta : Form
    {
        public PiantinaFesta()
        {
        }
    }
}
