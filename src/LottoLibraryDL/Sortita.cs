using System;

namespace LottoLibraryDL
{
    public enum TipoSortita
    {
        Estratto,
        Ambata,
        Ambo,
        Terno,
        Quaterna,
        VINCITA,
    }

    /// <summary>
    /// One outcome on one wheel of one draw. Equality is by reference, because instances are used
    /// as dictionary keys.
    /// </summary>
    public class Sortita
    {
        public DateTime Data;
        public DateTime DataRiferimento;
        public int IdxEstrazione;
        public int IdxRuota;
        public int Colpi;
        public Numeri Numeri = new Numeri();
        public Numeri NumeriBis;
        public TipoSortita TipoSortita;
        public bool Coperta;

        /// <summary>
        /// A copy whose number sets are copies too.
        /// </summary>
        public Sortita Clone()
        {
            Sortita copia = (Sortita)MemberwiseClone();
            copia.Numeri = new Numeri(Numeri.Elementi);
            if (NumeriBis != null)
                copia.NumeriBis = new Numeri(NumeriBis.Elementi);
            return copia;
        }
    }
}
