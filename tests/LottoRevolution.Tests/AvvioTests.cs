/*
 * Checks start-up end to end on a filler archive of 40 draws. It checks that every draw is loaded,
 * one wheel is registered per index and licenziato stays false. It also checks that the main
 * window's six buttons open their analysis forms in button order.
 */
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;
using Xunit;

namespace LottoRevolution.Tests
{
    public class AvvioTests
    {
        [Fact]
        public void LaPartenzaCaricaLArchivioEFormMainApreOgniAnalisi()
        {
            Archivio.Avvia(Archivio.Riempitivo(40));
            Assert.Equal(40, statiche.archivio.NumeroEstrazioni);
            Assert.Equal(Consts.MAX_RUOTE, Consts.DictRuote.Count);
            Assert.False(statiche.licenziato);

            using (FormMain main = new FormMain())
            {
                main.Show();
                // Controls[0] is the panel FormMain fills with its buttons, its only control.
                Button[] voci = main.Controls[0].Controls.OfType<Button>().ToArray();
                Assert.Equal(6, voci.Length);
                foreach (Button voce in voci)
                    voce.PerformClick();
                Assert.Equal(new[] { "FormAmboSpia", "FormAmboSpiaAmboSecco", "FormEsaminaCombinazione", "FormFormula", "FormIndiciMensili", "FormPrecursori" },
                    main.OwnedForms.Select(f => f.GetType().Name).ToArray());
                foreach (Form form in main.OwnedForms)
                    form.Close();
            }
        }
    }
}
