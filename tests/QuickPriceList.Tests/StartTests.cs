/*
 * Runs the program's startup entry, App.Launcher.Main, through reflection inside Ui.Run, whose
 * handler records each top-level form. The first test saves an Italian language and a company
 * name, blanks them in memory, and checks that startup loads them back and applies the it-IT
 * culture. It also checks that the splash and then the main window appear, and that the database
 * is open while the main window is up and closed afterwards. The second test starts with a missing
 * database file and expects one message box, no window and no connection. Both reset the culture
 * to English and reconnect the test database in finally, because later tests share this state.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App;
using miravelLibDbFirebird;
using miravelLibGeneric;
using Microsoft.Win32;
using Xunit;

namespace QuickPriceList.Tests
{
    [Collection("ui")]
    public class StartTests
    {
        private static void RunLauncher()
        {
            // Main is non-public and is looked up by its type name, so reflection is the only way
            // to reach it.
            typeof(RegistryConfig).Assembly.GetType("App.Launcher")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [Fact]
        public void StartAppliesSavedSettingsConnectsAndShowsSplashThenMainWindow()
        {
            clsDB.Disconnect();
            RegistryConfig.Language = "it";
            RegistryConfig.CompanyName = "Trattoria";
            RegistryConfig.SaveSettings();
            // Blanking the values after saving means the later checks pass only if startup reads
            // them back from the registry.
            RegistryConfig.Language = "";
            RegistryConfig.CompanyName = "";
            TestDb.Use(TestDb.Path);
            var shown = new System.Collections.Generic.List<string>();
            bool connectedInMain = false;
            try
            {
                Ui.Run(RunLauncher, form =>
                {
                    // Only top-level forms are counted, so forms hosted inside another window are
                    // left out of the list.
                    if (form.TopLevel)
                        shown.Add(form.GetType().Name);
                    if (form is frmMain)
                    {
                        connectedInMain = clsDB.GetConnection() != null && clsDB.GetConnection().State == System.Data.ConnectionState.Open;
                        Assert.Equal(RegistryConfig.ProductTitle, form.Text);
                        // Closing the main window ends the startup's message loop, so Ui.Run
                        // returns.
                        form.Close();
                    }
                    return true;
                });

                Assert.Equal(new[] { "frmSplash", "frmMain" }, shown.ToArray());
                Assert.True(connectedInMain);
                // Once the main window has closed, startup has disconnected from the database.
                Assert.Null(clsDB.GetConnection());
                Assert.Equal("Trattoria", RegistryConfig.CompanyName);
                Assert.Equal("it-IT", clsGlobal.m_Culture.Name);
                Assert.Equal(",", clsGlobal.m_NumFormat.NumberDecimalSeparator);
                Assert.Equal("it-IT", Thread.CurrentThread.CurrentUICulture.Name);
                // The registry key and value names come from StringTable; the value is expected to
                // hold the saved language code "it".
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StringTable.GetString(5896)))
                    Assert.Equal("it", key.GetValue(StringTable.GetString(5692)));
            }
            finally
            {
                clsGlobal.SetCulture("en");
                TestDb.Connect();
            }
        }

        [Fact]
        public void StartWithMissingDatabaseShowsTheErrorAndOpensNoWindow()
        {
            clsDB.Disconnect();
            TestDb.Use("/nonexistent/QUICKPRICELIST.FDB");
            var shown = new System.Collections.Generic.List<string>();
            try
            {
                // Any form is closed as soon as it appears, so a window opening despite the
                // failure cannot leave the test hanging.
                Ui.Run(RunLauncher, form => { shown.Add(form.GetType().Name); form.Close(); return true; });

                Assert.Empty(shown);
                Assert.Single(Ui.Messages);
                Assert.Null(clsDB.GetConnection());
            }
            finally
            {
                clsGlobal.SetCulture("en");
                TestDb.Connect();
            }
        }
    }
}
