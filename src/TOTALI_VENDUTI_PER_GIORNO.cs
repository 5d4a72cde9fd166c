/*
 * Extends the six-field row with the descriptions of the matching item and Portata, looked up by
 * index, and sorts rows by DATA text.
 */
using System;
using System.Collections.Generic;

namespace BRIRETO {
    public class TOTALI_VENDUTI_PER_GIORNO {
        public string DATA { get; set; }
        public string Ticket { get; set; }
        public int Indice { get; set; }
        public int Portata { get; set; }
        public double Totale;
        public int Quantita { get; set; }
		public string Descrizione { get; set; }
		public string Piatto { get; set; }

		public TOTALI_VENDUTI_PER_GIORNO() {
            DATA = "";
            Ticket = "";
            Indice = 0;
            Portata = 0;
            Totale = 0;
            Quantita = 0;
			Descrizione = "";
			Piatto = "";
        }
		public TOTALI_VENDUTI_PER_GIORNO(string []dati, List<ARTICOLI> art,List<PORTATA>port) {
			Descrizione = "";
			Piatto = "";
			int indice=0;
            // Keeps only the first ten characters of DATA, so rows from the same day share one
            // DATA value; a shorter value throws.
            DATA=dati[indice++].Substring(0,10);
            Ticket=dati[indice++];
            Indice=int.Parse(dati[indice++]);
            Portata = int.Parse(dati[indice++]);
            Totale = Double.Parse(dati[indice++]);
            Quantita = int.Parse(dati[indice++]);
			// A linear search takes the first item whose Indice matches, and Descrizione stays
			// empty if none does. The Portata lookup below works the same way on the PORTATA list
			// and leaves Piatto empty on no match.
			for (int i = 0; i < art.Count; i++) if (art[i].Indice == Indice) {
					Descrizione=art[i].Descrizione;
					break;
				}
			for (int i=0;i<port.Count;i++) if (port[i].Indice==Portata) {
					Piatto=port[i].Descrizione;
					break;
				}
        }
    }
    public class SortByGiorno : IComparer<TOTALI_VENDUTI_PER_GIORNO> {
        public int Compare(TOTALI_VENDUTI_PER_GIORNO x, TOTALI_VENDUTI_PER_GIORNO y) {
            return x.DATA.CompareTo(y.DATA);
        }
    }
}
