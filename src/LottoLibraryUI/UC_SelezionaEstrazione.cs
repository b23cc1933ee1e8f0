using System;
using System.Drawing;
using System.Windows.Forms;
using LottoLibraryDL;

namespace LottoLibraryUI.UserControls
{
    /// <summary>
    /// Picks one draw of the archive by its number, counted from 1, and shows its date.
    /// IdxEstrazione is the picked draw's 0-based index.
    /// </summary>
    public class UC_SelezionaEstrazione : UserControl
    {
        private ArchivioEstrazioni _archivio;
        private NumericUpDown _numero = new NumericUpDown();
        private Label _data = new Label();

        public UC_SelezionaEstrazione()
        {
            _numero.Location = new Point(0, 0);
            _numero.Size = new Size(80, 20);
            _numero.ValueChanged += delegate { MostraData(); };
            _data.Location = new Point(86, 3);
            _data.Size = new Size(170, 17);
            Controls.Add(_numero);
            Controls.Add(_data);
            Size = new Size(261, 20);
        }

        /// <summary>
        /// Binds the archive and picks draw number numeroEstrazione; the user may not pick below
        /// numeroMinimo. Both are counted from 1 and kept inside the archive.
        /// </summary>
        public void Startup(ArchivioEstrazioni archivio, int numeroEstrazione, int numeroMinimo)
        {
            _archivio = archivio;
            int ultima = Math.Max(1, archivio.NumeroEstrazioni);
            _numero.Minimum = 1;
            _numero.Maximum = ultima;
            _numero.Minimum = Math.Max(1, Math.Min(numeroMinimo, ultima));
            IdxEstrazione = numeroEstrazione - 1;
            MostraData();
        }

        public int IdxEstrazione
        {
            get { return (int)_numero.Value - 1; }
            set { _numero.Value = Math.Max(_numero.Minimum, Math.Min(value + 1, _numero.Maximum)); }
        }

        /// <summary>
        /// The picked draw's date; setting it picks the draw of that date, when there is one.
        /// </summary>
        public DateTime Value
        {
            get
            {
                EstrazioneData estrazione = EstrazioneScelta();
                return estrazione == null ? new DateTime(0) : estrazione.Data;
            }
            set
            {
                EstrazioneData estrazione = _archivio == null ? null : _archivio.GetEstrazioneDel(value);
                if (estrazione != null)
                    IdxEstrazione = estrazione.Idx;
            }
        }

        private EstrazioneData EstrazioneScelta()
        {
            return _archivio == null ? null : _archivio.GetEstrazioneDiIndice(IdxEstrazione);
        }

        private void MostraData()
        {
            EstrazioneData estrazione = EstrazioneScelta();
            _data.Text = estrazione == null ? "" : estrazione.Data.ToShortDateString();
        }
    }
}
