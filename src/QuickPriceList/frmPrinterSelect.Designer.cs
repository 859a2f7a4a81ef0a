namespace QuickPriceList
{
    partial class frmPrinterSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrinterSelect));
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpPrinters = new zaldaRex.miravelGroup();
            this.cbPrinters = new System.Windows.Forms.ListBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grpPrinters.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Image = App.ImageResources.cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpPrinters
            // 
            resources.ApplyResources(this.grpPrinters, "grpPrinters");
            this.grpPrinters.BackgroundColor = System.Drawing.Color.White;
            this.grpPrinters.BackgroundGradientColor = System.Drawing.Color.Gray;
            this.grpPrinters.BackgroundGradientMode = zaldaRex.miravelGroup.GroupBoxGradientMode.Vertical;
            this.grpPrinters.BorderColor = System.Drawing.Color.Black;
            this.grpPrinters.BorderThickness = 1F;
            this.grpPrinters.Controls.Add(this.cbPrinters);
            this.grpPrinters.CustomGroupBoxColor = System.Drawing.Color.Orange;
            this.grpPrinters.CustomGroupBoxGradientColor = System.Drawing.Color.Gold;
            this.grpPrinters.GroupImage = null;
            this.grpPrinters.GroupImageSize = zaldaRex.miravelGroup.GroupTitleImageSize.Size16x16;
            this.grpPrinters.GroupTitleRoundCorners = 16;
            this.grpPrinters.GroupTitleShadowControl = false;
            this.grpPrinters.Name = "grpPrinters";
            this.grpPrinters.PaintGroupBox = false;
            this.grpPrinters.RoundCorners = 1;
            this.grpPrinters.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpPrinters.ShadowControl = false;
            this.grpPrinters.ShadowThickness = 3;
            this.grpPrinters.Style = zaldaRex.miravelGroup.GroupBoxStyle.GradientFilled;
            // 
            // cbPrinters
            // 
            resources.ApplyResources(this.cbPrinters, "cbPrinters");
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Name = "cbPrinters";
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Image = App.ImageResources.printer_24;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmPrinterSelect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpPrinters);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmPrinterSelect";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPrinterSelect_Load);
            this.grpPrinters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnCancel;
        private zaldaRex.miravelGroup grpPrinters;
        private System.Windows.Forms.ListBox cbPrinters;
        private System.Windows.Forms.Button btnPrint;
    }
}
