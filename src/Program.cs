/*
 * Starts the Windows Forms application. It fills the shared statiche fields and the wheel list
 * before the main form is shown. Startup sets the paths, opens the draw archive from the local
 * application data folder and appends one Ruota per wheel to Consts.DictRuote. It then checks
 * activation and records the result in statiche.licenziato.
 */
using System;
using System.Windows.Forms;
using LottoLibraryDL;
using System.IO;

namespace LottoRevolution
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // WinForms requires this call before any window is created, so it comes before Startup
            // and Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Startup();
            Application.Run(new FormMain()); 
        }

        private static void Startup()
        {
            statiche.ExecutionPath = Path.GetDirectoryName(Application.ExecutablePath)+"\\";
            statiche.DBFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\LottoRevolution4\\" + "archivio_lotto.txt";
            statiche.ResourcesPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Resources";

            statiche.SalvaFileHtml.DefaultExt = "html";
            statiche.SalvaFileHtml.InitialDirectory = "./";
            statiche.SalvaFileHtml.Filter = "File html|*.html";

            // The archive is opened here, before the form is created, so any code that reads
            // statiche.archivio finds it loaded.
            statiche.archivio = new ArchivioEstrazioni(statiche.DBFileName, true);
            statiche.configFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\LottoRevolution4\\" + "settings.xml";
            
            // Creates Ruota objects with indices 0 to MAX_RUOTE-1. Each call to Startup appends
            // them again.
            for (int i = 1; i <= Consts.MAX_RUOTE; i++)
                Consts.DictRuote.Add(new Ruota(i - 1));

            //Licensing technique
            try
            {
                // Uses configFileName, so this must run after that field is assigned above.
                GestoreLicenzeBL.Activation MyActivation = new GestoreLicenzeBL.Activation(statiche.configFileName, statiche.uniqueSoftwareId);
                if (!MyActivation.CheckAttivazione())
                {
                }
                else
                {
                    statiche.licenziato = true;  
                }
            }
            catch
            {
                // Any exception thrown while checking activation leaves the program unlicensed. A
                // false result from CheckAttivazione also leaves the flag at its initial false.
                statiche.licenziato = false;
            }
        }
    }
}
