/*
 * Tests the data layer directly: reading a draw archive file into ArchivioEstrazioni, the Numeri
 * key and containment, and the combination, ambetto and figure helpers. It also covers Engine20's
 * evaluation of a prediction. Leggi writes lines to a temporary file and loads it, so each archive
 * test starts from a known file. Archivio.Riga gives the line for a date, a wheel code and five
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LottoLibraryDL;
using Xunit;

namespace LottoRevolution.Tests
{
    public class LottoLibraryDLTests
    {
        private static ArchivioEstrazioni Leggi(params string[] righe)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, righe);
            return new ArchivioEstrazioni(file, true);
        }

        private static Numeri N(params int[] numeri)
        {
            return new Numeri(numeri.ToList());
        }

        [Fact]
        public void LArchivioRaggruppaLeRuotePerDataInOrdineCronologico()
        {
            DateTime g31 = new DateTime(2024, 1, 31), f1 = new DateTime(2024, 2, 1), f3 = new DateTime(2024, 2, 3), g27 = new DateTime(2024, 1, 27);
            // The lines are out of date order and one is blank; lines with the same date must join
            // into one draw.
            ArchivioEstrazioni archivio = Leggi(
                Archivio.Riga(f1, "BA", 1, 2, 3, 4, 5),
                Archivio.Riga(g31, "RN", 90, 80, 70, 60, 50),
                "",
                Archivio.Riga(g27, "BA", 11, 12, 13, 14, 15),
                Archivio.Riga(f1, "VE", 6, 7, 8, 9, 10),
                Archivio.Riga(f3, "CA", 21, 22, 23, 24, 25));

            // Four dates make four draws, ordered by date and indexed from 0.
            Assert.Equal(4, archivio.NumeroEstrazioni);
            Assert.Equal(new[] { g27, g31, f1, f3 }, archivio.Estrazioni.Select(e => e.Data).ToArray());
            Assert.Equal(new[] { 0, 1, 2, 3 }, archivio.Estrazioni.Select(e => e.Idx).ToArray());
            // IndiceNelMese counts from 1 within each month: 27 and 31 January are 1 and 2, and 1
            // and 3 February are 1 and 2 again; the last draw of each month is flagged.
            Assert.Equal(new[] { 1, 2, 1, 2 }, archivio.Estrazioni.Select(e => e.IndiceNelMese).ToArray());
            Assert.Equal(new[] { false, true, false, true }, archivio.Estrazioni.Select(e => e.UltimaDelMese).ToArray());

            EstrazioneData primoFebbraio = archivio.GetEstrazioneDel(f1);
            Assert.Same(archivio.GetEstrazioneDiIndice(2), primoFebbraio);
            // As these asserts show, VE is read back at wheel index 9 and RN at 10.
            Assert.Equal(new[] { 6, 7, 8, 9, 10 }, primoFebbraio.GetEstrazione(9).Numeri.Elementi);
            Assert.Equal(new[] { 90, 80, 70, 60, 50 }, archivio.GetEstrazioneDiIndice(1).GetEstrazione(10).Numeri.Elementi);
            // A wheel with no line for that date, or an index equal to MAX_RUOTE, gives null.
            Assert.Null(primoFebbraio.GetEstrazione(1));
            Assert.Null(primoFebbraio.GetEstrazione(Consts.MAX_RUOTE));
            // Indices outside 0 to 3, and a date with no draw, give null as well.
            Assert.Null(archivio.GetEstrazioneDiIndice(-1));
            Assert.Null(archivio.GetEstrazioneDiIndice(4));
            Assert.Null(archivio.GetEstrazioneDel(new DateTime(2024, 2, 2)));
            // ContainsAll ignores order: 5 and 1 are both in 1 to 5, but 6 is not.
            Assert.True(primoFebbraio.GetEstrazione(0).ContainsAll(N(5, 1), null));
            Assert.False(primoFebbraio.GetEstrazione(0).ContainsAll(N(5, 6), null));
        }

        [Fact]
        public void UnArchivioMancanteEVuoto()
        {
            // A path with a fresh GUID name points at no file; loading it gives an empty archive,
            // not an exception.
            ArchivioEstrazioni archivio = new ArchivioEstrazioni(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), true);
            Assert.Equal(0, archivio.NumeroEstrazioni);
            Assert.Null(archivio.GetEstrazioneDiIndice(0));
        }

        [Fact]
        public void LaChiaveNonDipendeDallOrdine()
        {
            // The key lists numbers ascending, two digits each followed by a semicolon, whatever
            // the input order; an empty set gives an empty key.
            Assert.Equal("07;40;", N(40, 7).Key);
            Assert.Equal(N(7, 40).Key, N(40, 7).Key);
            Assert.Equal("", new Numeri().Key);
            // Contains checks for a subset, in any order.
            Assert.True(N(1, 17, 70).Contains(N(70, 1)));
            Assert.False(N(1, 17).Contains(N(7)));
        }

        [Fact]
        public void LeCombinazioniSonoTuttiISottoinsiemiDellaClasse()
        {
            Numeri cinquina = N(5, 1, 9, 3, 7);
            // Pairs come in the helper's own generation order, not sorted; each of the ten pairs
            // of five numbers appears once.
            Assert.Equal(new[] { "01;05;", "05;09;", "03;05;", "05;07;", "01;09;", "01;03;", "01;07;", "03;09;", "07;09;", "03;07;" },
                utility.GetCombinazioniInt_2(cinquina).Select(c => c.Key).ToArray());
            // Five numbers give 10 triples and 5 quadruples, all distinct.
            Assert.Equal(10, utility.GetCombinazioniInt_3(cinquina).Select(c => c.Key).Distinct().Count());
            Assert.Equal(5, utility.GetCombinazioniInt_4(cinquina).Select(c => c.Key).Distinct().Count());
            // Class 5 gives the whole set once; a class larger than the set gives none.
            Assert.Equal("01;03;05;07;09;", utility.GetCombinazioniInt(cinquina, 5, null).Single().Key);
            Assert.Empty(utility.GetCombinazioniInt(N(1, 2), 3, null));
        }

        [Fact]
        public void GliAmbettiGiranoTra90E1()
        {
            // Each ambetto moves one number by one step, with 1 and 90 wrapping: 12-90 gives
            // 11-90, 12-89, 13-90 and, with 90 going up to 1, 1-12.
            Assert.Equal(new[] { "11;90;", "12;89;", "13;90;", "01;12;" },
                utility.GetAmbetti(N(12, 90)).Select(c => c.Key).ToArray());
            // For 1-45, moving 1 down wraps to 90, giving 45-90.
            Assert.Equal(new[] { "45;90;", "01;44;", "02;45;", "01;46;" },
                utility.GetAmbetti(N(1, 45)).Select(c => c.Key).ToArray());
        }

        [Fact]
        public void LeFigureRaccolgonoINumeriPerSommaDelleCifre()
        {
            Figura prima = statiche.Figure.ListaFigure[0];
            Assert.Equal(9, statiche.Figure.ListaFigure.Count);
            // Nine figures; the first holds 1 and every ninth number after it, up to 82, and the
            // last ends with 90.
            Assert.Equal(new[] { 1, 10, 19, 28, 37, 46, 55, 64, 73, 82 }, prima.Numeri.Elementi);
            Assert.Equal(90, statiche.Figure.ListaFigure[8].Numeri.Elementi.Last());
        }

        [Fact]
        public void Engine20SiFermaAllaFineDellArchivioEAlLimite()
        {
            DateTime d = new DateTime(2024, 3, 1);
            // Draws on days 0, 2, 4 and 6 are indices 0 to 3; day 2 has lines for both Bari and
            // Cagliari.
            ArchivioEstrazioni archivio = Leggi(
                Archivio.Riga(d, "BA", 10, 20, 30, 4, 5),
                Archivio.Riga(d.AddDays(2), "BA", 10, 20, 30, 40, 50),
                Archivio.Riga(d.AddDays(2), "CA", 10, 11, 12, 13, 14),
                Archivio.Riga(d.AddDays(4), "BA", 10, 61, 62, 63, 64),
                Archivio.Riga(d.AddDays(6), "BA", 30, 20, 10, 63, 64));
            Engine20 engine = new Engine20(archivio);
            List<Ruota> ruote = new List<Ruota> { new Ruota(0), new Ruota(1) };

            // Traced from index 0: draw 1 gives 10, 20 and 30 on Bari and 10 on Cagliari, draw 2
            // gives 10 on Bari, and draw 3 gives all three on Bari; the run stops at index 3, the
            // last draw.
            Engine20.EsitoValutazionePrevisione esito = engine.ValutaPrevisione(0, 9, N(10, 20, 30), ruote, false, 10, null, null);
            Assert.Equal(new[] { 1, 1, 1, 1, 2, 3, 3, 3 }, esito.ambate.Select(s => s.IdxEstrazione).ToArray());
            // Each hit's distance in draws equals its index, because the evaluation starts from
            // index 0.
            Assert.Equal(new[] { 1, 1, 1, 1, 2, 3, 3, 3 }, esito.ambate.Select(s => s.Colpi).ToArray());
            Assert.Equal(new[] { 0, 0, 0, 1, 0, 0, 0, 0 }, esito.ambate.Select(s => s.IdxRuota).ToArray());
            Assert.Equal(d.AddDays(4), esito.ambate[4].Data);
            // Draws 1 and 3 each give the three pairs of 10-20-30 and one terno.
            Assert.Equal(new[] { "10;20;", "10;30;", "20;30;", "10;20;", "10;30;", "20;30;" }, esito.ambi.Select(s => s.Numeri.Key).ToArray());
            Assert.Equal(new[] { "10;20;30;", "10;20;30;" }, esito.terni.Select(s => s.Numeri.Key).ToArray());
            Assert.Equal(TipoSortita.Terno, esito.terni[0].TipoSortita);

            // Lowering that argument from 10 to 2 leaves only the hits of draw 1; those of draws 2
            // and 3 drop out.
            esito = engine.ValutaPrevisione(0, 9, N(10, 20, 30), ruote, false, 2, null, null);
            Assert.Equal(new[] { 1, 1, 1, 1 }, esito.ambate.Select(s => s.IdxEstrazione).ToArray());
        }
    }
}
