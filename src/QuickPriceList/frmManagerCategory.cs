/*
 * A borderless dialog for managing categories: it loads every row of the CATEGORY table, ordered
 * by definition, into a read-only grid. New and Edit open frmEditCategory modally and reload the
 * grid when it returns OK. Delete refuses a category whose tree still holds items, asks for
 * confirmation, then deletes and reloads. The m_Changed flag, read through IsChanged, records
 * these actions for the caller, and dragging the group box moves the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using zaldaRex;
using miravelLibGeneric;
using lanraVo;
using miravelLibDbFirebird;

namespace QuickPriceList
{
    public class frmManagerCategory : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The UI culture is set before InitializeComponent so that ApplyResources picks the
        /// localized texts and layout for that culture.
        /// </summary>
        public frmManagerCategory()
        {
            //Activation Culture for translation
            System.Threading.Thread.CurrentThread.CurrentUICulture = clsGlobal.m_Culture;
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private miravelGroup miravelGroup1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.DataGridView dgvCategories;
        private dsCATEGORY dastCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Definition;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateCreation;
        private System.Windows.Forms.DataGridViewImageColumn imgTop;
        private System.Windows.Forms.DataGridViewImageColumn imgSub;

        //Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagerCategory));
            this.miravelGroup1 = new zaldaRex.miravelGroup();
            this.dgvCategories = new System.Windows.Forms.DataGridView();
            this.Definition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateCreation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgTop = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgSub = new System.Windows.Forms.DataGridViewImageColumn();
            this.dastCategory = new dsCATEGORY();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.miravelGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dastCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // miravelGroup1
            // 
            resources.ApplyResources(this.miravelGroup1, "miravelGroup1");
            this.miravelGroup1.BackgroundColor = System.Drawing.Color.PowderBlue;
            this.miravelGroup1.BackgroundGradientColor = System.Drawing.Color.SteelBlue;
            this.miravelGroup1.BackgroundGradientMode = zaldaRex.miravelGroup.GroupBoxGradientMode.Vertical;
            this.miravelGroup1.BorderColor = System.Drawing.Color.Black;
            this.miravelGroup1.BorderThickness = 1F;
            this.miravelGroup1.Controls.Add(this.dgvCategories);
            this.miravelGroup1.Controls.Add(this.btnClose);
            this.miravelGroup1.Controls.Add(this.btnDelete);
            this.miravelGroup1.Controls.Add(this.btnEdit);
            this.miravelGroup1.Controls.Add(this.btnNew);
            this.miravelGroup1.CustomGroupBoxColor = System.Drawing.Color.DimGray;
            this.miravelGroup1.CustomGroupBoxGradientColor = System.Drawing.Color.Black;
            this.miravelGroup1.ForeColor = System.Drawing.Color.White;
            this.miravelGroup1.GroupImage = null;
            this.miravelGroup1.GroupImageSize = zaldaRex.miravelGroup.GroupTitleImageSize.Size16x16;
            this.miravelGroup1.GroupTitleRoundCorners = 16;
            this.miravelGroup1.GroupTitleShadowControl = false;
            this.miravelGroup1.Name = "miravelGroup1";
            this.miravelGroup1.PaintGroupBox = false;
            this.miravelGroup1.RoundCorners = 5;
            this.miravelGroup1.ShadowColor = System.Drawing.Color.DarkGray;
            this.miravelGroup1.ShadowControl = false;
            this.miravelGroup1.ShadowThickness = 3;
            this.miravelGroup1.Style = zaldaRex.miravelGroup.GroupBoxStyle.SingleBorderMac;
            this.miravelGroup1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.miravelGroup1_MouseDown);
            this.miravelGroup1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.miravelGroup1_MouseMove);
            this.miravelGroup1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.miravelGroup1_MouseUp);
            // 
            // dgvCategories
            // 
            resources.ApplyResources(this.dgvCategories, "dgvCategories");
            this.dgvCategories.AllowUserToAddRows = false;
            this.dgvCategories.AllowUserToDeleteRows = false;
            this.dgvCategories.AllowUserToResizeColumns = false;
            this.dgvCategories.AutoGenerateColumns = false;
            this.dgvCategories.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvCategories.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCategories.BackgroundColor = System.Drawing.Color.White;
            this.dgvCategories.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCategories.ColumnHeadersVisible = false;
            this.dgvCategories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Definition,
            this.UserCode,
            this.Description,
            this.DateCreation,
            this.imgTop,
            this.imgSub});
            this.dgvCategories.DataMember = "CATEGORY";
            this.dgvCategories.DataSource = this.dastCategory;
            this.dgvCategories.Name = "dgvCategories";
            this.dgvCategories.ReadOnly = true;
            this.dgvCategories.RowHeadersVisible = false;
            this.dgvCategories.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCategories.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvCategories.RowTemplate.Height = 100;
            this.dgvCategories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCategories.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCategories_CellMouseDoubleClick);
            // 
            // Definition
            // 
            this.Definition.DataPropertyName = "DEFINITION";
            resources.ApplyResources(this.Definition, "Definition");
            this.Definition.Name = "Definition";
            this.Definition.ReadOnly = true;
            // 
            // UserCode
            // 
            this.UserCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UserCode.DataPropertyName = "USR_CODE";
            resources.ApplyResources(this.UserCode, "UserCode");
            this.UserCode.Name = "UserCode";
            this.UserCode.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "DESCRIPTION";
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // DateCreation
            // 
            this.DateCreation.DataPropertyName = "DATE_CREATION";
            resources.ApplyResources(this.DateCreation, "DateCreation");
            this.DateCreation.Name = "DateCreation";
            this.DateCreation.ReadOnly = true;
            // 
            // imgTop
            // 
            this.imgTop.DataPropertyName = "AFFICHE_SERVICE";
            resources.ApplyResources(this.imgTop, "imgTop");
            this.imgTop.Name = "imgTop";
            this.imgTop.ReadOnly = true;
            // 
            // imgSub
            // 
            this.imgSub.DataPropertyName = "AFFICHE_CART";
            resources.ApplyResources(this.imgSub, "imgSub");
            this.imgSub.Name = "imgSub";
            this.imgSub.ReadOnly = true;
            // 
            // dastCategory
            // 
            this.dastCategory.DataSetName = "dsCATEGORY";
            this.dastCategory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::App.ImageResources.cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // frmManagerCategory
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.miravelGroup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmManagerCategory";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmManagerCategory_Load);
            this.miravelGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dastCategory)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// True after a create or edit dialog returns OK, or after Delete is pressed with a row
        /// selected, even if the deletion is then refused or cancelled.
        /// </summary>
        public bool IsChanged
        {
            get { return m_Changed; }
        }

        private void frmManagerCategory_Load(object sender, EventArgs e)
        {
            Load_Category();
        }

        private bool m_Mouse;
        private int m_DownX;
        private int m_DownY;
        private bool m_Changed = false;

        /// <summary>
        /// Stores where the pointer was pressed inside the group box, and m_Mouse keeps a second
        /// press from overwriting that anchor while a drag is running.
        /// </summary>
        private void miravelGroup1_MouseDown(object sender, MouseEventArgs e)
        {
            //Movement of the form
            if (!m_Mouse)
            {
                m_Mouse = true;
                m_DownX = e.X;
                m_DownY = e.Y;
            }
        }

        private void miravelGroup1_MouseUp(object sender, MouseEventArgs e)
        {
            //Movement of the form
            m_Mouse = false;
        }

        private void miravelGroup1_MouseMove(object sender, MouseEventArgs e)
        {
            //Movement of the form
            if (m_Mouse)
            {
                // e.X and e.Y are relative to the group box, which moves with the form. Pressing
                // at (10,10) and moving to (15,12) shifts the form by (5,2), after which the
                // pointer is back at (10,10) relative to the box, so the offsets never pile up.
                this.Location = new System.Drawing.Point(this.Location.X + (e.X - m_DownX), this.Location.Y + (e.Y - m_DownY));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmEditCategory objFW = new frmEditCategory();
            if (objFW.ShowDialog() == DialogResult.OK)
            {
                m_Changed = true;
                Load_Category();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            objFW.Dispose();
            objFW = null;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Update_Category();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            string definition = GetSelectedCategory();
            // An empty definition means no row is selected, and nothing happens.
            if (definition.Length > 0)
            {
                m_Changed = true;
                Delete_Category(definition);
            }
        }

        private void Delete_Category(string p_Definition)
        {
            //Check if this category is empty before deleting
            if (clsMENUITEM.CountItemsInCategoryTree(p_Definition) > 0)
            {
                frmMessage.Error(App.StringResources.msgCantDelCategory1);
                return;
            }

            else if (frmMessage.Query(App.StringResources.qryDelCategory) == DialogResult.Yes)
            {
                clsCATEGORY.DeleteMainCat(p_Definition);
                // The grid is reloaded from the database so the deleted row disappears.
                Load_Category();
                m_Changed = true;
            }
        }

        private void Load_Category()
        {
            //Select all categories
            string l_SQL = "Select Definition, USR_CODE, Description, DATE_CREATION, AFFICHE_SERVICE, AFFICHE_CART from CATEGORY ORDER BY DEFINITION";

            try
            {
                FbDataAdapter adapter = new FbDataAdapter(l_SQL, clsDB.GetConnection());

                // Fill adds to the rows already in the table, so clearing first keeps a single
                // copy of each category.
                dastCategory.Clear();
                adapter.Fill(dastCategory.CATEGORY);
                adapter.Dispose();

            }
            catch (System.Exception ex)
            {
                // Errors are shown in a message box rather than thrown, so a failed load leaves
                // the form open.
                frmMessage.Error(ex.Message + "\n\r\n\r" + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }
        }

        private string GetSelectedCategory()
        {
            //Get the current categorie
            string definition = "";
            if (dgvCategories.SelectedRows.Count > 0)
            {
                // Cells[0] is the Definition column, the first one added to the grid and bound to
                // DEFINITION. It serves as the key for editing and deleting.
                definition = (string)dgvCategories.SelectedRows[0].Cells[0].Value;
            }
            return definition;

        }

        private void Update_Category()
        {
            //Get the current row
            string definition = GetSelectedCategory();
            if (definition.Length > 0)
            {
                //Edit Category
                frmEditCategory objFW = new frmEditCategory(definition);
                // The list is reloaded only when the edit is confirmed, and a cancelled dialog
                // leaves the grid and the flag as they were.
                if (objFW.ShowDialog() == DialogResult.OK)
                {
                    Load_Category();
                    m_Changed = true;
                }
                objFW.Dispose();
                objFW = null;
            }
        }

        private void dgvCategories_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking any cell does the same as the Edit button, acting on the selected
            // row.
            Update_Category();
        }
    }

}
