using System.Drawing;
using System.Windows.Forms;
using LottoLibraryDL;

namespace LottoLibraryUI.UserControls
{
    /// <summary>
    /// A grid of the numbers 1 to 90, ten a row, where the user picks at most the count given to
    /// Startup. OnModified is raised on every change of the pick. The control keeps the size of its
    /// grid, whatever size it is given, so it covers nothing placed below the grid.
    /// </summary>
    public class UCSelectNumbers : UserControl
    {
        public delegate void Modified();
        public event Modified OnModified;

        private const int Lato = 27;
        private int _massimo = 90;
        private CheckBox[] _caselle = new CheckBox[91];

        public UCSelectNumbers()
        {
            for (int n = 1; n <= 90; n++)
            {
                CheckBox casella = new CheckBox();
                casella.Appearance = Appearance.Button;
                casella.AutoCheck = false;
                casella.Text = n.ToString();
                casella.TextAlign = ContentAlignment.MiddleCenter;
                casella.Margin = Padding.Empty;
                casella.Location = new Point(((n - 1) % 10) * Lato, ((n - 1) / 10) * Lato);
                casella.Size = new Size(Lato, Lato);
                casella.Click += Casella_Click;
                casella.CheckedChanged += delegate { casella.BackColor = casella.Checked ? Color.Gold : Color.Empty; };
                _caselle[n] = casella;
                Controls.Add(casella);
            }
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        public void Startup(int massimo)
        {
            _massimo = massimo;
        }

        /// <summary>
        /// A copy of the current pick, in ascending order; setting it copies the given numbers.
        /// </summary>
        public Numeri Numeri
        {
            get
            {
                Numeri numeri = new Numeri();
                for (int n = 1; n <= 90; n++)
                    if (_caselle[n].Checked)
                        numeri.Elementi.Add(n);
                return numeri;
            }
            set
            {
                for (int n = 1; n <= 90; n++)
                    _caselle[n].Checked = value.Elementi.Contains(n);
                if (OnModified != null)
                    OnModified();
            }
        }

        private void Casella_Click(object sender, System.EventArgs e)
        {
            CheckBox casella = (CheckBox)sender;
            if (!casella.Checked && Numeri.Elementi.Count >= _massimo)
                return;
            casella.Checked = !casella.Checked;
            if (OnModified != null)
                OnModified();
        }
    }
}
