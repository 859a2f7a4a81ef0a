using System;
using System.Windows.Forms;
using App;

namespace QuickPriceList
{
    /// <summary>
    /// The main window: it opens the category manager.
    /// </summary>
    public class frmMain : Form
    {
        private MenuStrip mainMenu;
        private ToolStripMenuItem categoriesMenuItem;
        private frmMenuManager menuManager;

        public frmMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mainMenu = new MenuStrip();
            this.categoriesMenuItem = new ToolStripMenuItem();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            this.categoriesMenuItem.Name = "categoriesMenuItem";
            this.categoriesMenuItem.Text = "&Categories...";
            this.categoriesMenuItem.Click += new EventHandler(this.categoriesMenuItem_Click);
            this.mainMenu.Items.Add(this.categoriesMenuItem);
            this.mainMenu.Name = "mainMenu";
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = RegistryConfig.ProductTitle;
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void categoriesMenuItem_Click(object sender, EventArgs e)
        {
            using (frmManagerCategory manager = new frmManagerCategory())
            {
                manager.StartPosition = FormStartPosition.CenterParent;
                manager.ShowDialog(this);
                if (manager.IsChanged)
                    ((IPriceListObserver)menuManager).CategoryChanged();
            }
        }
    }
}
