/*
 * Holds one numbered entry with an image, a Portata, a description and an ACapo flag, built from
 * values or from one semicolon-separated line.
 */
using System;

namespace BRIRETO {
    public class SOLO_BOTTONI_TAB {
		public int Numero { get; set;}
		public string Immagine { get; set;}
		public string Portata { get; set;}
		public string Descrizione { get; set;}
		public bool ACapo { get; set; }

		public SOLO_BOTTONI_TAB(string s) {
			string[] dati = s.Split(';');
			Numero = int.Parse(dati[0]);
			Immagine = dati[1];
			Portata = dati[2];
			Descrizione = dati[3];
            // The fifth field is optional: if it is missing or is not true or false in any letter
            // case, ACapo is false.
            try {
                ACapo = bool.Parse(dati[4]);
            }
            catch  {
                ACapo=false;
            }
		}
        public SOLO_BOTTONI_TAB(int indice, string immagine, string portata, string desc,bool nl) {
            Numero = indice;
            Immagine = immagine;
            Portata = portata;
            Descrizione = desc;
            ACapo = nl;
        }
	}
}
