using System.Windows.Forms;

namespace BRIRETO
{
    public class ParametriSconti : Form
    {
        public ParametriSconti()
        {
        }
    }
}
