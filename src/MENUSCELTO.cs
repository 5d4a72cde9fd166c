/*
 * Holds one chosen item: a copy of an item record plus a quantity, a note and a list of extensions
 * whose prices add to Totale. Totale is recomputed as quantity times price plus the prices of the
 * first 200 extensions whenever Quantita is read or set, so Altro must hold at least 200 entries.
 * After Prezzo or an extension price changes, Totale is stale until Quantita is touched again.
 */
using System;
using System.Collections.Generic;

namespace BRIRETO {
    public class MENUSCELTO {
        public int Indice { get; set; }
        public string Descrizione { get; set; }
        public double Prezzo { get; set; }
        public int Scorta { get; set; }
        public int Portata { get; set; }
        public int ScontrinoCliente { get; set; }
        public int ScontrinoCucina { get; set; }
        private int qta;
        public double Totale { get; set; }
        public List<ESTENSIONE_ARTICOLO_MENU> Altro = new List<ESTENSIONE_ARTICOLO_MENU>();
        public string Note { get; set; }

        public MENUSCELTO(MENUSCELTO m) {
            Indice = m.Indice;
            Descrizione = m.Descrizione;
            Prezzo = m.Prezzo;
            Scorta = m.Scorta;
            Portata = m.Portata;
            ScontrinoCliente = m.ScontrinoCliente;
            ScontrinoCucina = m.ScontrinoCucina;
            // Each extension is copied, so a note or supplement changed on one line stays there.
            foreach (ESTENSIONE_ARTICOLO_MENU a in m.Altro)
                Altro.Add(new ESTENSIONE_ARTICOLO_MENU { Commento = a.Commento, Supplemento = a.Supplemento, Prezzo = a.Prezzo });
            Note = m.Note;
            // This runs after Altro is copied, so the new Totale already includes the copied
            // extension prices.
            Quantita = m.qta;
        }
        public MENUSCELTO(ARTICOLI m) {
            Indice = m.Indice;
            Descrizione = m.Descrizione;
            Prezzo = m.Prezzo;
            Scorta = m.Scorta;
            Portata = m.Portata;
            ScontrinoCliente = m.ScontrinoCliente;
            ScontrinoCucina = m.ScontrinoCucina;
            Note = "";
            if (Altro.Count == 0) {
                for (int i = 0; i < 200; i++) Altro.Add(new ESTENSIONE_ARTICOLO_MENU());
            }
            Quantita = 1;
        }
        public int Quantita {
            // Reading also rewrites Totale: with Quantita 3, Prezzo 2.00 and one extension at
            // 0.50, Totale becomes 6.50.
            get {
                Totale = qta * Prezzo;
                for (int i = 0; i < 200; i++) Totale += Altro[i].Prezzo;
                return qta;
            }
            set {
                qta = value;
                Totale = qta * Prezzo;
                for (int i = 0; i < 200; i++) Totale += Altro[i].Prezzo;
            }
        }

    }
    public class SortByTipologia : IComparer<MENUSCELTO> {
        public int Compare(MENUSCELTO x, MENUSCELTO y) {
            int i = x.Portata.CompareTo(y.Portata);
            if (i != 0) return i;
            else return x.Descrizione.ToUpper().CompareTo(y.Descrizione.ToUpper());
        }
    }
}
