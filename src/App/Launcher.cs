/*
 * Starts the application: it enables visual styles, loads the RegistryConfig settings, applies a
 * culture and opens the database with clsDB. Only when Connect succeeds does it run the splash
 * form and then the main form, save the settings, disconnect and start a process from
 * clsGlobal.m_uBuy. Both forms are skipped when CachedSerialA equals string 22621. If Connect
 * fails, the program ends without saving.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Data;
using FB = FirebirdSql.Data.FirebirdClient;
using miravelLibDbFirebird;

namespace App {
    static class Launcher {
        /// <summary>
        /// Point d'ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        private static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Captured before SetCulture, so a blank Language setting falls back to the system
            // culture's two-letter code.
            miravelLibGeneric.clsGlobal.m_Culture = CultureInfo.CurrentCulture;
            //
            // Apply all general settings
            //
            RegistryConfig.LoadSettings();
            //
            if (RegistryConfig.Language.Trim().Length == 0) {
                RegistryConfig.Language = miravelLibGeneric.clsGlobal.m_Culture.TwoLetterISOLanguageName;
            }
            miravelLibGeneric.clsGlobal.SetCulture(RegistryConfig.Language);
            //
            // Check if the Database can be open with the supplied user and
            // database path, otherwise
            //
            if (clsDB.Connect()) {
                //
                if (RegistryConfig.CachedSerialA != StringTable.GetString(22621)) {
                    // Application.Run blocks until the splash form closes, so the main form opens
                    // only afterwards.
                    Application.Run(new QuickPriceList.frmSplash());
                    Application.Run(new QuickPriceList.frmMain());
                }
                //
                // Save general settings
                //
                RegistryConfig.SaveSettings();
                clsDB.Disconnect();
                //
                // Open URL 
                //
                try {
                    // Any failure to start the process is swallowed, so the program still exits
                    // normally.
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(miravelLibGeneric.clsGlobal.m_uBuy);
                } catch { }
            }
            //
        }
        //
    }
}
