/*
 * Pairs an ANNO string and a NUMERO with a public list of day strings that the constructor creates
 * empty.
 */
using System.Collections.Generic;

namespace BRIRETO {
    public class PER_FESTA_GIORNI {
        public string ANNO { get; set; }
        public int NUMERO { get; set; }
        public List<string> GIORNI;
        public PER_FESTA_GIORNI(string anno,int numero) {
            NUMERO = numero;
            ANNO = anno;
            GIORNI = new List<string>();
        }
    }
}
