using System.Collections.Generic;

namespace LottoLibraryDL
{
    public static class Consts
    {
        public const int MAX_RUOTE = 11;
        public const int MAX_NUMERI_RUOTA = 5;

        /// <summary>
        /// Wheel names by wheel index; RuoteCorte holds the short codes in the same order.
        /// </summary>
        public static readonly string[] Ruote = { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Nazionale" };
        public static readonly string[] RuoteCorte = { "BA", "CA", "FI", "GE", "MI", "NA", "PA", "RM", "TO", "VE", "RN" };

        /// <summary>
        /// Empty until the program's start-up adds one Ruota per wheel index.
        /// </summary>
        public static List<Ruota> DictRuote = new List<Ruota>();
    }

    public class Ruota
    {
        private int _indice;

        public Ruota(int indice)
        {
            _indice = indice;
        }

        public int Indice
        {
            get { return _indice; }
        }

        public string Descrizione
        {
            get { return Consts.Ruote[_indice]; }
        }

        public string DescrizioneCorta
        {
            get { return Consts.RuoteCorte[_indice]; }
        }

        public override string ToString()
        {
            return Descrizione;
        }
    }
}
