/*
 * Holds a position, a width, a previous y value and a description, all zero or empty after
 * construction.
 */
namespace BRIRETO {
    public class POSIZIONE_GRAFICA {
        public int x {get; set;}
        public int y { get; set; }
        public int precedenteY { get; set; }
        public int larghezza { get; set; }
        public string Descrizione { get; set;}
        public POSIZIONE_GRAFICA() {
            x = 0;
            y = 0;
            larghezza = 0;
            Descrizione = "";
            precedenteY = 0;
        }
    }
}
