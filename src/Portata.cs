/*
 * PORTATA holds a course as an integer Indice and a Descrizione, built empty, from two values or
 * from a split CSV line; SortByPortata orders courses by Indice, lowest first.
 */
using System;
using System.Collections.Generic;


namespace BRIRETO
{
    public class PORTATA
    {
        public int Indice { get; set; }
        public string Descrizione { get; set; }


        public PORTATA()
        {
            Indice = 0;
            Descrizione = "";
        }


        /// <summary>
        /// Reads dati[0] as the index and dati[1], trimmed, as the description; any later fields
        /// are ignored.
        /// </summary>
        public PORTATA(string[] dati)
        {

            int pos = 0;

            Indice = int.Parse(dati[pos++]);
            Descrizione = dati[pos++].Trim();
        }

        public PORTATA(int i, string s)
        {
            Indice=i;
            Descrizione = s;
        }
        

    }

    public class SortByPortata : IComparer<PORTATA>
    {
        public int Compare(PORTATA x, PORTATA y)
        {
            return x.Indice.CompareTo(y.Indice);
        }
    }

}
