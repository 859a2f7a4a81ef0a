using System;
using System.Windows.Forms;
using App;

namespace QuickPriceList
{
    /// <summary>
    /// The main window.
    /// </summary>
    public class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = RegistryConfig.ProductTitle;
            this.ResumeLayout(false);
        }
    }
}
