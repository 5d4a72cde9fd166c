/*
 * Holds a comment, a supplement and an extra price for one chosen item, all starting empty or
 * zero.
 */
namespace BRIRETO {
    public class ESTENSIONE_ARTICOLO_MENU {
        public string Commento { get; set; }
        public string Supplemento { get; set; }
        public double Prezzo { get; set; }
        public ESTENSIONE_ARTICOLO_MENU() {
            Commento = "";
            Supplemento = "";
            Prezzo = 0;
        }

    }
}
