using System;
using System.Collections;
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

        [DllImport("libcups")]
        private static extern void cupsSetServer(string server);

        /// <summary>A list of three categories of twelve items, shown in a sheet as the editor shows it.</summary>
        private static int ShowList(Form form, MenuSheet sheet)
        {
            ArrayList roots = new ArrayList();
            for (int c = 1; c <= 3; c++)
            {
                MenuNode category = new MenuNode("00000" + c, "Category " + c);
                for (int i = 1; i <= 12; i++)
                    category.Children.Add(new MenuNode(c * 100 + i, category.CategoryId, "Dish " + c + "." + i, "Description", 9.5m, null));
                roots.Add(category);
            }
            int pages = 0;
            sheet.NewPage += (s, e) => pages = Math.Max(pages, e.m_PageNum);
            sheet.Dock = DockStyle.Fill;
            form.ClientSize = new System.Drawing.Size(800, 700);
            form.Controls.Add(sheet);
            form.Show();
            sheet.LayoutPaperMargins = 40;
            sheet.MenuLayoutData = new MenuLayoutData { xMenuList = roots };
            MenuNode.Modified = true;
            sheet.Refresh();
            return pages;
        }

        private static void ChoosePdfPrinter(Form form)
        {
            if (form is frmPrinterSelect)
            {
                Ui.Find<ListBox>(form, "cbPrinters").SelectedItem = "PDF";
                Ui.Click(form, "btnPrint");
            }
        }

        [Fact]
        public void PrintWritesEveryPageOfThePreviewToThePdfPrinterAndRemembersIt()
        {
            using (Form form = new Form())
            {
                MenuSheet sheet = new MenuSheet();
                int pages = ShowList(form, sheet);
                Assert.True(pages >= 2);
                string[] before = Directory.GetFiles(PdfDir);

                Ui.Run(sheet.Print, f => { ChoosePdfPrinter(f); return true; });

                Assert.Equal("PDF", RegistryConfig.SelectedPrinter);
                string pdf = null;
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
            using (Form form = new Form())
            {
                MenuSheet sheet = new MenuSheet();
                ShowList(form, sheet);
                string saved = RegistryConfig.SelectedPrinter;
                // This thread's CUPS client talks to a server that is not there: no printer is found.
                cupsSetServer("/nonexistent/cups.sock");
                try
                {
                    Ui.Run(sheet.Print, f => { ChoosePdfPrinter(f); return true; });
                }
                finally
                {
                    cupsSetServer(null);
                }

                Assert.Equal(new[] { "Couldn't access printer settings. Please check your configuration file." }, Ui.Messages);
                Assert.Equal(saved, RegistryConfig.SelectedPrinter);
            }
        }

        private static int PdfPages(string pdf)
        {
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
