/*
 * Holds the counts, draw details and winning-draw lists for one analysed pair of numbers; the
 * constructor starts every list empty and the three counters at zero, so callers can add to them
 * straight away.
 */
using System;
using System.Collections.Generic;
using LottoLibraryDL;
namespace LottoRevolution
{
    public class ElementoAnalisi
    {
        public int ambi;
        public int ambate;
        public int ambetti;
        public DateTime DataSortita;
        public int idxRuotaSortita;
        public int colpiSortita;
        public int numero1;
        public int numero2;
        public Sortita sortita;
        public int calcolato;
        public int vertibile;
        public List<Sortita> sortiteVincentiAmbo;
        public List<Sortita> sortiteVincentiAmbetti;
        public List<Sortita> sortiteVincentiAmbate;
        public TipoElemento tipoElemento;

        public bool Ambetto;
        /// <summary>
        /// Builds a new Numeri on each read, holding calcolato then vertibile in that order, so
        /// edits to the returned object never change these fields.
        /// </summary>
        public Numeri INumeri {
            get { Numeri n = new Numeri();
                n.Elementi.Add(calcolato);
                n.Elementi.Add(vertibile);
                return n;
            }
        }

        public ElementoAnalisi()
        {
            sortiteVincentiAmbo = new List<Sortita>();
            sortiteVincentiAmbetti = new List<Sortita>();
            sortiteVincentiAmbate = new List<Sortita>();
            Ambetto = false;
            ambi = 0;
            ambate = 0;
            ambetti = 0;
        }

    }
}
