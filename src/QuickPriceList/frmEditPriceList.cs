/*
 * A dialog that only collects a name: OK is enabled once the trimmed text is non-empty and closes
 * with DialogResult.OK, and the caller then reads parPriceListName. Nothing is saved here.
 */
using System;
using System.Windows.Forms;

namespace QuickPriceList
{
    /// <summary>
    /// Asks the name under which the price list is saved: a new one, or the open one renamed.
    /// </summary>
    public class frmEditPriceList : Form
    {
        private Label lblName;
        private TextBox txtName;
        private Button btnOk;
        private Button btnCancel;

        public frmEditPriceList()
        {
            InitializeComponent();
        }

        /// <summary>The name typed by the user.</summary>
        public string parPriceListName
        {
            get { return txtName.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(120, 20);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Price list name:";
            this.txtName.Location = new System.Drawing.Point(135, 12);
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.btnOk.Location = new System.Drawing.Point(199, 45);
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Enabled = false;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnCancel.Location = new System.Drawing.Point(280, 45);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(367, 82);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmEditPriceList";
            this.Text = "Price list name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = parPriceListName.Length > 0;
        }
    }
}
