/*
 * Pairs a DATA string with an index and an integer total, and sorts such records by string
 * comparison of DATA, so the order follows the text rather than a parsed date.
 */
using System;
using System.Collections.Generic;

namespace BRIRETO {
    public class ARTICOLI_GIORNO {
        public string DATA { get; set; }
        public int Indice { get; set; }
        public int Totale { get; set;}

        public ARTICOLI_GIORNO(string data, int indice, int totale) {
            DATA = data;
            Indice = indice;
            Totale = totale;
        }


    }
    public class SortPerGiorno : IComparer<ARTICOLI_GIORNO> {
		public int Compare(ARTICOLI_GIORNO x, ARTICOLI_GIORNO y) {
			return x.DATA.CompareTo(y.DATA);
		}
	}
}
