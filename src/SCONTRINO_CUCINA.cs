/*
 * Pairs an integer index with a description, set directly, defaulted to 0 and empty, or read from
 * a string array whose second field is trimmed.
 */
using System;

namespace BRIRETO {
    public class SCONTRINO_CUCINA {
        public int Indice {get; set;}
        public string Descrizione { get; set; }

        public SCONTRINO_CUCINA() {
            Indice = 0;
            Descrizione = "";
        }
        public SCONTRINO_CUCINA(string[] dati) {
            int indice=0;
            Indice=int.Parse(dati[indice++]);
            Descrizione = dati[indice++].Trim();
        }
        public SCONTRINO_CUCINA(int i, string s) {
            Indice=i;
            Descrizione = s;
        }
    }
}
