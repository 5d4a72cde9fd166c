/*
 * SCONTRINO_CLIENTE pairs an integer Indice with a Descrizione, built empty, from two values, or
 * from a split line whose first field is parsed and second trimmed, with later fields ignored.
 */
using System;


namespace BRIRETO
{
    public class SCONTRINO_CLIENTE
    {
        public int Indice { get; set; }
        public string Descrizione { get; set; }


        public SCONTRINO_CLIENTE()
        {
            Indice = 0;
            Descrizione = "";
        }


        public SCONTRINO_CLIENTE(string[] dati)
        {

            int pos = 0;

            Indice = int.Parse(dati[pos++]);
            Descrizione = dati[pos++].Trim();
        }

        public SCONTRINO_CLIENTE(int i, string s)
        {
            Indice = i;
            Descrizione = s;
        }
        

    }
}
