/*
 * Holds one extension stored against an item, identified by a Ticket and the item's NumeroScelta,
 * with a date, a comment, a supplement and a price.
 */
namespace BRIRETO {
    public class STORICO_ESTENSIONE {
        public string Ticket { get; set; }
        public int NumeroScelta { get; set; }
        public string Data { get; set; }
        public string Commento { get; set; }
        public string Supplemento { get; set; }
        public double Prezzo { get; set; }

        /// <summary>
        /// Leaves Data empty, and TotaleIncassatoPerGiorno takes the first ten characters of Data,
        /// so a record built here needs a date before that code reads it.
        /// </summary>
        public STORICO_ESTENSIONE(string ticket, int numeroScelta) {
            /*numero Scelta è il numero dell'articolo all'interno del ticket*/
            Ticket = ticket;
            NumeroScelta = numeroScelta;
            Data = "";
            Commento = "";
            Supplemento = "";
            Prezzo = 0;
        }
        public STORICO_ESTENSIONE(string ticket, int numeroScelta,string data, string commento, string supplemento, double prezzo) {
            Ticket = ticket;
            NumeroScelta = numeroScelta;
            Data = data;
            Commento = commento;
            Supplemento = supplemento;
            Prezzo = prezzo;
        }
    }
}
