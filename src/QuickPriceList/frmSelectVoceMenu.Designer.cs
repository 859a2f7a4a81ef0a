namespace QuickPriceList
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    
    
    public class frmSelectVoceMenu : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private zaldaRex.miravelGroup miravelGroup1;

        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Button btnAddVoceMenu;

        private System.Windows.Forms.DataGridView dgvVociMenu;

        private System.Windows.Forms.Label label1;

        private ComboBoxEx cmbCategorie;

        private dsViewMenuList dsViewMenuList1;

        private System.Windows.Forms.Button btnAddAllToMenu;

        private System.Windows.Forms.DataGridViewTextBoxColumn COD_CATEGORIA;

        private System.Windows.Forms.DataGridViewTextBoxColumn DES_CATEGORIA;

        private System.Windows.Forms.DataGridViewTextBoxColumn CATEGORIA;

        private System.Windows.Forms.DataGridViewTextBoxColumn COD_ARTICOLO;

        private System.Windows.Forms.DataGridViewTextBoxColumn COD_ARTMAG;

        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIZIONE_ARTICOLO;

        private System.Windows.Forms.DataGridViewTextBoxColumn PRICEPUBTAX;

        private System.Windows.Forms.DataGridViewTextBoxColumn PRICEPUBNOTAX;

        private bool _mouseFormMove;

        private int _oldX;

        private int _oldY;
        
        private frmMenuManager _parentFormulario;
        
        public frmSelectVoceMenu(frmMenuManager frm)
        {
            this._parentFormulario = frm;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectVoceMenu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dsViewMenuList1 = new QuickPriceList.dsViewMenuList();
            this.miravelGroup1 = new zaldaRex.miravelGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCategorie = new ComboBoxEx();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAddAllToMenu = new System.Windows.Forms.Button();
            this.btnAddVoceMenu = new System.Windows.Forms.Button();
            this.dgvVociMenu = new System.Windows.Forms.DataGridView();
            this.COD_CATEGORIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COD_ARTICOLO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COD_ARTMAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIZIONE_ARTICOLO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DES_CATEGORIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CATEGORIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRICEPUBTAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRICEPUBNOTAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsViewMenuList1)).BeginInit();
            this.miravelGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVociMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // dsViewMenuList1
            // 
            this.dsViewMenuList1.DataSetName = "dsViewMenuList";
            this.dsViewMenuList1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // miravelGroup1
            // 
            resources.ApplyResources(this.miravelGroup1, "miravelGroup1");
            this.miravelGroup1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.miravelGroup1.BackgroundGradientColor = System.Drawing.Color.SteelBlue;
            this.miravelGroup1.BackgroundGradientMode = zaldaRex.miravelGroup.GroupBoxGradientMode.Vertical;
            this.miravelGroup1.BorderColor = System.Drawing.Color.Black;
            this.miravelGroup1.BorderThickness = 1F;
            this.miravelGroup1.Controls.Add(this.label1);
            this.miravelGroup1.Controls.Add(this.cmbCategorie);
            this.miravelGroup1.Controls.Add(this.btnCancel);
            this.miravelGroup1.Controls.Add(this.btnAddAllToMenu);
            this.miravelGroup1.Controls.Add(this.btnAddVoceMenu);
            this.miravelGroup1.Controls.Add(this.dgvVociMenu);
            this.miravelGroup1.CustomGroupBoxColor = System.Drawing.Color.DimGray;
            this.miravelGroup1.CustomGroupBoxGradientColor = System.Drawing.Color.Black;
            this.miravelGroup1.ForeColor = System.Drawing.Color.Honeydew;
            this.miravelGroup1.GroupImage = null;
            this.miravelGroup1.GroupImageSize = zaldaRex.miravelGroup.GroupTitleImageSize.Size16x16;
            this.miravelGroup1.GroupTitleRoundCorners = 2;
            this.miravelGroup1.GroupTitleShadowControl = false;
            this.miravelGroup1.Name = "miravelGroup1";
            this.miravelGroup1.PaintGroupBox = false;
            this.miravelGroup1.RoundCorners = 1;
            this.miravelGroup1.ShadowColor = System.Drawing.Color.DarkGray;
            this.miravelGroup1.ShadowControl = false;
            this.miravelGroup1.ShadowThickness = 3;
            this.miravelGroup1.Style = zaldaRex.miravelGroup.GroupBoxStyle.GradientFilled;
            this.miravelGroup1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSelectVoceMenu_MouseDown);
            this.miravelGroup1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmSelectVoceMenu_MouseMove);
            this.miravelGroup1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmSelectVoceMenu_MouseUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // cmbCategorie
            // 
            resources.ApplyResources(this.cmbCategorie, "cmbCategorie");
            this.cmbCategorie.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategorie.FontGroup = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.cmbCategorie.FormattingEnabled = true;
            this.cmbCategorie.GroupColor = System.Drawing.Color.Crimson;
            this.cmbCategorie.Indent = 8;
            this.cmbCategorie.Name = "cmbCategorie";
            this.cmbCategorie.SelectedIndexChanged += new System.EventHandler(this.cmbCategorie_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Image = global::App.ImageResources.cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAddAllToMenu
            // 
            resources.ApplyResources(this.btnAddAllToMenu, "btnAddAllToMenu");
            this.btnAddAllToMenu.ForeColor = System.Drawing.Color.Black;
            this.btnAddAllToMenu.Image = global::App.ImageResources.StockIndexDown;
            this.btnAddAllToMenu.Name = "btnAddAllToMenu";
            this.btnAddAllToMenu.UseVisualStyleBackColor = true;
            this.btnAddAllToMenu.Click += new System.EventHandler(this.btnAddAllToMenu_Click);
            // 
            // btnAddVoceMenu
            // 
            resources.ApplyResources(this.btnAddVoceMenu, "btnAddVoceMenu");
            this.btnAddVoceMenu.ForeColor = System.Drawing.Color.Black;
            this.btnAddVoceMenu.Image = global::App.ImageResources.Add;
            this.btnAddVoceMenu.Name = "btnAddVoceMenu";
            this.btnAddVoceMenu.UseVisualStyleBackColor = true;
            this.btnAddVoceMenu.Click += new System.EventHandler(this.btnAddVoceMenu_Click);
            // 
            // dgvVociMenu
            // 
            resources.ApplyResources(this.dgvVociMenu, "dgvVociMenu");
            this.dgvVociMenu.AllowUserToAddRows = false;
            this.dgvVociMenu.AllowUserToDeleteRows = false;
            this.dgvVociMenu.AllowUserToResizeRows = false;
            this.dgvVociMenu.AutoGenerateColumns = false;
            this.dgvVociMenu.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvVociMenu.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVociMenu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVociMenu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVociMenu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COD_CATEGORIA,
            this.COD_ARTICOLO,
            this.COD_ARTMAG,
            this.DESCRIZIONE_ARTICOLO,
            this.DES_CATEGORIA,
            this.CATEGORIA,
            this.PRICEPUBTAX,
            this.PRICEPUBNOTAX});
            this.dgvVociMenu.DataMember = "VIEWMENULIST";
            this.dgvVociMenu.DataSource = this.dsViewMenuList1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVociMenu.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvVociMenu.MultiSelect = false;
            this.dgvVociMenu.Name = "dgvVociMenu";
            this.dgvVociMenu.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 12F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVociMenu.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvVociMenu.RowHeadersVisible = false;
            this.dgvVociMenu.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvVociMenu.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvVociMenu.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.dgvVociMenu.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvVociMenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVociMenu.ShowEditingIcon = false;
            this.dgvVociMenu.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVociMenu_CellDoubleClick);
            this.dgvVociMenu.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvVociMenu_CellFormatting);
            // 
            // COD_CATEGORIA
            // 
            this.COD_CATEGORIA.DataPropertyName = "COD_CATEGORIA";
            resources.ApplyResources(this.COD_CATEGORIA, "COD_CATEGORIA");
            this.COD_CATEGORIA.Name = "COD_CATEGORIA";
            this.COD_CATEGORIA.ReadOnly = true;
            // 
            // COD_ARTICOLO
            // 
            this.COD_ARTICOLO.DataPropertyName = "COD_ARTICOLO";
            resources.ApplyResources(this.COD_ARTICOLO, "COD_ARTICOLO");
            this.COD_ARTICOLO.Name = "COD_ARTICOLO";
            this.COD_ARTICOLO.ReadOnly = true;
            // 
            // COD_ARTMAG
            // 
            this.COD_ARTMAG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.COD_ARTMAG.DataPropertyName = "COD_ARTMAG";
            resources.ApplyResources(this.COD_ARTMAG, "COD_ARTMAG");
            this.COD_ARTMAG.Name = "COD_ARTMAG";
            this.COD_ARTMAG.ReadOnly = true;
            // 
            // DESCRIZIONE_ARTICOLO
            // 
            this.DESCRIZIONE_ARTICOLO.DataPropertyName = "DESCRIZIONE_ARTICOLO";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.DESCRIZIONE_ARTICOLO.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.DESCRIZIONE_ARTICOLO, "DESCRIZIONE_ARTICOLO");
            this.DESCRIZIONE_ARTICOLO.Name = "DESCRIZIONE_ARTICOLO";
            this.DESCRIZIONE_ARTICOLO.ReadOnly = true;
            // 
            // DES_CATEGORIA
            // 
            this.DES_CATEGORIA.DataPropertyName = "DES_CATEGORIA";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.DES_CATEGORIA.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.DES_CATEGORIA, "DES_CATEGORIA");
            this.DES_CATEGORIA.Name = "DES_CATEGORIA";
            this.DES_CATEGORIA.ReadOnly = true;
            // 
            // CATEGORIA
            // 
            this.CATEGORIA.DataPropertyName = "CATEGORIA";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.CATEGORIA.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.CATEGORIA, "CATEGORIA");
            this.CATEGORIA.Name = "CATEGORIA";
            this.CATEGORIA.ReadOnly = true;
            // 
            // PRICEPUBTAX
            // 
            this.PRICEPUBTAX.DataPropertyName = "PRICEPUBTAX";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.PRICEPUBTAX.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.PRICEPUBTAX, "PRICEPUBTAX");
            this.PRICEPUBTAX.Name = "PRICEPUBTAX";
            this.PRICEPUBTAX.ReadOnly = true;
            // 
            // PRICEPUBNOTAX
            // 
            this.PRICEPUBNOTAX.DataPropertyName = "PRICEPUBNOTAX";
            resources.ApplyResources(this.PRICEPUBNOTAX, "PRICEPUBNOTAX");
            this.PRICEPUBNOTAX.Name = "PRICEPUBNOTAX";
            this.PRICEPUBNOTAX.ReadOnly = true;
            // 
            // frmSelectVoceMenu
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.miravelGroup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSelectVoceMenu";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmSelectVoceMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsViewMenuList1)).EndInit();
            this.miravelGroup1.ResumeLayout(false);
            this.miravelGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVociMenu)).EndInit();
            this.ResumeLayout(false);
        }
        private void frmSelectVoceMenu_Load(object sender, System.EventArgs e)
        {
            this.loadComboCategorie();
            this.loadData("");
        }
        
        private void btnAddVoceMenu_Click(object sender, System.EventArgs e)
        {
            this.AddVoceMenu();
        }
        
        private void btnAddAllToMenu_Click(object sender, System.EventArgs e)
        {
            this.AddAllDataGrid();
        }
        
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        
        private void loadComboCategorie()
        {
            dsCATEGORY dsTempCategorie = new dsCATEGORY();
            string coCategorie = "SELECT * from CATEGORIA Where cod_Categoria<>'0'	order by cod_Categoria";
            
            try
            {
                FirebirdSql.Data.FirebirdClient.FbDataAdapter queryAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(coCategorie,miravelLibDbFirebird.clsDB.GetConnection());
                dsTempCategorie.CATEGORY.AddCATEGORYRow("", "TUTTE le categorie", 0, 0, null, null);
                queryAdapter.Fill(dsTempCategorie.CATEGORY);
                queryAdapter.Dispose();
            }
            catch (Exception ex)
            {
                frmMessage.Error("Errore in lettura dati: " + ex.Message +"   Dettagli: " + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }
            
            this.cmbCategorie.DataSource = dsTempCategorie.CATEGORY;
            this.cmbCategorie.DisplayMember = "DES_CATEGORIA";
            this.cmbCategorie.ValueMember = "COD_CATEGORIA";
            try
            {
                this.cmbCategorie.SelectedIndex = 0;
            }
            catch
            {
            }
        }
        
        private void loadData(string codCategoria)
        {
            string query;
            string codCategoriaParameter = null;
            if ((codCategoria.Length == 0))
                query = "SELECT * FROM LSTARTINMENUMAGML";
            else if (codCategoria.EndsWith("'/%'"))
            {
                query = "SELECT * FROM LSTARTINMENUMAGML WHERE COD_CATEGORIA like @codCategoria";
                codCategoriaParameter = codCategoria.Substring(0,3) + "%";
            }
            else
            {
                query = "SELECT * FROM LSTARTINMENUMAGML WHERE COD_CATEGORIA = @codCategoria";
                codCategoriaParameter = codCategoria;
            }
            
            try
            {
                FirebirdSql.Data.FirebirdClient.FbDataAdapter queryAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(query,miravelLibDbFirebird.clsDB.GetConnection());
                if (codCategoriaParameter != null)
                    queryAdapter.SelectCommand.Parameters.AddWithValue("@codCategoria", codCategoriaParameter);
                this.dsViewMenuList1.VIEWMENULIST.Clear();
                queryAdapter.Fill(this.dsViewMenuList1.VIEWMENULIST);
                queryAdapter.Dispose();
            }
            catch (Exception ex)
            {
                frmMessage.Error("Errore in lettura dati: " + ex.Message + "   Dettagli: " + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }

        }
        
        private void cmbCategorie_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((cmbCategorie.SelectedValue is string))
            {
                loadData(((string)(cmbCategorie.SelectedValue)));
            }
        }
        
        private void dgvVociMenu_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.AddVoceMenu();
        }
        
        private void AddVoceMenu()
        {
            try
            {
                int codArticolo = Convert.ToInt32(this.dgvVociMenu.CurrentRow.Cells["COD_ARTICOLO"].Value);
                this._parentFormulario.addToMenu(codArticolo, true);
            }
            catch
            {
            }
        }
        
        private void AddAllDataGrid()
        {
            try
            {
                for (int i = 0; (i < this.dgvVociMenu.Rows.Count); i++)
                {
                    int codArticolo = Convert.ToInt32(this.dgvVociMenu.Rows[i].Cells["COD_ARTICOLO"].Value);
                    this._parentFormulario.addToMenu(codArticolo, false);
                }
            }
            catch (System.Exception ex2)
            {
                System.Windows.Forms.MessageBox.Show(("Errore in lettura dati: " + ex2.Message));
            }
        }
        
        private void frmSelectVoceMenu_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((this._mouseFormMove == false))
            {
                this._mouseFormMove = true;
                this._oldX = e.X;
                this._oldY = e.Y;
            }
        }
        
        private void frmSelectVoceMenu_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this._mouseFormMove = false;
        }
        
        private void frmSelectVoceMenu_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((this._mouseFormMove == true))
            {
                this.Location = new System.Drawing.Point((this.Location.X + (e.X - this._oldX)), (this.Location.Y + (e.Y - this._oldY)));
            }
        }
        
        private void dgvVociMenu_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
        }
    }
}
