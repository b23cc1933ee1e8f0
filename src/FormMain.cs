/*
 * Builds the main window as a top-down stack of buttons, one per analysis form. Each click builds
 * a fresh form through its factory and shows it owned by this window.
 */
using System;
using System.Windows.Forms;

namespace LottoRevolution
{
    /// <summary>
    /// The main window: one button for each analysis form.
    /// </summary>
    public class FormMain : Form
    {
        private FlowLayoutPanel _pannello = new FlowLayoutPanel();

        public FormMain()
        {
            Text = "LottoRevolution";
            _pannello.Dock = DockStyle.Fill;
            _pannello.FlowDirection = FlowDirection.TopDown;
            Controls.Add(_pannello);
            AggiungiVoce("Ambo spia", () => new FormAmboSpia());
            AggiungiVoce("Ambo secco a tutte", () => new FormAmboSpiaAmboSecco());
            AggiungiVoce("Esamina combinazione", () => new FormEsaminaCombinazione());
            AggiungiVoce("Formule", () => new FormFormula());
            AggiungiVoce("Indici mensili", () => new FormIndiciMensili());
            AggiungiVoce("Precursori", () => new FormPrecursori());
        }

        private void AggiungiVoce(string testo, Func<Form> creaForm)
        {
            Button voce = new Button();
            voce.Text = testo;
            voce.Width = 250;
            // The factory runs on every click, so pressing a button twice opens two separate
            // windows. Passing this as owner puts each one in OwnedForms.
            voce.Click += delegate { creaForm().Show(this); };
            _pannello.Controls.Add(voce);
        }
    }
}
