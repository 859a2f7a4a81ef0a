/*
 * Lets the user pick an installed printer and saves the choice. Load fills the list and preselects
 * the saved printer; Print stores the chosen name and sets DialogResult to OK, while Cancel sets
 * it to Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using zaldaRex;
using System.Drawing.Printing;
using App;

namespace QuickPriceList
{
    public partial class frmPrinterSelect : Form
    {
        public frmPrinterSelect()
        {
            InitializeComponent();
        }

        private void frmPrinterSelect_Load(object sender, EventArgs e)
        {
            // set up printer list from the installed printers
            foreach (string sPrinter in PrinterSettings.InstalledPrinters)
            {
                cbPrinters.Items.Add(sPrinter);
            }
            // set up printer preference
            try
            {
                cbPrinters.SelectedItem = RegistryConfig.SelectedPrinter;
                // A saved name that matches no listed printer leaves SelectedIndex at -1, so the
                // first printer is chosen; with no printers installed, setting index 0 throws and
                // control goes to the catch.
                if (cbPrinters.SelectedIndex == -1)
                {
                    cbPrinters.SelectedIndex = 0;
                }
            }
            catch
            {
                frmMessage.Error("Couldn't access printer settings. Please check your configuration file.");
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Stores the chosen name and saves the settings before reporting OK.
            RegistryConfig.SelectedPrinter = cbPrinters.Text;
            RegistryConfig.SaveSettings();
            DialogResult = DialogResult.OK; // OK to print
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel; // abort printing
        }
    }
}
