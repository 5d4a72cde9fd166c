using System.Windows.Forms;

namespace BRIRETO
{
    public class Parametri_IndiceDescrizione_Dettaglio : Form
    {
        public TextBox textBox_Indice = new TextBox();
        public TextBox textBox_Descrizione = new TextBox();
        public bool SCELTA = false;
        public Parametri_IndiceDescrizione_Dettaglio(int tipologia, int modo, int indice, string descrizione)
        {
        }
    }
}
