using System.Windows.Forms;

namespace BRIRETO
{
    public class OrdineDiStampa : Form
    {
        public OrdineDiStampa()
        {
        }
    }
}
