/*
 * Accumulates one Totale per Data string and orders these by string comparison of Data, so
 * year-first, fixed-width date text sorts in calendar order.
 */
using System;
using System.Collections.Generic;

namespace BRIRETO {
	public class STORICO_TOTALE_PER_GIORNO {
		public string Data { get; set; }
		public double Totale {get; set;}
		public STORICO_TOTALE_PER_GIORNO() {
			Data = "";
			Totale = 0;
		}
	}
	public class StoricoSortByGiorno : IComparer<STORICO_TOTALE_PER_GIORNO> {
		public int Compare(STORICO_TOTALE_PER_GIORNO x, STORICO_TOTALE_PER_GIORNO y) {
			return x.Data.CompareTo(y.Data);
		}
	}
}
