/*
 * Global state shared by the whole program: file paths, the save dialog, the loaded draw archive,
 * the licence flag and a few start settings. Program.Startup assigns most of these fields before
 * the main form runs. Process only passes two fixed messages to the given Loader.
 */
using System;
using System.Windows.Forms;
using LottoLibraryDL;

namespace LottoRevolution
{
    public static class statiche
    {
        #region delegates

        /// <summary>
        /// Delegate for loading messages
        /// </summary>
        /// <param name="message"></param>
        public delegate void Loader(string message);

        #endregion
        public static void Process(Loader logHandler)
        {
            // A null handler is allowed, and then Process does nothing.
            if (logHandler != null)
            {
                logHandler("Process() begin");
            }

            if (logHandler != null)
            {
                logHandler("Process() end");
            }
        }
        #region campi pubblici
        
        public static String UserStartDate = "UserStartDate";
        public static int UserStartIdxEstr = 1;
        public static SaveFileDialog SalvaFileHtml = new SaveFileDialog();
        public static string ResourcesPath = "";
        public static string ExecutionPath = "";
        public static string DBFileName = "";
        /// <summary>
        /// Stays null until Program.Startup creates it, and the statUtilities methods read it.
        /// </summary>
        public static ArchivioEstrazioni archivio;
        public static Figure Figure = new Figure();

        /// <summary>
        /// Only Startup sets this flag to true, when the activation check succeeds.
        /// </summary>
        public static bool licenziato = false;
        public static string configFileName = "";
        public static int uniqueSoftwareId = 46;

        #endregion
    }
}
