namespace zaldaRex
{
    partial class miravelImageSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(miravelImageSelector));
            this.forwardArrowBtn = new System.Windows.Forms.Button();
            this.rightArrowBtn = new System.Windows.Forms.Button();
            this.backArrowBtn = new System.Windows.Forms.Button();
            this.leftArrowBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // forwardArrowBtn
            // 
            this.forwardArrowBtn.BackColor = System.Drawing.Color.Transparent;
            this.forwardArrowBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.forwardArrowBtn.FlatAppearance.BorderSize = 0;
            this.forwardArrowBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.forwardArrowBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.forwardArrowBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.forwardArrowBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.forwardArrowBtn.Image = ((System.Drawing.Image)(resources.GetObject("forwardArrowBtn.Image")));
            this.forwardArrowBtn.Location = new System.Drawing.Point(538, 0);
            this.forwardArrowBtn.Name = "forwardArrowBtn";
            this.forwardArrowBtn.Size = new System.Drawing.Size(32, 63);
            this.forwardArrowBtn.TabIndex = 0;
            this.forwardArrowBtn.UseVisualStyleBackColor = false;
            this.forwardArrowBtn.Click += new System.EventHandler(this.forwardArrowBtn_Click);
            // 
            // rightArrowBtn
            // 
            this.rightArrowBtn.BackColor = System.Drawing.Color.Transparent;
            this.rightArrowBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightArrowBtn.FlatAppearance.BorderSize = 0;
            this.rightArrowBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.rightArrowBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rightArrowBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.rightArrowBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rightArrowBtn.Image = ((System.Drawing.Image)(resources.GetObject("rightArrowBtn.Image")));
            this.rightArrowBtn.Location = new System.Drawing.Point(570, 0);
            this.rightArrowBtn.Name = "rightArrowBtn";
            this.rightArrowBtn.Size = new System.Drawing.Size(32, 63);
            this.rightArrowBtn.TabIndex = 0;
            this.rightArrowBtn.UseVisualStyleBackColor = false;
            this.rightArrowBtn.Click += new System.EventHandler(this.rightArrowBtn_Click);
            // 
            // backArrowBtn
            // 
            this.backArrowBtn.BackColor = System.Drawing.Color.Transparent;
            this.backArrowBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.backArrowBtn.FlatAppearance.BorderSize = 0;
            this.backArrowBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.backArrowBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.backArrowBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.backArrowBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backArrowBtn.Image = ((System.Drawing.Image)(resources.GetObject("backArrowBtn.Image")));
            this.backArrowBtn.Location = new System.Drawing.Point(32, 0);
            this.backArrowBtn.Name = "backArrowBtn";
            this.backArrowBtn.Size = new System.Drawing.Size(32, 63);
            this.backArrowBtn.TabIndex = 0;
            this.backArrowBtn.UseVisualStyleBackColor = false;
            this.backArrowBtn.Click += new System.EventHandler(this.backArrowBtn_Click);
            // 
            // leftArrowBtn
            // 
            this.leftArrowBtn.BackColor = System.Drawing.Color.Transparent;
            this.leftArrowBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftArrowBtn.FlatAppearance.BorderSize = 0;
            this.leftArrowBtn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.leftArrowBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.leftArrowBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Maroon;
            this.leftArrowBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.leftArrowBtn.Image = ((System.Drawing.Image)(resources.GetObject("leftArrowBtn.Image")));
            this.leftArrowBtn.Location = new System.Drawing.Point(0, 0);
            this.leftArrowBtn.Name = "leftArrowBtn";
            this.leftArrowBtn.Size = new System.Drawing.Size(32, 63);
            this.leftArrowBtn.TabIndex = 0;
            this.leftArrowBtn.UseVisualStyleBackColor = false;
            this.leftArrowBtn.Click += new System.EventHandler(this.leftArrowBtn_Click);
            // 
            // miravelImageSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.forwardArrowBtn);
            this.Controls.Add(this.rightArrowBtn);
            this.Controls.Add(this.backArrowBtn);
            this.Controls.Add(this.leftArrowBtn);
            this.Name = "miravelImageSelector";
            this.Size = new System.Drawing.Size(602, 63);
            this.SizeChanged += new System.EventHandler(this.miravelImageSelector_SizeChanged);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imageSelector_MouseClick);
            this.MouseLeave += new System.EventHandler(this.imageSelector_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imageSelector_MouseMove);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button backArrowBtn;
        private System.Windows.Forms.Button rightArrowBtn;
        private System.Windows.Forms.Button forwardArrowBtn;
        private System.Windows.Forms.Button leftArrowBtn;
    }
}
