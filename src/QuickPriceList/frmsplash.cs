/*
 * Shows a centred splash window with a logo, a label and a home link, then closes itself from a
 * one-second timer. Load fills the label and link; each tick counts m_secondsLeft down and closes
 * the form once it drops below zero.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using miravelLibGeneric;

namespace QuickPriceList
{
	public class frmSplash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblVersion;
		private zaldaRex.miravelGroup grpMain;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.LinkLabel lnkHome;
		private System.Windows.Forms.Timer tmrClose;
		/// <summary>
		/// Static initializers run first, so this starts at 1 and the second tick closes the form.
		/// </summary>
		private int m_secondsLeft = DefaultSeconds;

		public frmSplash()
		{
			/// Required for Windows Form Designer support.
			this.InitializeComponent();
		}

		private static int DefaultSeconds = 1;

		private void frmSplash_Load(object sender, System.EventArgs e)
		{
			this.lblVersion.Text = App.RegistryConfig.ProductUrl;

			this.lnkHome.Text = clsGlobal.m_uHom;
			
			// One link spans the whole text; its LinkData is the URL that lnkHome_LinkClicked
			// opens.
			this.lnkHome.Links.Add(0, clsGlobal.m_uHom.Length, clsGlobal.m_uHom);
		}

		private void tmrClose_Tick(object sender, System.EventArgs e)
		{
			if(--this.m_secondsLeft < 0)
			{
				this.tmrClose.Stop();
				this.Close();
			}
		}

		private void lnkHome_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Launch failures are swallowed.
			try
			{
				System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
			}
			catch 
			{
			}
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components owns tmrClose, so this disposes the timer too.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();

			lblVersion = new System.Windows.Forms.Label();
			grpMain = new zaldaRex.miravelGroup();
			tmrClose = new System.Windows.Forms.Timer(components);
			lnkHome = new System.Windows.Forms.LinkLabel();
			picLogo = new System.Windows.Forms.PictureBox();

			grpMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.picLogo)).BeginInit();
			this.SuspendLayout();


			// tmrClose
			tmrClose.Enabled = true;
			tmrClose.Interval = 1000;
			tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);

			// grpMain
			grpMain.BackgroundColor = System.Drawing.Color.Maroon;
			grpMain.BackgroundGradientColor = System.Drawing.Color.Black;
			grpMain.BackgroundGradientMode = zaldaRex.miravelGroup.GroupBoxGradientMode.Vertical;
			grpMain.BorderColor = System.Drawing.Color.Black;
			grpMain.BorderThickness = 1F;
			grpMain.Controls.Add(this.lblVersion);
			grpMain.Controls.Add(this.picLogo);
			grpMain.Controls.Add(this.lnkHome);
			grpMain.CustomGroupBoxColor = System.Drawing.Color.Aqua;
			grpMain.CustomGroupBoxGradientColor = System.Drawing.Color.Gold;
			grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			grpMain.GroupImage = null;
			grpMain.GroupImageSize = zaldaRex.miravelGroup.GroupTitleImageSize.Size16x16;
			grpMain.GroupTitle = "";
			grpMain.GroupTitleRoundCorners = 16;
			grpMain.GroupTitleShadowControl = false;
			grpMain.Location = new System.Drawing.Point(0, 0);
			grpMain.Name = "grpMain";
			grpMain.Padding = new System.Windows.Forms.Padding(20);
			grpMain.PaintGroupBox = false;
			grpMain.RoundCorners = 1;
			grpMain.ShadowColor = System.Drawing.Color.DarkGray;
			grpMain.ShadowControl = false;
			grpMain.ShadowThickness = 3;
			grpMain.Size = new System.Drawing.Size(395, 256);
			grpMain.Style = zaldaRex.miravelGroup.GroupBoxStyle.GradientFilled;
			grpMain.TabIndex = 1;

			// lblVersion
			lblVersion.ForeColor = System.Drawing.Color.White;
			lblVersion.Location = new System.Drawing.Point(22, 193);
			lblVersion.Name = "lblVersion";
			lblVersion.Size = new System.Drawing.Size(352, 15);
			lblVersion.TabIndex = 35;
			lblVersion.Text = "Version 1.0.0.2";
			lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// lnkHome
			lnkHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			lnkHome.LinkColor = System.Drawing.Color.White;
			lnkHome.Location = new System.Drawing.Point(22, 217);
			lnkHome.Name = "lnkHome";
			lnkHome.Size = new System.Drawing.Size(352, 16);
			lnkHome.TabIndex = 34;
			lnkHome.TabStop = true;
			lnkHome.Text = "http://www.vendor.example";
			lnkHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lnkHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHome_LinkClicked);

			// picLogo
			picLogo.Image = App.ImageResources.QuickPriceListLogo;
			picLogo.Location = new System.Drawing.Point(22, 23);
			picLogo.Name = "picLogo";
			picLogo.Size = new System.Drawing.Size(352, 164);
			picLogo.TabIndex = 33;
			picLogo.TabStop = false;

			// frmSplash
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(395, 256);
			ControlBox = false;
			this.Controls.Add(this.grpMain);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmSplash";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmSplash_Load);

			grpMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.picLogo)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
