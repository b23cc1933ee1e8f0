/*
 * Describes one hit found by the spia method. It stores the reference draw date, the hit draw and
 * its date, the wheel index and a series label. It keeps the draw's numbers together with the
 * subset that came out. The constructor fills both Numeri fields with empty instances, so
 * UscitiSuEstrazione can run before either is assigned. UscitiSuEstrazione turns the two sets into
 * one text line.
 */
using System;
using System.Linq;
using LottoLibraryDL;

namespace LottoRevolution
{
    public class RisultatoMetodologiaSpia
    {
        #region campi privati

        private DateTime _dataEstrazioneRiferimento;
        private DateTime _dataColpo;
        private Numeri _numeriUsciti;
        private int _colpo;
        private string _serie;
        private Numeri _numeriEstrazione;
        private TipoSortita _tipoSortita;
        private int _idxRuota;

        #endregion

        #region proprietà
        public DateTime DataEstrazioneRiferimento
        {
            get { return _dataEstrazioneRiferimento; }
            set { _dataEstrazioneRiferimento = value; }
        }

        public Numeri NumeriUsciti
        {
            get { return _numeriUsciti; }
            set { _numeriUsciti = value; }
        }
        public Numeri NumeriEstrazione
        {
            get { return _numeriEstrazione; }
            set { _numeriEstrazione = value; }
        }

        public TipoSortita TipoSortita
        {
            get { return _tipoSortita; }
            set { _tipoSortita = value; }
        }

        public int IndiceRuota
        {
            get { return _idxRuota; }
            set { _idxRuota = value; }
        }

        public string UscitiSuEstrazione
        {
            // Numbers of the draw that also appear in NumeriUsciti come first, then the rest
            // inside brackets, each written with two digits. Example: draw 5,12,40 with 12 out
            // gives "12; (05;40)".
            get {
                string ret = "";
                // Both loops follow the order of NumeriEstrazione, not NumeriUsciti. As a result,
                // the numbers that came out are listed in draw order.
                foreach (int n in _numeriEstrazione.Elementi)
                {
                    if (_numeriUsciti.Elementi.Contains(n))
                        ret += n.ToString("00") + ";";
                }
                ret += " (";
                foreach (int n in _numeriEstrazione.Elementi)
                {
                    if (!_numeriUsciti.Elementi.Contains(n))
                        ret += n.ToString("00") + ";";
                }
                // Drops the ';' after the last bracketed number. When every number came out the
                // brackets stay empty: "05;12;40; ()".
                if (ret.EndsWith(";")) ret = ret.Substring(0, ret.Length - 1);
                ret += ")";
                return ret;
            }
        }

        public int Colpo
        {
            get { return _colpo; }
            set { _colpo = value; }
        }

        public DateTime DataColpo
        {
            get { return _dataColpo; }
            set { _dataColpo = value; }
        }

        public string Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }
        #endregion


        /// <summary>
        /// When NumeriUsciti is left empty, every draw number falls inside the brackets, with a
        /// leading space. For example, draw 5,12 gives " (05;12)". A DateTime left unset stays at
        /// DateTime.MinValue, and Serie stays null.
        /// </summary>
        public RisultatoMetodologiaSpia()
        {
            _numeriEstrazione = new LottoLibraryDL.Numeri();
            _numeriUsciti = new LottoLibraryDL.Numeri();
        }
    }
}
