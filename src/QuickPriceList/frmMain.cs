/*
 * The main window builds the price-list editor once and shows it inside a docked panel. The
 * Categories menu opens the category manager modally and, only if that dialog reports IsChanged,
 * tells the editor through CategoryChanged.
 */
using System;
using System.Windows.Forms;
using App;

namespace QuickPriceList
{
    /// <summary>
    /// The main window: it hosts the price-list editor and opens the category manager.
    /// </summary>
    public class frmMain : Form
    {
        private MenuStrip mainMenu;
        private ToolStripMenuItem categoriesMenuItem;
        private Panel hostPanel;
        private frmMenuManager menuManager;

        public frmMain()
        {
            InitializeComponent();
            menuManager = new frmMenuManager();
            // WinForms accepts a Form in a panel's Controls only when the form's TopLevel is
            // false; otherwise it throws.
            hostPanel.Controls.Add(menuManager);
            menuManager.Show();
        }

        private void InitializeComponent()
        {
            this.mainMenu = new MenuStrip();
            this.categoriesMenuItem = new ToolStripMenuItem();
            this.hostPanel = new Panel();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            this.categoriesMenuItem.Name = "categoriesMenuItem";
            this.categoriesMenuItem.Text = "&Categories...";
            this.categoriesMenuItem.Click += new EventHandler(this.categoriesMenuItem_Click);
            this.mainMenu.Items.Add(this.categoriesMenuItem);
            this.mainMenu.Name = "mainMenu";
            this.hostPanel.Dock = DockStyle.Fill;
            this.hostPanel.Name = "hostPanel";
            this.ClientSize = new System.Drawing.Size(1024, 764);
            this.Controls.Add(this.hostPanel);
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
                    menuManager.CategoryChanged();
            }
        }
    }
}
