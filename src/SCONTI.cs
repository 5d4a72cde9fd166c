/*
 * Holds a Portata, an Indice and a percentage, parsed from the first three fields of a string
 * array, or all -1 by default.
 */
namespace BRIRETO {
    public class SCONTI {
        public int Portata {get; set;}
        public int Indice { get; set; }
        public int Percentuale { get; set; }

        public SCONTI() {
            Portata = -1;
            Indice = -1;
            Percentuale = -1;
        }
        public SCONTI(string[] dati){
            int indice=0;
            Portata = int.Parse(dati[indice++]);
            Indice = int.Parse(dati[indice++]);
            Percentuale = int.Parse(dati[indice++]);
        }
    }
}
