/*
 * Prints from the main window's Print... button to a CUPS queue named PDF and checks the result.
 * Open connects, makes a category, opens frmMain with a new list and adds inserted items through
 * frmMenuManager.addToMenu. The first test counts the preview pages through MenuSheet's NewPage
 * event and prints. It then polls QPL_PDF_DIR for a new file and compares its page count, read by
 * pdfinfo. The second test points the CUPS client at a socket that does not exist, then checks the
 * error message and that the saved printer is unchanged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using App;
using Xunit;

namespace QuickPriceList.Tests
{
    [Collection("ui")]
    public class PrintTests
    {
        // cups-pdf writes into the PDF folder of the job owner's home (its conf), not the tests' HOME.
        private static readonly string PdfDir = Environment.GetEnvironmentVariable("QPL_PDF_DIR");

        /// <summary>
        /// cupsSetServer chooses which CUPS server the client library contacts; passing null
        /// returns to the default server.
        /// </summary>
        [DllImport("libcups")]
        private static extern void cupsSetServer(string server);

        /// <summary>The main window with a new list of items of one category in its editor.</summary>
        private static frmMain Open(int items)
        {
            TestDb.Connect();
            string category = DataTests.NewCategory();
            var main = new frmMain();
            main.Show();
            Application.DoEvents();
            Ui.Click(main, "New");
            // Each item is inserted into the database first, so it has an MNU_ID before it is
            // added to the list.
            for (int i = 1; i <= items; i++)
            {
                var item = new clsMENUITEM { MNU_CAT_ID = category, MNU_DESCRIZIONE = "Dish " + i, MNU_DESCRIZIONE_LONG = "Description", MNU_PREZZO1 = 9.5m };
                Assert.True(item.Insert());
                Ui.Find<frmMenuManager>(main, "frmMenuManager").addToMenu(item.MNU_ID, true);
            }
            return main;
        }

        private static void ChoosePdfPrinter(Form form)
        {
            // The handler receives every form that appears. Only the printer dialog is acted on,
            // but true is still returned for the others so they are not offered again.
            if (form is frmPrinterSelect)
            {
                Ui.Find<ListBox>(form, "cbPrinters").SelectedItem = "PDF";
                Ui.Click(form, "btnPrint");
            }
        }

        [Fact]
        public void PrintWritesEveryPageOfThePreviewToThePdfPrinterAndRemembersIt()
        {
            using (frmMain main = Open(30))
            {
                MenuSheet sheet = Ui.Find<MenuSheet>(main, "menuSheet");
                int pages = 0;
                // NewPage fires for each page, so after Refresh the last page number seen is the
                // page count. Thirty items are expected to fill at least two pages.
                sheet.NewPage += (s, e) => pages = e.m_PageNum;
                sheet.Refresh();
                Assert.True(pages >= 2);
                // These files are listed beforehand so that an older PDF in the folder is never
                // taken as this job's output.
                string[] before = Directory.GetFiles(PdfDir);

                Ui.Run(() => Ui.Click(main, "Print..."), f => { ChoosePdfPrinter(f); return true; });

                Assert.Equal("PDF", RegistryConfig.SelectedPrinter);
                string pdf = null;
                // The folder is polled for at most 300 × 100 ms = 30 s. A new file counts only
                // once pdfinfo reports pages, because cups-pdf may still be writing it.
                for (int i = 0; i < 300 && pdf == null; i++)
                {
                    Thread.Sleep(100);
                    pdf = Directory.GetFiles(PdfDir).Except(before).FirstOrDefault(f => PdfPages(f) > 0);
                }
                Assert.Equal(pages, PdfPages(pdf));
            }
        }

        [Fact]
        public void WithNoPrinterTheDialogShowsItsMessageAndNothingPrints()
        {
            using (frmMain main = Open(0))
            {
                string saved = RegistryConfig.SelectedPrinter;
                // This thread's CUPS client talks to a server that is not there: no printer is found.
                cupsSetServer("/nonexistent/cups.sock");
                try
                {
                    Ui.Run(() => Ui.Click(main, "Print..."), f => { ChoosePdfPrinter(f); return true; });
                }
                finally
                {
                    // The default server is restored in finally so that later tests reach the real
                    // CUPS server.
                    cupsSetServer(null);
                }

                Assert.Equal(new[] { "Couldn't access printer settings. Please check your configuration file." }, Ui.Messages);
                Assert.Equal(saved, RegistryConfig.SelectedPrinter);
            }
        }

        private static int PdfPages(string pdf)
        {
            // For a pdfinfo line "Pages:          3", Substring(6) drops "Pages:" and Trim leaves
            // "3". The method returns 0 when no such line appears, for example while the file is
            // unreadable.
            ProcessStartInfo info = new ProcessStartInfo("pdfinfo", "\"" + pdf + "\"") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            using (Process p = Process.Start(info))
            {
                string line = p.StandardOutput.ReadToEnd().Split('\n').FirstOrDefault(l => l.StartsWith("Pages:"));
                p.WaitForExit();
                return line == null ? 0 : int.Parse(line.Substring(6).Trim());
            }
        }
    }
}
