/*
 * Holds one item record, filled with defaults or from a split string array, and two comparers that
 * sort lists of these records.
 */
using System;
using System.Collections.Generic;

namespace BRIRETO {
    public class ARTICOLI {
        public int Indice {get; set;}
        public string Descrizione { get; set; }
        public double Prezzo { get; set; }
        public int Scorta { get; set; }
        public int Portata { get; set; }
        public int ScontrinoCliente { get; set; }
        public int ScontrinoCucina { get; set; }
        public int ButtonVeloce { get; set; }
        public string Note { get; set; }

        public ARTICOLI() {
            Indice = 0;
            Descrizione = "";
            Prezzo = 0;
            Scorta = 0;
            Portata = 0;
            ScontrinoCliente = 0;
            ScontrinoCucina = 0;
            ButtonVeloce = -1;
            Note = "";
        }
        /// <summary>
        /// Reads fields by position: index, trimmed description, price in the current culture's
        /// number format, stock, then three integers; if any of the first seven is missing or
        /// malformed, the parse throws.
        /// </summary>
        public ARTICOLI(string[] dati) {
            int indice=0;
            Indice=int.Parse(dati[indice++]);
            Descrizione = dati[indice++].Trim();
            Prezzo = double.Parse(dati[indice++]);
            Scorta = int.Parse(dati[indice++]);
            Portata = int.Parse(dati[indice++]);
            ScontrinoCliente = int.Parse(dati[indice++]);
            ScontrinoCucina = int.Parse(dati[indice++]);
            // A missing or non-integer ButtonVeloce becomes -1; indice has already advanced when
            // that read fails, so Note is still read from position 8.
            try {
                ButtonVeloce = int.Parse(dati[indice++]);
            }
            catch {
                ButtonVeloce = -1;
            }
            try {
                Note = dati[indice++];
            }
            catch {
                Note = "";
            }
        }
    }
    /// <summary>
    /// Orders by Portata, then by upper-cased Descrizione, so "acqua" and "Acqua" tie within one
    /// Portata.
    /// </summary>
    public class SortByTipo : IComparer<ARTICOLI> {
        public int Compare(ARTICOLI x, ARTICOLI y) {
            int i = x.Portata.CompareTo(y.Portata);
            if (i != 0) return i;
            else return x.Descrizione.ToUpper().CompareTo(y.Descrizione.ToUpper());
        }
    }
    public class SortByIndice : IComparer<ARTICOLI> {
        public int Compare(ARTICOLI x, ARTICOLI y) {
            return x.Indice.CompareTo(y.Indice);
        }
    }
}
