using System;
using System.Windows.Forms;
using App;

namespace QuickPriceList
{
    /// <summary>
    /// The main window: it hosts the price-list editor.
    /// </summary>
    public class frmMain : Form
    {
        private Panel hostPanel;
        private frmMenuManager menuManager;

        public frmMain()
        {
            InitializeComponent();
            menuManager = new frmMenuManager();
            hostPanel.Controls.Add(menuManager);
            menuManager.Show();
        }

        private void InitializeComponent()
        {
            this.hostPanel = new Panel();
            this.SuspendLayout();
            this.hostPanel.Dock = DockStyle.Fill;
            this.hostPanel.Name = "hostPanel";
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.hostPanel);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = RegistryConfig.ProductTitle;
            this.ResumeLayout(false);
        }
    }
}
