using System;
using System.Collections.Generic;

namespace LottoLibraryDL
{
    /// <summary>
    /// Plays a forecast over the draws that follow a given draw and records what came out.
    /// </summary>
    public class Engine20
    {
        private ArchivioEstrazioni _archivio;

        public Engine20(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        public class EsitoValutazionePrevisione
        {
            public List<Sortita> ambate = new List<Sortita>();
            public List<Sortita> ambi = new List<Sortita>();
            public List<Sortita> terni = new List<Sortita>();
        }

        /// <summary>
        /// Plays previsione on the given wheels in the draws after idxEstrazione, at most colpi of
        /// them, stopping before idxLimite and at the archive's end. Every number out is an
        /// ambata, every pair an ambo, every triple a terno; Colpi is the distance from
        /// idxEstrazione. With fermaAllaPrimaSortita the draws after the first hit are not played.
        /// The last two arguments are not used.
        /// </summary>
        public EsitoValutazionePrevisione ValutaPrevisione(int idxEstrazione, int colpi, Numeri previsione, List<Ruota> ruote, bool fermaAllaPrimaSortita, int idxLimite, object opzioni, object filtro)
        {
            EsitoValutazionePrevisione esito = new EsitoValutazionePrevisione();
            int idxFine = Math.Min(Math.Min(idxEstrazione + colpi, idxLimite - 1), _archivio.NumeroEstrazioni - 1);
            for (int idx = idxEstrazione + 1; idx <= idxFine; idx++)
            {
                EstrazioneData estrazione = _archivio.GetEstrazioneDiIndice(idx);
                int sortiteFinora = esito.ambate.Count;
                foreach (Ruota ruota in ruote)
                {
                    EstrazioneRuota er = estrazione.GetEstrazione(ruota.Indice);
                    if (er == null)
                        continue;
                    Numeri usciti = new Numeri(previsione.Elementi.FindAll(n => er.Numeri.Contains(n)));
                    Registra(esito.ambate, usciti, 1, TipoSortita.Ambata, estrazione, idxEstrazione, ruota);
                    Registra(esito.ambi, usciti, 2, TipoSortita.Ambo, estrazione, idxEstrazione, ruota);
                    Registra(esito.terni, usciti, 3, TipoSortita.Terno, estrazione, idxEstrazione, ruota);
                }
                if (fermaAllaPrimaSortita && esito.ambate.Count > sortiteFinora)
                    break;
            }
            return esito;
        }

        private static void Registra(List<Sortita> sortite, Numeri usciti, int classe, TipoSortita tipo, EstrazioneData estrazione, int idxEstrazione, Ruota ruota)
        {
            foreach (Numeri combinazione in utility.GetCombinazioniInt(usciti, classe, null))
            {
                Sortita s = new Sortita();
                s.Data = estrazione.Data;
                s.Colpi = estrazione.Idx - idxEstrazione;
                s.IdxEstrazione = estrazione.Idx;
                s.IdxRuota = ruota.Indice;
                s.TipoSortita = tipo;
                s.Numeri = combinazione;
                sortite.Add(s);
            }
        }
    }
}
