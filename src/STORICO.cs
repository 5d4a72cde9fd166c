/*
 * Holds one stored line keyed by Ticket and NumeroScelta, with Data, Nome and Tavolo set by the
 * constructor. The item fields and Quantita keep their defaults until assigned;
 * TotaleIncassatoPerGiorno multiplies Quantita by Prezzo and groups by the first ten characters of
 * Data.
 */
namespace BRIRETO {
    public class STORICO {
        public string Ticket { get; set; }
        public int NumeroScelta { get; set; }
        public string Data { get; set;}
        public string Nome { get; set; }
        public string Tavolo { get; set;}
        public int Indice { get; set; }
        public string Descrizione { get; set; }
        public double Prezzo { get; set; }
        public int Scorta { get; set; }
        public int Portata { get; set; }
        public int ScontrinoCliente { get; set; }
        public int ScontrinoCucina { get; set; }
        public int Quantita { get; set; }

        public STORICO(string ticket, int numeroScelta, string data, string nome, string tavolo) {
            Ticket = ticket;
            NumeroScelta = numeroScelta;
            Data = data;
            Nome = nome;
            Tavolo = tavolo;
        }
    }
}
