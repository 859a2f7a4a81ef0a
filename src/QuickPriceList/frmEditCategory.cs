/*
 * A small dialog that edits one category name. The constructor used decides between insert and
 * update, the text box enables OK only for non-blank text, and OK writes the trimmed name through
 * clsCATEGORY. The dialog closes with DialogResult.OK only when the save reports success;
 * otherwise it stays open.
 */
using System;
using System.Windows.Forms;

namespace QuickPriceList
{
    /// <summary>
    /// Edits a category's name: a new category when built without an id, else the category with
    /// that id. OK saves and returns DialogResult.OK; Cancel changes nothing.
    /// </summary>
    public class frmEditCategory : Form
    {
        private readonly clsCATEGORY category = new clsCATEGORY();
        private readonly bool isNew;
        private Label lblName;
        private TextBox txtName;
        private Button btnOk;
        private Button btnCancel;

        public frmEditCategory()
        {
            InitializeComponent();
            isNew = true;
        }

        public frmEditCategory(string definition)
        {
            InitializeComponent();
            // If no category has that id, the box stays empty and isNew stays false, so OK will
            // still call Update.
            if (category.FindByID(definition))
                txtName.Text = category.CAT_NAME;
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(100, 20);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Category:";
            this.txtName.Location = new System.Drawing.Point(115, 12);
            this.txtName.Size = new System.Drawing.Size(240, 20);
            this.txtName.MaxLength = 40;
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.btnOk.Location = new System.Drawing.Point(199, 45);
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Enabled = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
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
            this.Name = "frmEditCategory";
            this.Text = "Category";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = txtName.Text.Trim().Length > 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            category.CAT_NAME = txtName.Text.Trim();
            if (isNew ? category.InsertCategory() : category.Update())
                DialogResult = DialogResult.OK;
        }
    }
}
