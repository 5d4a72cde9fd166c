/*
 * Holds one row with DATA, Ticket, Indice, Portata, Totale and Quantita, parsed from string
 * fields, and two comparers that order rows by Portata first.
 */
using System;
using System.Collections.Generic;

namespace BRIRETO {
    public class TOTALI_VENDUTI {
        public string DATA { get; set; }
        public string Ticket { get; set;}
        public int Indice { get; set;}
        public int Portata { get; set; }
        public double Totale;
        public int Quantita { get; set; }

        public TOTALI_VENDUTI() {
            DATA = "";
            Ticket = "";
            Indice = 0;
            Portata = 0;
            Totale = 0;
            Quantita = 0;
        }
        /// <summary>
        /// Fields by position: DATA, Ticket, Indice, Portata, Totale in the current culture's
        /// number format, then Quantita; fewer than six fields or a malformed number throws.
        /// </summary>
        public TOTALI_VENDUTI(string[] dati) {
            int indice=0;
            DATA=dati[indice++];
            Ticket=dati[indice++];
            Indice=int.Parse(dati[indice++]);
            Portata = int.Parse(dati[indice++]);
            Totale = Double.Parse(dati[indice++]);
            Quantita = int.Parse(dati[indice++]);
        }
    }
    /// <summary>
    /// Within one Portata, orders rows by ascending Indice.
    /// </summary>
    public class SortByTotaliVenduti : IComparer<TOTALI_VENDUTI> {
        public int Compare(TOTALI_VENDUTI x, TOTALI_VENDUTI y) {
            int i = x.Portata.CompareTo(y.Portata);
            if (i != 0) return i;
            else return x.Indice.CompareTo(y.Indice);
        }
    }
    /// <summary>
    /// Within one Portata, puts the larger Quantita first, so quantities 5, 12 and 3 come out as
    /// 12, 5, 3.
    /// </summary>
    public class SortByTotaliVendutiQta : IComparer<TOTALI_VENDUTI> {
        public int Compare(TOTALI_VENDUTI x, TOTALI_VENDUTI y) {
            int i = x.Portata.CompareTo(y.Portata);
            if (i != 0) return i;
            else return y.Quantita.CompareTo(x.Quantita);
        }
    }
}
