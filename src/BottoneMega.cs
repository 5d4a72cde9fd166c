/*
 * A framed button with a colored top strip and caption; clicking raises the click event with this
 * control's Indice.
 */
namespace BRIRETO
{
    using System.Drawing;
    using System.Windows.Forms;

    public delegate void Evento_BottoneMega(int indice);

    public partial class BottoneMega : UserControl
    {

        public event Evento_BottoneMega click = null;
        public int Indice = -1;
        public BottoneMega()
        {
            this.InitializeComponent();
        }

        public void PortataBKColore(Color c)
        {
            this.panel1.BackColor = c;
        }

        // Utilizza il butitone dall'esterno
        private void Bottone_Click(object sender, System.EventArgs e)
        {
            // Nothing is raised when no handler is attached.
            if (click != null)
                click(Indice);
        }
    }
}
